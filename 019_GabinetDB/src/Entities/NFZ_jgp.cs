namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_jgp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NFZ_jgp : EntityObject
    {
        public static NFZ_jgp CreateNFZ_jgp(int id, int algorythm_version, decimal points) { NFZ_jgp o = new NFZ_jgp(); o.id = id; o.algorythm_version = algorythm_version; o.points = points; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int algorythm_version { get { return _algorythm_version; } set { ReportPropertyChanging("algorythm_version"); _algorythm_version = StructuralObject.SetValidValue(value); ReportPropertyChanged("algorythm_version"); } }
        private int _algorythm_version;

        [EdmScalarPropertyAttribute()]
        public string conditions { get { return _conditions; } set { ReportPropertyChanging("conditions"); _conditions = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("conditions"); } }
        private string _conditions;

        [EdmScalarPropertyAttribute()]
        public DateTime? date_from { get { return _date_from; } set { ReportPropertyChanging("date_from"); _date_from = StructuralObject.SetValidValue(value); ReportPropertyChanged("date_from"); } }
        private DateTime? _date_from;

        [EdmScalarPropertyAttribute()]
        public DateTime? date_to { get { return _date_to; } set { ReportPropertyChanging("date_to"); _date_to = StructuralObject.SetValidValue(value); ReportPropertyChanged("date_to"); } }
        private DateTime? _date_to;

        [EdmScalarPropertyAttribute()]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute()]
        public string jgp_symbol { get { return _jgp_symbol; } set { ReportPropertyChanging("jgp_symbol"); _jgp_symbol = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("jgp_symbol"); } }
        private string _jgp_symbol;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal points { get { return _points; } set { ReportPropertyChanging("points"); _points = StructuralObject.SetValidValue(value); ReportPropertyChanged("points"); } }
        private decimal _points;

        [EdmScalarPropertyAttribute()]
        public string product_unit_code { get { return _product_unit_code; } set { ReportPropertyChanging("product_unit_code"); _product_unit_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("product_unit_code"); } }
        private string _product_unit_code;

        [EdmScalarPropertyAttribute()]
        public string symbol { get { return _symbol; } set { ReportPropertyChanging("symbol"); _symbol = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("symbol"); } }
        private string _symbol;

        [EdmScalarPropertyAttribute()]
        public string type { get { return _type; } set { ReportPropertyChanging("type"); _type = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("type"); } }
        private string _type;

    }
}
