namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_custom_data")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_custom_data : EntityObject
    {
        public static print_custom_data Createprint_custom_data(int print_custom_data_id, DateTime print_date, string print_data, bool active) { print_custom_data o = new print_custom_data(); o.print_custom_data_id = print_custom_data_id; o.print_date = print_date; o.print_data = print_data; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_custom_data_id { get { return _print_custom_data_id; } set { if (_print_custom_data_id == value) return; ReportPropertyChanging("print_custom_data_id"); _print_custom_data_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_custom_data_id"); } }
        private int _print_custom_data_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime print_date { get { return _print_date; } set { ReportPropertyChanging("print_date"); _print_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_date"); } }
        private DateTime _print_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string print_data { get { return _print_data; } set { ReportPropertyChanging("print_data"); _print_data = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("print_data"); } }
        private string _print_data;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_custom_data_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_print_custom_data_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_print_custom_data_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_print_custom_data_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_print_custom_data_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_custom_data_print_custom", "print_custom")]
        public print_custom print_custom { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_custom>("gabonetModel.FK_print_custom_data_print_custom", "print_custom").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_custom>("gabonetModel.FK_print_custom_data_print_custom", "print_custom").Value = value; } }
        public EntityReference<print_custom> print_customReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_custom>("gabonetModel.FK_print_custom_data_print_custom", "print_custom"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<print_custom>("gabonetModel.FK_print_custom_data_print_custom", "print_custom", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_custom_data_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_custom_data_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_custom_data_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_custom_data_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_custom_data_visits", "visits", value); } }
    }
}
