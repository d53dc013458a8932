namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="voice_message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class voice_message : EntityObject
    {
        public static voice_message Createvoice_message(int id, bool active, byte[] timestamp, Guid file_guid, bool is_wave, string name, Guid message_guid, string extension, DateTime added_date, string added_by_name, bool text_translated) { voice_message o = new voice_message(); o.id = id; o.active = active; o.timestamp = timestamp; o.file_guid = file_guid; o.is_wave = is_wave; o.name = name; o.message_guid = message_guid; o.extension = extension; o.added_date = added_date; o.added_by_name = added_by_name; o.text_translated = text_translated; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public Guid file_guid { get { return _file_guid; } set { ReportPropertyChanging("file_guid"); _file_guid = StructuralObject.SetValidValue(value); ReportPropertyChanged("file_guid"); } }
        private Guid _file_guid;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_wave { get { return _is_wave; } set { ReportPropertyChanging("is_wave"); _is_wave = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_wave"); } }
        private bool _is_wave;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public Guid message_guid { get { return _message_guid; } set { ReportPropertyChanging("message_guid"); _message_guid = StructuralObject.SetValidValue(value); ReportPropertyChanged("message_guid"); } }
        private Guid _message_guid;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string extension { get { return _extension; } set { ReportPropertyChanging("extension"); _extension = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("extension"); } }
        private string _extension;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime added_date { get { return _added_date; } set { ReportPropertyChanging("added_date"); _added_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("added_date"); } }
        private DateTime _added_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string added_by_name { get { return _added_by_name; } set { ReportPropertyChanging("added_by_name"); _added_by_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("added_by_name"); } }
        private string _added_by_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool text_translated { get { return _text_translated; } set { ReportPropertyChanging("text_translated"); _text_translated = StructuralObject.SetValidValue(value); ReportPropertyChanged("text_translated"); } }
        private bool _text_translated;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime deleted_date { get { return _deleted_date; } set { ReportPropertyChanging("deleted_date"); _deleted_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("deleted_date"); } }
        private DateTime _deleted_date;

        [EdmScalarPropertyAttribute()]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute()]
        public byte[] file { get { return _file; } set { ReportPropertyChanging("file"); _file = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("file"); } }
        private byte[] _file;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public long size { get { return _size; } set { ReportPropertyChanging("size"); _size = StructuralObject.SetValidValue(value); ReportPropertyChanged("size"); } }
        private long _size;

        [EdmScalarPropertyAttribute()]
        public string type { get { return _type; } set { ReportPropertyChanging("type"); _type = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("type"); } }
        private string _type;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_voice_message_staff_added", "staff")]
        public staff staff_added { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_voice_message_staff_added", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_voice_message_staff_added", "staff").Value = value; } }
        public EntityReference<staff> staff_addedReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_voice_message_staff_added", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_voice_message_staff_added", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_voice_message_staff_deleted", "staff")]
        public staff staff_deleted { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_voice_message_staff_deleted", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_voice_message_staff_deleted", "staff").Value = value; } }
        public EntityReference<staff> staff_deletedReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_voice_message_staff_deleted", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_voice_message_staff_deleted", "staff", value); } }
    }
}
