/*
 * Builds and shows modal two-button dialogs, with Polish-language text, for a missing licence, a
 * missing content update and a failed book database connection. Every method fills an
 * MpTwoTasksDialog the same way: title, headline, description and image through the initializer,
 * then captions and extra text on its two buttons. SaveBtn carries the proposed action and
 * DontSaveBtn cancels back to the start screen. Each method returns the DialogResult from
 * ShowDialog.
 */
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace Books.Common.HelperClasses
{
    public static class TaskDialogsManager
    {
        /// <summary>
        /// Builds the headline and description from the book name, so callers pass only the name
        /// and the image shown in the dialog.
        /// </summary>
        public static DialogResult ShowNoLicenceDialog(System.Drawing.Image dialogImage, string bookName)
        {
            string dialogTitle = "Licencja";
            string titleLabel = string.Format("Aktywacja {0}?", bookName);

            MpTwoTasksDialog messageForm = new MpTwoTasksDialog
            {
                DialogTitle = dialogTitle,
                TitleLabel = titleLabel,
                TwoButtons = true,
                DialogImage = dialogImage,
                DescLabel = string.Format("Do uruchomienia {0} wymagana jest jego aktywacja\nz użyciem ważnego kodu aktywacji.", bookName),
            };
            messageForm.SaveBtn.Text = "Aktywuj";
            messageForm.SaveBtn.Values.ExtraText = string.Format("Przejdź do aktywacji {0}.", bookName);
            messageForm.DontSaveBtn.Text = "Anuluj";
            messageForm.DontSaveBtn.Values.ExtraText = "Powróć do ekranu startowego.";

            // ShowDialog is modal, so the calling code resumes only after the user picks a button
            // or closes the window.
            return messageForm.ShowDialog();
        }


        /// <summary>
        /// Same dialog as the overload above, but the caller supplies the headline, description and
        /// activation button text, while the window title and cancel button stay fixed.
        /// </summary>
        public static DialogResult ShowNoLicenceDialog(System.Drawing.Image dialogImage, string instruction, string message, string activationMesasge)
        {
            string dialogTitle = "Licencja";
            

            MpTwoTasksDialog messageForm = new MpTwoTasksDialog
            {
                DialogTitle = dialogTitle,
                TitleLabel = instruction,
                TwoButtons = true,
                DialogImage = dialogImage,
                DescLabel = message,
            };
            messageForm.SaveBtn.Text = "Aktywuj";
            messageForm.SaveBtn.Values.ExtraText = activationMesasge;
            messageForm.DontSaveBtn.Text = "Anuluj";
            messageForm.DontSaveBtn.Values.ExtraText = "Powróć do ekranu startowego.";

            return messageForm.ShowDialog();
        }
        /// <summary>
        /// Offers an immediate content update; the book name fills both the headline and the
        /// description.
        /// </summary>
        public static DialogResult ShowNoActualisationDialog(System.Drawing.Image dialogImage, string bookName)
        {
            string dialogTitle = "Aktualizacja";
            string titleLabel = string.Format("Aktualizacja {0}", bookName);

            MpTwoTasksDialog messageForm = new MpTwoTasksDialog
            {
                DialogTitle = dialogTitle,
                TitleLabel = titleLabel,
                TwoButtons = true,
                DialogImage = dialogImage,
                DescLabel = string.Format("Aby korzystać z {0} wymagane jest\ndokonanie aktualizacji treści.", bookName),

            };

            messageForm.SaveBtn.Text = "Aktualizuj teraz";
            messageForm.SaveBtn.Values.ExtraText = "Przejdź do aktualizacji.";
            messageForm.DontSaveBtn.Text = "Anuluj";
            messageForm.DontSaveBtn.Values.ExtraText = "Powróć do ekranu startowego.";

            return messageForm.ShowDialog();


        }

        /// <summary>
        /// Offers a repair attempt after the book database could not be reached; headline and
        /// description are fixed text.
        /// </summary>
        public static DialogResult ShowDbErrorDialog(System.Drawing.Image dialogImage, string bookName)
        {
            string dialogTitle = "Błąd";

            string titleLabel = "Nie udało się połączyć z bazą książki";

            MpTwoTasksDialog messageForm = new MpTwoTasksDialog
            {
                DialogTitle = dialogTitle,
                TitleLabel = titleLabel,
                TwoButtons = true,
                DialogImage = dialogImage,
                DescLabel = "Nawiązanie połączenia z bazą książki nie powiodło się.\n Spróbuj wykonać operację napraw.",

            };

            messageForm.SaveBtn.Text = "Napraw";
            messageForm.SaveBtn.Values.ExtraText = "Wykonaj próbę naprawienia instalacji.";
            messageForm.DontSaveBtn.Text = "Anuluj";
            messageForm.DontSaveBtn.Values.ExtraText = "Powróć do ekranu startowego.";

            return messageForm.ShowDialog();
        }

    }
}
