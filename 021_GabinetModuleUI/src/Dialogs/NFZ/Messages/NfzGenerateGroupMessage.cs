using System;
using System.Linq;
using System.Windows.Forms;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Group;
using NfzMessages.Interfaces;
using renneMex.Controls;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    /// <summary>
    /// Generation of a group report (ZBPOZ) of a month: its data in the message version's own editor
    /// (<see cref="IPozGroupUI"/>), then, on OK, validated, converted to XML and saved as the next version.
    /// </summary>
    public partial class NfzGenerateGroupMessage : UIBaseDialog
    {
        private IZbpoz _zbpoz;
        private IPozGroupUI _ui;
        private NfzContractInDB _contract;

        private NfzGenerateGroupMessage()
        {
            InitializeComponent();
            OnOKButtonClicked += generate;
        }

        public static DialogResult ShowGenerateDialog(NfzGroupMessage message, NfzContractInDB contract)
        {
            try
            {
                using (var dialog = new NfzGenerateGroupMessage())
                {
                    if (!dialog.loadData(message, contract))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return DialogResult.Abort;
                    }
                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania sprawozdania");
                return DialogResult.Abort;
            }
        }

        private bool loadData(NfzGroupMessage message, NfzContractInDB contract)
        {
            _zbpoz = global::Nfz.Managers.MessageVersionsManager.GetZbpozInterface(new DateTime(message.Year.Value, message.Month.Value, 1));
            if (_zbpoz == null)
                return false;
            NfzGroupData data = _zbpoz.GetData(contract, message.Year.Value, message.Month.Value);
            if (data == null)
                return false;
            _contract = contract;
            data.Contract = contract;
            data.Kind = message.Kind;
            // A month without a report yet (ID -1) gets version 1, a report already generated its next version.
            data.Version = message.ID < 0 ? 1 : message.Version + 1;
            AdditionalInformations = string.Format("{0:00}/{1}, wersja {2}", data.Month, data.Year, data.Version);
            _ui = _zbpoz.GetNewUI();
            _ui.SetData(data);
            Control control = _ui.GetControl();
            control.Dock = DockStyle.Fill;
            kryptonSplitContainer2.Panel1.Controls.Add(control);
            return true;
        }

        private void generate()
        {
            try
            {
                var results = _ui.GetValidationResults();
                if (results != null && results.Any())
                {
                    MpValidationDialog.ShowValidationDialog(results);
                    if (results.Any(r => r.LevelResult == ValidationResult.Level.Error))
                        return;
                }
                NfzGroupData data = _ui.GetData();
                var xml = _zbpoz.ConvertToXml(_contract, data);
                if (xml == null || !_zbpoz.SaveMessage(data, xml, _contract))
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas zapisu komunikatu");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania sprawozdania");
            }
        }
    }
}
