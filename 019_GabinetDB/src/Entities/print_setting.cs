namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_setting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_setting : EntityObject
    {
        public static print_setting Createprint_setting(long print_setting_id, string setting_name, bool active, bool is_public, bool is_default, byte[] timestamp) { print_setting o = new print_setting(); o.print_setting_id = print_setting_id; o.setting_name = setting_name; o.active = active; o.is_public = is_public; o.is_default = is_default; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long print_setting_id { get { return _print_setting_id; } set { if (_print_setting_id == value) return; ReportPropertyChanging("print_setting_id"); _print_setting_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_setting_id"); } }
        private long _print_setting_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string setting_name { get { return _setting_name; } set { ReportPropertyChanging("setting_name"); _setting_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("setting_name"); } }
        private string _setting_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_public { get { return _is_public; } set { ReportPropertyChanging("is_public"); _is_public = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_public"); } }
        private bool _is_public;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_default { get { return _is_default; } set { ReportPropertyChanging("is_default"); _is_default = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_default"); } }
        private bool _is_default;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_setting_print_prescription_setting", "print_prescription_setting")]
        public print_prescription_setting print_prescription_setting { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_prescription_setting>("gabonetModel.FK_print_setting_print_prescription_setting", "print_prescription_setting").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_prescription_setting>("gabonetModel.FK_print_setting_print_prescription_setting", "print_prescription_setting").Value = value; } }
        public EntityReference<print_prescription_setting> print_prescription_settingReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_prescription_setting>("gabonetModel.FK_print_setting_print_prescription_setting", "print_prescription_setting"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<print_prescription_setting>("gabonetModel.FK_print_setting_print_prescription_setting", "print_prescription_setting", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_setting_print_setting_print", "print_setting_print")]
        public print_setting_print print_setting_print { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_setting_print>("gabonetModel.FK_print_setting_print_setting_print", "print_setting_print").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_setting_print>("gabonetModel.FK_print_setting_print_setting_print", "print_setting_print").Value = value; } }
        public EntityReference<print_setting_print> print_setting_printReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_setting_print>("gabonetModel.FK_print_setting_print_setting_print", "print_setting_print"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<print_setting_print>("gabonetModel.FK_print_setting_print_setting_print", "print_setting_print", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_setting_print_zuszla_setting", "print_zuszla_setting")]
        public print_zuszla_setting print_zuszla_setting { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_zuszla_setting>("gabonetModel.FK_print_setting_print_zuszla_setting", "print_zuszla_setting").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_zuszla_setting>("gabonetModel.FK_print_setting_print_zuszla_setting", "print_zuszla_setting").Value = value; } }
        public EntityReference<print_zuszla_setting> print_zuszla_settingReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_zuszla_setting>("gabonetModel.FK_print_setting_print_zuszla_setting", "print_zuszla_setting"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<print_zuszla_setting>("gabonetModel.FK_print_setting_print_zuszla_setting", "print_zuszla_setting", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_setting_staff_cells", "staff_cells")]
        public staff_cells staff_cells { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_print_setting_staff_cells", "staff_cells").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_print_setting_staff_cells", "staff_cells").Value = value; } }
        public EntityReference<staff_cells> staff_cellsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_print_setting_staff_cells", "staff_cells"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_cells>("gabonetModel.FK_print_setting_staff_cells", "staff_cells", value); } }
    }
}
