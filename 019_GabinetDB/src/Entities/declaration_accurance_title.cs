namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="declaration_accurance_title")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class declaration_accurance_title : EntityObject
    {
        public static declaration_accurance_title Createdeclaration_accurance_title(int declaration_accurance_title_id, bool active) { declaration_accurance_title o = new declaration_accurance_title(); o.declaration_accurance_title_id = declaration_accurance_title_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int declaration_accurance_title_id { get { return _declaration_accurance_title_id; } set { if (_declaration_accurance_title_id == value) return; ReportPropertyChanging("declaration_accurance_title_id"); _declaration_accurance_title_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("declaration_accurance_title_id"); } }
        private int _declaration_accurance_title_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

    }
}
