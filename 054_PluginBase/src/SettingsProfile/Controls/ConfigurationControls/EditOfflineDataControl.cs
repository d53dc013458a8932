/*
 * Setting row that holds a boolean value and shows only a button, which starts an external
 * offline-data program when a book module is installed.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace PluginBase.SettingsProfile.Controls.ConfigurationControls
{
    public partial class EditOfflineDataControl : BaseEditControl
    {

        private String _configPath;        
        private bool _selectedValue;
        private String _bookName;
        private String _dvdPath;

        public EditOfflineDataControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Always false, so saveTemporaryData in ConfigurationControl never copies this control's
        /// value into the settings dictionary.
        /// </summary>
        public override bool ValueChanged()
        {
            return false;
        }
        /// <summary>
        /// bool.ToString gives "True" or "False", which bool.Parse accepts when the row is rebuilt.
        /// </summary>
        public override string GetValue()
        {

            return _selectedValue.ToString();
        }
        public bool SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                _selectedValue = value;
            }
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            bool isBook = false;
            // Only one configuration flagged as a book module is needed; the loop stops at the
            // first one.
            foreach (AssemblyConfiguration configuration in AssemblySettings.AssemblyConfigs)
            {

                if (configuration.IsBookModule)
                {
                    isBook = true;
                    break;
                }

            }
            if (!isBook)
            {
                MessageBox.Show("Żaden podręcznik nie jest zainstalowany");
                return;

            }

            // Any exception from starting the process is caught and ignored, so the user sees no
            // message.
            try
            {
                Process process = new Process();

                // The helper program is looked for in the running application's own directory.
                FileInfo executable = new FileInfo(Application.ExecutablePath);
                process.StartInfo.FileName = Path.Combine(executable.DirectoryName, "eMPendiumOfflineData.exe");
                process.Start();
            }
            catch (Exception)
            {
            }
        }
    }
}
