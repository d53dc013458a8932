namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_prescription_setting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_prescription_setting : EntityObject
    {
        public static print_prescription_setting Createprint_prescription_setting(long print_prescription_setting_id, string printer, int dist1, int dist2, int dist3, bool orientation, bool own_size, int margin_left, int margin_top, bool draw_bar_number, bool draw_date, bool draw_doctor, bool draw_frame, bool draw_items, bool draw_patient, bool draw_payer, bool draw_refund, bool draw_rights, bool draw_unit, bool draw_vert_line, int paper_forw_dist, byte prescriptions_per_page, byte[] timestamp, bool reverse_orientation, bool active, short draw_second_bar) { print_prescription_setting o = new print_prescription_setting(); o.print_prescription_setting_id = print_prescription_setting_id; o.printer = printer; o.dist1 = dist1; o.dist2 = dist2; o.dist3 = dist3; o.orientation = orientation; o.own_size = own_size; o.margin_left = margin_left; o.margin_top = margin_top; o.draw_bar_number = draw_bar_number; o.draw_date = draw_date; o.draw_doctor = draw_doctor; o.draw_frame = draw_frame; o.draw_items = draw_items; o.draw_patient = draw_patient; o.draw_payer = draw_payer; o.draw_refund = draw_refund; o.draw_rights = draw_rights; o.draw_unit = draw_unit; o.draw_vert_line = draw_vert_line; o.paper_forw_dist = paper_forw_dist; o.prescriptions_per_page = prescriptions_per_page; o.timestamp = timestamp; o.reverse_orientation = reverse_orientation; o.active = active; o.draw_second_bar = draw_second_bar; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long print_prescription_setting_id { get { return _print_prescription_setting_id; } set { if (_print_prescription_setting_id == value) return; ReportPropertyChanging("print_prescription_setting_id"); _print_prescription_setting_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_prescription_setting_id"); } }
        private long _print_prescription_setting_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string printer { get { return _printer; } set { ReportPropertyChanging("printer"); _printer = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("printer"); } }
        private string _printer;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int dist1 { get { return _dist1; } set { ReportPropertyChanging("dist1"); _dist1 = StructuralObject.SetValidValue(value); ReportPropertyChanged("dist1"); } }
        private int _dist1;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int dist2 { get { return _dist2; } set { ReportPropertyChanging("dist2"); _dist2 = StructuralObject.SetValidValue(value); ReportPropertyChanged("dist2"); } }
        private int _dist2;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int dist3 { get { return _dist3; } set { ReportPropertyChanging("dist3"); _dist3 = StructuralObject.SetValidValue(value); ReportPropertyChanged("dist3"); } }
        private int _dist3;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool orientation { get { return _orientation; } set { ReportPropertyChanging("orientation"); _orientation = StructuralObject.SetValidValue(value); ReportPropertyChanged("orientation"); } }
        private bool _orientation;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool own_size { get { return _own_size; } set { ReportPropertyChanging("own_size"); _own_size = StructuralObject.SetValidValue(value); ReportPropertyChanged("own_size"); } }
        private bool _own_size;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int margin_left { get { return _margin_left; } set { ReportPropertyChanging("margin_left"); _margin_left = StructuralObject.SetValidValue(value); ReportPropertyChanged("margin_left"); } }
        private int _margin_left;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int margin_top { get { return _margin_top; } set { ReportPropertyChanging("margin_top"); _margin_top = StructuralObject.SetValidValue(value); ReportPropertyChanged("margin_top"); } }
        private int _margin_top;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_bar_number { get { return _draw_bar_number; } set { ReportPropertyChanging("draw_bar_number"); _draw_bar_number = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_bar_number"); } }
        private bool _draw_bar_number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_date { get { return _draw_date; } set { ReportPropertyChanging("draw_date"); _draw_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_date"); } }
        private bool _draw_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_doctor { get { return _draw_doctor; } set { ReportPropertyChanging("draw_doctor"); _draw_doctor = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_doctor"); } }
        private bool _draw_doctor;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_frame { get { return _draw_frame; } set { ReportPropertyChanging("draw_frame"); _draw_frame = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_frame"); } }
        private bool _draw_frame;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_items { get { return _draw_items; } set { ReportPropertyChanging("draw_items"); _draw_items = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_items"); } }
        private bool _draw_items;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_patient { get { return _draw_patient; } set { ReportPropertyChanging("draw_patient"); _draw_patient = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_patient"); } }
        private bool _draw_patient;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_payer { get { return _draw_payer; } set { ReportPropertyChanging("draw_payer"); _draw_payer = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_payer"); } }
        private bool _draw_payer;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_refund { get { return _draw_refund; } set { ReportPropertyChanging("draw_refund"); _draw_refund = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_refund"); } }
        private bool _draw_refund;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_rights { get { return _draw_rights; } set { ReportPropertyChanging("draw_rights"); _draw_rights = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_rights"); } }
        private bool _draw_rights;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_unit { get { return _draw_unit; } set { ReportPropertyChanging("draw_unit"); _draw_unit = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_unit"); } }
        private bool _draw_unit;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool draw_vert_line { get { return _draw_vert_line; } set { ReportPropertyChanging("draw_vert_line"); _draw_vert_line = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_vert_line"); } }
        private bool _draw_vert_line;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int paper_forw_dist { get { return _paper_forw_dist; } set { ReportPropertyChanging("paper_forw_dist"); _paper_forw_dist = StructuralObject.SetValidValue(value); ReportPropertyChanged("paper_forw_dist"); } }
        private int _paper_forw_dist;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte prescriptions_per_page { get { return _prescriptions_per_page; } set { ReportPropertyChanging("prescriptions_per_page"); _prescriptions_per_page = StructuralObject.SetValidValue(value); ReportPropertyChanged("prescriptions_per_page"); } }
        private byte _prescriptions_per_page;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool reverse_orientation { get { return _reverse_orientation; } set { ReportPropertyChanging("reverse_orientation"); _reverse_orientation = StructuralObject.SetValidValue(value); ReportPropertyChanged("reverse_orientation"); } }
        private bool _reverse_orientation;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short draw_second_bar { get { return _draw_second_bar; } set { ReportPropertyChanging("draw_second_bar"); _draw_second_bar = StructuralObject.SetValidValue(value); ReportPropertyChanged("draw_second_bar"); } }
        private short _draw_second_bar;

        [EdmScalarPropertyAttribute()]
        public int? dist4 { get { return _dist4; } set { ReportPropertyChanging("dist4"); _dist4 = StructuralObject.SetValidValue(value); ReportPropertyChanged("dist4"); } }
        private int? _dist4;

        [EdmScalarPropertyAttribute()]
        public int? dist5 { get { return _dist5; } set { ReportPropertyChanging("dist5"); _dist5 = StructuralObject.SetValidValue(value); ReportPropertyChanged("dist5"); } }
        private int? _dist5;

        [EdmScalarPropertyAttribute()]
        public bool? print_on_old_background { get { return _print_on_old_background; } set { ReportPropertyChanging("print_on_old_background"); _print_on_old_background = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_on_old_background"); } }
        private bool? _print_on_old_background;

        [EdmScalarPropertyAttribute()]
        public bool? print_pesel_code { get { return _print_pesel_code; } set { ReportPropertyChanging("print_pesel_code"); _print_pesel_code = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_pesel_code"); } }
        private bool? _print_pesel_code;

        [EdmScalarPropertyAttribute()]
        public bool? print_refund_table { get { return _print_refund_table; } set { ReportPropertyChanging("print_refund_table"); _print_refund_table = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_refund_table"); } }
        private bool? _print_refund_table;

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
