namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_delete_term_reason")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_delete_term_reason : EntityObject
    {
        public static nfz_delete_term_reason Createnfz_delete_term_reason(int id, bool active, DateTime from_date, DateTime to_date) { nfz_delete_term_reason o = new nfz_delete_term_reason(); o.id = id; o.active = active; o.from_date = from_date; o.to_date = to_date; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime from_date { get { return _from_date; } set { ReportPropertyChanging("from_date"); _from_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("from_date"); } }
        private DateTime _from_date;

        [EdmScalarPropertyAttribute()]
        public string reason { get { return _reason; } set { ReportPropertyChanging("reason"); _reason = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("reason"); } }
        private string _reason;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime to_date { get { return _to_date; } set { ReportPropertyChanging("to_date"); _to_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("to_date"); } }
        private DateTime _to_date;

    }
}
