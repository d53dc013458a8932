namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="inoculation_term")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class inoculation_term : EntityObject
    {
        public static inoculation_term Createinoculation_term(int id) { inoculation_term o = new inoculation_term(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
