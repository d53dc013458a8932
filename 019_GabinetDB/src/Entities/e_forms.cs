namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="e_forms")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class e_forms : EntityObject
    {
        public static e_forms Createe_forms(int id) { e_forms o = new e_forms(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

    }
}
