namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="prescription_contracts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class prescription_contracts : EntityObject
    {
        public static prescription_contracts Createprescription_contracts(int id) { prescription_contracts o = new prescription_contracts(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
