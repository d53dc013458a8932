namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declaration_verification_error")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_declaration_verification_error : EntityObject
    {
        public static nfz_declaration_verification_error Createnfz_declaration_verification_error(int id) { nfz_declaration_verification_error o = new nfz_declaration_verification_error(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
