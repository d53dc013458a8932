using System.Drawing;
using System.Windows.Forms;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// The program's recurring questions, each an MpTwoTasksDialog: Yes is the first answer.
    /// </summary>
    public static class MpTaskDialogsManager
    {
        private static DialogResult show(string title, string titleLabel, string desc, Image image,
            string yes, string yesDesc, string no, string noDesc, string cancel = null, string cancelDesc = null)
        {
            using (var dialog = new MpTwoTasksDialog())
            {
                dialog.DialogTitle = title;
                dialog.TitleLabel = titleLabel;
                dialog.DescLabel = desc;
                dialog.DialogImage = image;
                dialog.SaveBtn.Text = yes;
                dialog.SaveBtn.Values.ExtraText = yesDesc;
                dialog.DontSaveBtn.Text = no;
                dialog.DontSaveBtn.Values.ExtraText = noDesc;
                dialog.TwoButtons = cancel == null;
                dialog.CancelBtn.Text = cancel;
                dialog.CancelBtn.Values.ExtraText = cancelDesc;
                return dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Yes: back up the database, then update it; No: update it without a backup; Cancel: do not update.
        /// </summary>
        public static DialogResult ShowUpdateDB()
        {
            return show("Aktualizacja bazy danych", "Baza danych wymaga aktualizacji",
                "Przed aktualizacją zalecane jest wykonanie kopii zapasowej bazy danych.", Resources.Properties.Resources.Hard_Drive,
                "Wykonaj kopię i aktualizuj", "Kopia zapasowa zostanie zapisana przed aktualizacją (zalecane)",
                "Aktualizuj bez kopii", "Baza danych zostanie zaktualizowana bez kopii zapasowej",
                "Anuluj", "Baza danych nie zostanie zaktualizowana");
        }

        public static DialogResult ShowActivationDialog(Image image)
        {
            return show("Aktywacja", "Program nie jest aktywowany", "Czy chcesz teraz aktywować program?", image,
                "Aktywuj", "Przejdź do aktywacji programu", "Nie teraz", "Program można aktywować później");
        }

        public static DialogResult ShowActualisationDialog()
        {
            return show("Aktualizacja", "Dostępna jest wymagana aktualizacja", "Czy chcesz teraz pobrać i zainstalować aktualizację?",
                Resources.Properties.Resources.Import, "Aktualizuj", "Aktualizacja zostanie pobrana i zainstalowana", "Nie teraz", "Aktualizację można wykonać później");
        }

        public static DialogResult ShowIndexingDialog(string assemblyName)
        {
            return show("Indeks wyszukiwania", "Indeks wyszukiwania jest nieaktualny",
                string.Format("Indeks wyszukiwania ({0}) należy przebudować, aby wyniki były pełne.", assemblyName), Resources.Properties.Resources.Refresh,
                "Przebuduj indeks", "Przebudowa może potrwać kilka minut", "Nie teraz", "Wyszukiwanie użyje obecnego indeksu");
        }
    }
}
