/*
 * Base row control for one setting: it shows a title label and holds the setting code, while
 * subclasses supply ValueChanged and GetValue so ConfigurationControl can gather edited values.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace PluginBase.SettingsProfile.Controls.ConfigurationControls
{
    public partial class BaseEditControl : UserControl
    {
        private string _code;

        public BaseEditControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subclasses must override this, because the base version throws NotImplementedException.
        /// </summary>
        public virtual bool ValueChanged()
        {
            throw new NotImplementedException("Function can't be used");
        }

        public virtual String GetValue()
        {
            return String.Empty;
        }

        public string PropertyName
        {
            set { titleLabel.Text = value; }
        }


        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
    }
}
