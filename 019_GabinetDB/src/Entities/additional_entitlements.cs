namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="additional_entitlements")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class additional_entitlements : EntityObject
    {
        public static additional_entitlements Createadditional_entitlements(int id) { additional_entitlements o = new additional_entitlements(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
