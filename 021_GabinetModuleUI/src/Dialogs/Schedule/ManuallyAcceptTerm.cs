using System.Windows.Forms;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>
    /// Handles a term's patient notification by hand: cancels one not yet sent, or marks the term as accepted
    /// whatever the patient answered; OK once done.
    /// </summary>
    public partial class ManuallyAcceptTerm : UIBaseDialog
    {
        private readonly long _termId;
        private readonly bool _cancelNotification;

        public ManuallyAcceptTerm(long termId, bool cancelNotification)
        {
            InitializeComponent();
            _termId = termId;
            _cancelNotification = cancelNotification;
            OKButtonText = cancelNotification ? "Usuń powiadomienie" : "Potwierdź termin";
            messageLabel.Text = cancelNotification
                ? "Powiadomienie o tym terminie nie zostało jeszcze wysłane. Czy usunąć je z kolejki wysyłki?"
                : "Czy oznaczyć termin jako potwierdzony przez pacjenta?";
            OnOKButtonClicked += Accept;
        }

        private void Accept()
        {
            if (_cancelNotification)
            {
                if (!NotificationsManager.CancelNotification(_termId))
                {
                    MpMessageBox.ShowError("Błąd podczas usuwania powiadomienia");
                    return;
                }
            }
            else
            {
                NotificationsManager.MarkNotificationsAsAccepted(_termId);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
