namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="version")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class version : EntityObject
    {
        public static version Createversion(int id) { version o = new version(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public int? backup_day { get { return _backup_day; } set { ReportPropertyChanging("backup_day"); _backup_day = StructuralObject.SetValidValue(value); ReportPropertyChanged("backup_day"); } }
        private int? _backup_day;

        [EdmScalarPropertyAttribute()]
        public TimeSpan? backup_time { get { return _backup_time; } set { ReportPropertyChanging("backup_time"); _backup_time = StructuralObject.SetValidValue(value); ReportPropertyChanged("backup_time"); } }
        private TimeSpan? _backup_time;

        [EdmScalarPropertyAttribute()]
        public int? backupdays { get { return _backupdays; } set { ReportPropertyChanging("backupdays"); _backupdays = StructuralObject.SetValidValue(value); ReportPropertyChanged("backupdays"); } }
        private int? _backupdays;

        [EdmScalarPropertyAttribute()]
        public string backupdir { get { return _backupdir; } set { ReportPropertyChanging("backupdir"); _backupdir = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("backupdir"); } }
        private string _backupdir;

        [EdmScalarPropertyAttribute()]
        public int? frequency { get { return _frequency; } set { ReportPropertyChanging("frequency"); _frequency = StructuralObject.SetValidValue(value); ReportPropertyChanged("frequency"); } }
        private int? _frequency;

        [EdmScalarPropertyAttribute()]
        public string lastbackup { get { return _lastbackup; } set { ReportPropertyChanging("lastbackup"); _lastbackup = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("lastbackup"); } }
        private string _lastbackup;

        [EdmScalarPropertyAttribute()]
        public bool? use_service_to_backup { get { return _use_service_to_backup; } set { ReportPropertyChanging("use_service_to_backup"); _use_service_to_backup = StructuralObject.SetValidValue(value); ReportPropertyChanged("use_service_to_backup"); } }
        private bool? _use_service_to_backup;

    }
}
