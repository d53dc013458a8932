using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    /// <summary>
    /// One right of a staff member: its default value, or (when the staff member has own rights) its own value to tick.
    /// </summary>
    public partial class StaffEditAccessOneRow : UserControl
    {
        private AccessSettings _settings;
        private bool _defaultValue;

        public StaffEditAccessOneRow()
        {
            InitializeComponent();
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
            valueCheckBox.Values.Text = _settings.AccessCode;
            valueCheckBox.Enabled = !_defaultValue;
            valueCheckBox.Checked = _defaultValue ? _settings.DefaultValue : _settings.OwnValue;
        }

        private void valueCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_settings != null && !_defaultValue) _settings.OwnValue = valueCheckBox.Checked;
        }
    }
}
