using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    /// <summary>
    /// One right of a staff member: its default value, or (when the staff member has own rights) its own value to tick.
    /// </summary>
    public class StaffEditAccessOneRow : UserControl
    {
        private readonly CheckBox _value = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        private AccessSettings _settings;
        private bool _defaultValue;

        public StaffEditAccessOneRow()
        {
            Height = 30;
            Width = 400;
            Controls.Add(_value);
            _value.CheckedChanged += (s, e) => { if (_settings != null && !_defaultValue) _settings.OwnValue = _value.Checked; };
        }

        /// <summary>True: the row shows the default right and cannot be changed.</summary>
        public bool DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; Show(); }
        }

        public AccessSettings AcccessSettings
        {
            get { return _settings; }
            set { _settings = value; Show(); }
        }

        private new void Show()
        {
            if (_settings == null) return;
            _value.Text = _settings.AccessCode;
            _value.Enabled = !_defaultValue;
            _value.Checked = _defaultValue ? _settings.DefaultValue : _settings.OwnValue;
        }
    }
}
