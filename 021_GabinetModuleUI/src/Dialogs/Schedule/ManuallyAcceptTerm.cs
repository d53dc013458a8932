using System.Windows.Forms;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>
    /// Handles a term's patient notification by hand: cancels one not yet sent, or marks the term as accepted
    /// whatever the patient answered; OK once done.
    /// </summary>
    public class ManuallyAcceptTerm : Form
    {
        private readonly long _termId;
        private readonly bool _cancelNotification;

        public ManuallyAcceptTerm(long termId, bool cancelNotification)
        {
            _termId = termId;
            _cancelNotification = cancelNotification;
            Text = "Powiadomienie o terminie";
            Size = new System.Drawing.Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = cancelNotification ? "Usuń powiadomienie" : "Potwierdź termin", AutoSize = true };
            ok.Click += (s, e) => Accept();
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(8),
                Text = cancelNotification
                    ? "Powiadomienie o tym terminie nie zostało jeszcze wysłane. Czy usunąć je z kolejki wysyłki?"
                    : "Czy oznaczyć termin jako potwierdzony przez pacjenta?"
            });
            Controls.Add(buttons);
            CancelButton = cancel;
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
