namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="templates")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class templates : EntityObject
    {
        public static templates Createtemplates(int template_id, string name, string template, bool is_public, bool is_user_owner, bool active, byte[] timestamp) { templates o = new templates(); o.template_id = template_id; o.name = name; o.template = template; o.is_public = is_public; o.is_user_owner = is_user_owner; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int template_id { get { return _template_id; } set { if (_template_id == value) return; ReportPropertyChanging("template_id"); _template_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("template_id"); } }
        private int _template_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string template { get { return _template; } set { ReportPropertyChanging("template"); _template = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("template"); } }
        private string _template;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_public { get { return _is_public; } set { ReportPropertyChanging("is_public"); _is_public = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_public"); } }
        private bool _is_public;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_user_owner { get { return _is_user_owner; } set { ReportPropertyChanging("is_user_owner"); _is_user_owner = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_user_owner"); } }
        private bool _is_user_owner;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_templates_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_templates_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_templates_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_templates_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_templates_staff", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_templates_template_types", "template_types")]
        public template_types template_types { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<template_types>("gabonetModel.FK_templates_template_types", "template_types").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<template_types>("gabonetModel.FK_templates_template_types", "template_types").Value = value; } }
        public EntityReference<template_types> template_typesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<template_types>("gabonetModel.FK_templates_template_types", "template_types"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<template_types>("gabonetModel.FK_templates_template_types", "template_types", value); } }
    }
}
