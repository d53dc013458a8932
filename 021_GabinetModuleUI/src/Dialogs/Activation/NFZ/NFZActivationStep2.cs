using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.LicenseManagers;
using GabinetDAO.UIObjects.License;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Activation.NFZ
{
    /// <summary>
    /// Second step of the NFZ activation: the activation code from the e-mail is sent
    /// (NFZActivationStep2SendCode). Only an answer without an error gives licences: they are
    /// stored through LicenseManagerGabinet, which checks them on every read, and the confirmation
    /// shows the counts the answer carries. OK on the confirmation closes the dialog with OK.
    /// </summary>
    public partial class NFZActivationStep2 : UIBaseDialog
    {
        public NFZActivationStep2()
        {
            InitializeComponent();
            OnOKButtonClicked += NFZActivationStep2_OnOKButtonClicked;
        }

        private void NFZActivationStep2_OnOKButtonClicked()
        {
            if (nfzActivationStep3Conf1.Visible)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (!nfzActivationStep2SendCode1.ValidateData())
                return;
            try
            {
                okButton.Enabled = false;
                WaitCursorsManager.RaiseAddTask();
                var lrm = nfzActivationStep2SendCode1.Lrm;
                lrm.SendHW = true;
                var output = lrm.sendRequest();
                if (lrm.getErrCode() != 0)
                {
                    MpMessageBox.ShowError(lrm.getErrMessage());
                    return;
                }

                var root = XElement.Parse(output.Output);
                var licenses = root.Descendants("license")
                    .Select(l => (LicenseBasic)new NFZLicense { Type = NFZLicense.TYPE_ID, Content = l.Value })
                    .ToList();
                LicenseManagerGabinet.updateLicenseList(licenses);
                CommonGabinetSettings.LoadLicenses();

                nfzActivationStep3Conf1.setLicenseCounts(count(root, "totalCount"), count(root, "availCount"), count(root, "totalIDCount"), count(root, "availIDCount"));
                nfzActivationStep2SendCode1.Visible = false;
                nfzActivationStep3Conf1.Visible = true;
                OKButtonText = "Zakończ";
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
                okButton.Enabled = true;
            }
        }

        private static int count(XElement root, string name)
        {
            int value;
            var attribute = root.Attribute(name);
            return attribute != null && int.TryParse(attribute.Value, out value) ? value : 0;
        }
    }
}
