namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="referral_file")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class referral_file : EntityObject
    {
        public static referral_file Createreferral_file(int id, bool active, byte[] timestamp) { referral_file o = new referral_file(); o.id = id; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string added_by_name { get { return _added_by_name; } set { ReportPropertyChanging("added_by_name"); _added_by_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("added_by_name"); } }
        private string _added_by_name;

        [EdmScalarPropertyAttribute()]
        public DateTime? added_date { get { return _added_date; } set { ReportPropertyChanging("added_date"); _added_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("added_date"); } }
        private DateTime? _added_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime deleted_date { get { return _deleted_date; } set { ReportPropertyChanging("deleted_date"); _deleted_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("deleted_date"); } }
        private DateTime _deleted_date;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_file_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_referral_file_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_referral_file_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_referral_file_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_referral_file_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_file_referral", "referral")]
        public referral referral { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_referral_file_referral", "referral").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_referral_file_referral", "referral").Value = value; } }
        public EntityReference<referral> referralReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_referral_file_referral", "referral"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<referral>("gabonetModel.FK_referral_file_referral", "referral", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_file_added_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_referral_file_added_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_referral_file_added_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_referral_file_added_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_referral_file_added_staff", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_file_deleted_staff", "staff")]
        public staff staff1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_referral_file_deleted_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_referral_file_deleted_staff", "staff").Value = value; } }
        public EntityReference<staff> staff1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_referral_file_deleted_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_referral_file_deleted_staff", "staff", value); } }
    }
}
