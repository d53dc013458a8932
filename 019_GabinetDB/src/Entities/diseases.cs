namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="diseases")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class diseases : EntityObject
    {
        public static diseases Creatediseases(short disease_id, bool active) { diseases o = new diseases(); o.disease_id = disease_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public short disease_id { get { return _disease_id; } set { if (_disease_id == value) return; ReportPropertyChanging("disease_id"); _disease_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("disease_id"); } }
        private short _disease_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public int? persistent_type { get { return _persistent_type; } set { ReportPropertyChanging("persistent_type"); _persistent_type = StructuralObject.SetValidValue(value); ReportPropertyChanged("persistent_type"); } }
        private int? _persistent_type;

    }
}
