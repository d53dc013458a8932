namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="certifying_documents")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class certifying_documents : EntityObject
    {
        public static certifying_documents Createcertifying_documents(int id) { certifying_documents o = new certifying_documents(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

    }
}
