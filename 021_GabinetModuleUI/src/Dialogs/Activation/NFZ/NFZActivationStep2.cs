using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.LicenseManagers;
using GabinetDAO.UIObjects.License;
using GabinetModule.UI.Controls.Activation.NFZ;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Activation.NFZ
{
    /// <summary>
    /// Second step of the NFZ activation: the activation code from the e-mail is sent
    /// (NFZActivationStep2SendCode). Only an answer without an error gives licences: they are
    /// stored through LicenseManagerGabinet, which checks them on every read, and the confirmation
    /// shows the counts the answer carries. OK on the confirmation closes the dialog with OK.
    /// </summary>
    public class NFZActivationStep2 : UIBaseDialog
    {
        private readonly NFZActivationStep2SendCode _sendCode = new NFZActivationStep2SendCode { Dock = DockStyle.Fill };
        private readonly NFZActivationStep3Conf _conf = new NFZActivationStep3Conf { Dock = DockStyle.Fill, Visible = false };

        public NFZActivationStep2()
        {
            ClientSize = new System.Drawing.Size(547, 559);
            DialogTitle = "Aktywacja modułu NFZ";
            Text = "Aktywacja modułu NFZ";
            OKButtonText = "Dalej";
            kryptonSplitContainer2.Panel1.Controls.Add(_sendCode);
            kryptonSplitContainer2.Panel1.Controls.Add(_conf);
            OnOKButtonClicked += NFZActivationStep2_OnOKButtonClicked;
        }

        private void NFZActivationStep2_OnOKButtonClicked()
        {
            if (_conf.Visible)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (!_sendCode.ValidateData())
                return;
            try
            {
                okButton.Enabled = false;
                WaitCursorsManager.RaiseAddTask();
                var lrm = _sendCode.Lrm;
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

                _conf.setLicenseCounts(count(root, "totalCount"), count(root, "availCount"), count(root, "totalIDCount"), count(root, "availIDCount"));
                _sendCode.Visible = false;
                _conf.Visible = true;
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
