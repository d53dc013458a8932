namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_zuszla_setting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_zuszla_setting : EntityObject
    {
        public static print_zuszla_setting Createprint_zuszla_setting(long print_zuszla_setting_id, string printer, int margin_left, bool orientation, int margin_top, bool a4_size, bool active, byte[] timestamp, bool reverse_orientation) { print_zuszla_setting o = new print_zuszla_setting(); o.print_zuszla_setting_id = print_zuszla_setting_id; o.printer = printer; o.margin_left = margin_left; o.orientation = orientation; o.margin_top = margin_top; o.a4_size = a4_size; o.active = active; o.timestamp = timestamp; o.reverse_orientation = reverse_orientation; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long print_zuszla_setting_id { get { return _print_zuszla_setting_id; } set { if (_print_zuszla_setting_id == value) return; ReportPropertyChanging("print_zuszla_setting_id"); _print_zuszla_setting_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_zuszla_setting_id"); } }
        private long _print_zuszla_setting_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string printer { get { return _printer; } set { ReportPropertyChanging("printer"); _printer = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("printer"); } }
        private string _printer;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int margin_left { get { return _margin_left; } set { ReportPropertyChanging("margin_left"); _margin_left = StructuralObject.SetValidValue(value); ReportPropertyChanged("margin_left"); } }
        private int _margin_left;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool orientation { get { return _orientation; } set { ReportPropertyChanging("orientation"); _orientation = StructuralObject.SetValidValue(value); ReportPropertyChanged("orientation"); } }
        private bool _orientation;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int margin_top { get { return _margin_top; } set { ReportPropertyChanging("margin_top"); _margin_top = StructuralObject.SetValidValue(value); ReportPropertyChanged("margin_top"); } }
        private int _margin_top;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool a4_size { get { return _a4_size; } set { ReportPropertyChanging("a4_size"); _a4_size = StructuralObject.SetValidValue(value); ReportPropertyChanged("a4_size"); } }
        private bool _a4_size;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool reverse_orientation { get { return _reverse_orientation; } set { ReportPropertyChanging("reverse_orientation"); _reverse_orientation = StructuralObject.SetValidValue(value); ReportPropertyChanged("reverse_orientation"); } }
        private bool _reverse_orientation;

        [EdmScalarPropertyAttribute()]
        public string tray { get { return _tray; } set { ReportPropertyChanging("tray"); _tray = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("tray"); } }
        private string _tray;

        [EdmScalarPropertyAttribute()]
        public int? tray_id { get { return _tray_id; } set { ReportPropertyChanging("tray_id"); _tray_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("tray_id"); } }
        private int? _tray_id;

        [EdmScalarPropertyAttribute()]
        public string tray_name { get { return _tray_name; } set { ReportPropertyChanging("tray_name"); _tray_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("tray_name"); } }
        private string _tray_name;

    }
}
