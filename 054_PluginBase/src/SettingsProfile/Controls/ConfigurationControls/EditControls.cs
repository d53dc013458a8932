using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace PluginBase.SettingsProfile.Controls.ConfigurationControls
{
    // The editors that ConfigurationControl.addSettingItem makes for each type of a template's
    // setting. Each shows its value beside the title, tells whether it changed since it was set,
    // and gives it back in the form in which the profile's settings.xml keeps it.

    public partial class EditColorControl : BaseEditControl
    {
        private Color _oldValue;

        public EditColorControl()
        {
            InitializeComponent();
        }

        private void _button_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog { Color = _button.BackColor })
                if (dialog.ShowDialog() == DialogResult.OK)
                    _button.BackColor = dialog.Color;
        }

        public Color SelectedColor
        {
            get { return _button.BackColor; }
            set { _button.BackColor = _oldValue = value; }
        }

        public override bool ValueChanged() { return SelectedColor != _oldValue; }

        public override string GetValue() { return Serializers.SerializeToString(SelectedColor); }
    }

    public partial class EditFontControl : BaseEditControl
    {
        private Font _font, _oldValue;

        public EditFontControl()
        {
            InitializeComponent();
        }

        private void _button_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog { Font = _font })
                if (dialog.ShowDialog() == DialogResult.OK)
                    SetFont(dialog.Font);
        }

        private void SetFont(Font font)
        {
            _font = font;
            _button.Values.Text = font.Name + ", " + font.SizeInPoints;
        }

        public Font SelectedFont
        {
            get { return _font; }
            set { SetFont(_oldValue = value); }
        }

        public override bool ValueChanged() { return !_font.Equals(_oldValue); }

        public override string GetValue() { return Serializers.SerializeToString(_font); }
    }

    public partial class EditIntControl : BaseEditControl
    {
        private int _oldValue;

        public EditIntControl() { InitializeComponent(); }

        public int Min { set { _number.Minimum = value; } }

        public int Max { set { _number.Maximum = value; } }

        public int SelectedValue
        {
            get { return (int)_number.Value; }
            set { _number.Value = _oldValue = value; }
        }

        public override bool ValueChanged() { return SelectedValue != _oldValue; }

        public override string GetValue() { return SelectedValue.ToString(); }
    }

    public partial class EditDecimalControl : BaseEditControl
    {
        private decimal _oldValue;

        public EditDecimalControl() { InitializeComponent(); }

        public decimal Min { set { _number.Minimum = value; } }

        public decimal Max { set { _number.Maximum = value; } }

        public decimal Step { set { _number.Increment = value; } }

        public int Decimals { set { _number.DecimalPlaces = value; } }

        public decimal SelectedValue
        {
            get { return _number.Value; }
            set { _number.Value = _oldValue = value; }
        }

        public override bool ValueChanged() { return SelectedValue != _oldValue; }

        public override string GetValue() { return SelectedValue.ToString(); }
    }

    public partial class EditEnumControl : BaseEditControl
    {
        private int _oldValue;

        public EditEnumControl() { InitializeComponent(); }

        /// <summary>
        /// The choices are the item's Option elements: the value stored for each, and its name shown.
        /// </summary>
        public void SetOptions(XElement item)
        {
            _combo.Items.Clear();
            foreach (XElement option in item.Elements("Option"))
                _combo.Items.Add(new Option { Value = Int32.Parse(option.Attribute("value").Value), Name = option.Attribute("name").Value });
        }

        public int SelectedValue
        {
            get { return ((Option)_combo.SelectedItem).Value; }
            set
            {
                _oldValue = value;
                foreach (Option option in _combo.Items)
                    if (option.Value == value)
                        _combo.SelectedItem = option;
            }
        }

        public override bool ValueChanged() { return _combo.SelectedItem != null && SelectedValue != _oldValue; }

        public override string GetValue() { return SelectedValue.ToString(); }

        private class Option
        {
            public int Value;
            public string Name;
            public override string ToString() { return Name; }
        }
    }

    public partial class EditStringControl : BaseEditControl
    {
        private string _oldValue;

        public EditStringControl() { InitializeComponent(); }

        public int MaxLength { set { _text.MaxLength = value; } }

        public string SelectedText
        {
            get { return _text.Text; }
            set { _text.Text = _oldValue = value; }
        }

        public override bool ValueChanged() { return SelectedText != _oldValue; }

        public override string GetValue() { return SelectedText; }
    }

    public partial class EditBoolControl : BaseEditControl
    {
        private bool _oldValue;

        public EditBoolControl() { InitializeComponent(); }

        public bool SelectedValue
        {
            get { return _check.Checked; }
            set { _check.Checked = _oldValue = value; }
        }

        public override bool ValueChanged() { return SelectedValue != _oldValue; }

        public override string GetValue() { return SelectedValue.ToString(); }
    }

    /// <summary>
    /// Opens the form that moves the books' movies; like EditOfflineDataControl it stores nothing itself.
    /// </summary>
    public partial class EditFilesLocationControl : BaseEditControl
    {
        public EditFilesLocationControl()
        {
            InitializeComponent();
        }

        private void _button_Click(object sender, EventArgs e)
        {
            using (FilesLocationForm form = new FilesLocationForm())
                form.ShowDialog();
        }

        public bool SelectedValue { get; set; }

        public override bool ValueChanged() { return false; }

        public override string GetValue() { return SelectedValue.ToString(); }
    }

    /// <summary>
    /// The shortcut keys in a property grid; ShortCutKeys refuses a key that another action has.
    /// </summary>
    public partial class EditShortcutsControl : BaseEditControl
    {
        private string _oldValue;

        public EditShortcutsControl()
        {
            InitializeComponent();
        }

        public ShortCutKeys SelectedShortcuts
        {
            get { return (ShortCutKeys)_grid.SelectedObject; }
            set
            {
                _grid.SelectedObject = value;
                _oldValue = GetValue();
            }
        }

        public override bool ValueChanged() { return GetValue() != _oldValue; }

        public override string GetValue() { return Serializers.SerializeToString(SelectedShortcuts); }
    }
}
