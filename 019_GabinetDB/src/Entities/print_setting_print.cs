namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_setting_print")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_setting_print : EntityObject
    {
        public static print_setting_print Createprint_setting_print(long print_setting_print_id, string printer, bool vertical, int margin_left, int margin_right, int margin_top, int margin_bottom, bool active, byte[] timestamp, bool reverse_orientation, string paper_size) { print_setting_print o = new print_setting_print(); o.print_setting_print_id = print_setting_print_id; o.printer = printer; o.vertical = vertical; o.margin_left = margin_left; o.margin_right = margin_right; o.margin_top = margin_top; o.margin_bottom = margin_bottom; o.active = active; o.timestamp = timestamp; o.reverse_orientation = reverse_orientation; o.paper_size = paper_size; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long print_setting_print_id { get { return _print_setting_print_id; } set { if (_print_setting_print_id == value) return; ReportPropertyChanging("print_setting_print_id"); _print_setting_print_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_setting_print_id"); } }
        private long _print_setting_print_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string printer { get { return _printer; } set { ReportPropertyChanging("printer"); _printer = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("printer"); } }
        private string _printer;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool vertical { get { return _vertical; } set { ReportPropertyChanging("vertical"); _vertical = StructuralObject.SetValidValue(value); ReportPropertyChanged("vertical"); } }
        private bool _vertical;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int margin_left { get { return _margin_left; } set { ReportPropertyChanging("margin_left"); _margin_left = StructuralObject.SetValidValue(value); ReportPropertyChanged("margin_left"); } }
        private int _margin_left;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int margin_right { get { return _margin_right; } set { ReportPropertyChanging("margin_right"); _margin_right = StructuralObject.SetValidValue(value); ReportPropertyChanged("margin_right"); } }
        private int _margin_right;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int margin_top { get { return _margin_top; } set { ReportPropertyChanging("margin_top"); _margin_top = StructuralObject.SetValidValue(value); ReportPropertyChanged("margin_top"); } }
        private int _margin_top;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int margin_bottom { get { return _margin_bottom; } set { ReportPropertyChanging("margin_bottom"); _margin_bottom = StructuralObject.SetValidValue(value); ReportPropertyChanged("margin_bottom"); } }
        private int _margin_bottom;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool reverse_orientation { get { return _reverse_orientation; } set { ReportPropertyChanging("reverse_orientation"); _reverse_orientation = StructuralObject.SetValidValue(value); ReportPropertyChanged("reverse_orientation"); } }
        private bool _reverse_orientation;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string paper_size { get { return _paper_size; } set { ReportPropertyChanging("paper_size"); _paper_size = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("paper_size"); } }
        private string _paper_size;

        [EdmScalarPropertyAttribute()]
        public bool? reccomm_on_cards { get { return _reccomm_on_cards; } set { ReportPropertyChanging("reccomm_on_cards"); _reccomm_on_cards = StructuralObject.SetValidValue(value); ReportPropertyChanged("reccomm_on_cards"); } }
        private bool? _reccomm_on_cards;

        [EdmScalarPropertyAttribute()]
        public bool? recomm_like_presc { get { return _recomm_like_presc; } set { ReportPropertyChanging("recomm_like_presc"); _recomm_like_presc = StructuralObject.SetValidValue(value); ReportPropertyChanged("recomm_like_presc"); } }
        private bool? _recomm_like_presc;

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
