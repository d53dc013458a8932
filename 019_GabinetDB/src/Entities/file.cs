namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="file")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class @file : EntityObject
    {
        public static @file Createfile(long file_id, string name, byte[] file_content, long size, string extension, bool active, byte[] timestamp, Guid file_guid, bool encrypted, string description) { @file o = new @file(); o.file_id = file_id; o.name = name; o.file_content = file_content; o.size = size; o.extension = extension; o.active = active; o.timestamp = timestamp; o.file_guid = file_guid; o.encrypted = encrypted; o.description = description; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long file_id { get { return _file_id; } set { if (_file_id == value) return; ReportPropertyChanging("file_id"); _file_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("file_id"); } }
        private long _file_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] file_content { get { return _file_content; } set { ReportPropertyChanging("file_content"); _file_content = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("file_content"); } }
        private byte[] _file_content;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public long size { get { return _size; } set { ReportPropertyChanging("size"); _size = StructuralObject.SetValidValue(value); ReportPropertyChanged("size"); } }
        private long _size;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string extension { get { return _extension; } set { ReportPropertyChanging("extension"); _extension = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("extension"); } }
        private string _extension;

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
        public bool encrypted { get { return _encrypted; } set { ReportPropertyChanging("encrypted"); _encrypted = StructuralObject.SetValidValue(value); ReportPropertyChanged("encrypted"); } }
        private bool _encrypted;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute()]
        public string version { get { return _version; } set { ReportPropertyChanging("version"); _version = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("version"); } }
        private string _version;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_file { get { return _is_file; } set { ReportPropertyChanging("is_file"); _is_file = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_file"); } }
        private bool _is_file;

    }
}
