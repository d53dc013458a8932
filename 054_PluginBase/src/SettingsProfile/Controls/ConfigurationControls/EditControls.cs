using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using ComponentFactory.Krypton.Toolkit;

namespace PluginBase.SettingsProfile.Controls.ConfigurationControls
{
    // The editors that ConfigurationControl.addSettingItem makes for each type of a template's
    // setting. Each shows its value beside the title, tells whether it changed since it was set,
    // and gives it back in the form in which the profile's settings.xml keeps it.

    /// <summary>Base of the editors below: their own control sits at the right of the row.</summary>
    public class ValueEditControl : BaseEditControl
    {
        protected void AddEditor(Control editor)
        {
            editor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            editor.Location = new Point(kryptonPanel1.Width - editor.Width - 3, 3);
            kryptonPanel1.Controls.Add(editor);
        }
    }

    public class EditColorControl : ValueEditControl
    {
        private readonly KryptonButton _button = new KryptonButton { Width = 60, Height = 23 };
        private Color _oldValue;

        public EditColorControl()
        {
            _button.Click += (s, e) =>
            {
                using (ColorDialog dialog = new ColorDialog { Color = _button.BackColor })
                    if (dialog.ShowDialog() == DialogResult.OK)
                        _button.BackColor = dialog.Color;
            };
            AddEditor(_button);
        }

        public Color SelectedColor
        {
            get { return _button.BackColor; }
            set { _button.BackColor = _oldValue = value; }
        }

        public override bool ValueChanged() { return SelectedColor != _oldValue; }

        public override string GetValue() { return Serializers.SerializeToString(SelectedColor); }
    }

    public class EditFontControl : ValueEditControl
    {
        private readonly KryptonButton _button = new KryptonButton { Width = 160, Height = 23 };
        private Font _font, _oldValue;

        public EditFontControl()
        {
            _button.Click += (s, e) =>
            {
                using (FontDialog dialog = new FontDialog { Font = _font })
                    if (dialog.ShowDialog() == DialogResult.OK)
                        SetFont(dialog.Font);
            };
            AddEditor(_button);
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

    public class EditIntControl : ValueEditControl
    {
        private readonly KryptonNumericUpDown _number = new KryptonNumericUpDown { Width = 80 };
        private int _oldValue;

        public EditIntControl() { AddEditor(_number); }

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

    public class EditDecimalControl : ValueEditControl
    {
        private readonly KryptonNumericUpDown _number = new KryptonNumericUpDown { Width = 80 };
        private decimal _oldValue;

        public EditDecimalControl() { AddEditor(_number); }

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

    public class EditEnumControl : ValueEditControl
    {
        private readonly KryptonComboBox _combo = new KryptonComboBox { Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
        private int _oldValue;

        public EditEnumControl() { AddEditor(_combo); }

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

    public class EditStringControl : ValueEditControl
    {
        private readonly KryptonTextBox _text = new KryptonTextBox { Width = 160 };
        private string _oldValue;

        public EditStringControl() { AddEditor(_text); }

        public int MaxLength { set { _text.MaxLength = value; } }

        public string SelectedText
        {
            get { return _text.Text; }
            set { _text.Text = _oldValue = value; }
        }

        public override bool ValueChanged() { return SelectedText != _oldValue; }

        public override string GetValue() { return SelectedText; }
    }

    public class EditBoolControl : ValueEditControl
    {
        private readonly KryptonCheckBox _check = new KryptonCheckBox { Width = 19, Height = 19 };
        private bool _oldValue;

        public EditBoolControl() { AddEditor(_check); }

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
    public class EditFilesLocationControl : ValueEditControl
    {
        public EditFilesLocationControl()
        {
            KryptonButton button = new KryptonButton { Width = 160, Height = 25 };
            button.Values.Text = "Pliki filmów";
            button.Click += (s, e) =>
            {
                using (FilesLocationForm form = new FilesLocationForm())
                    form.ShowDialog();
            };
            AddEditor(button);
        }

        public bool SelectedValue { get; set; }

        public override bool ValueChanged() { return false; }

        public override string GetValue() { return SelectedValue.ToString(); }
    }

    /// <summary>
    /// The shortcut keys in a property grid; ShortCutKeys refuses a key that another action has.
    /// </summary>
    public class EditShortcutsControl : ValueEditControl
    {
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        private string _oldValue;

        public EditShortcutsControl()
        {
            Height = 260;
            titleLabel.Dock = DockStyle.Top;
            kryptonPanel1.Controls.Add(_grid);
            _grid.BringToFront();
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
