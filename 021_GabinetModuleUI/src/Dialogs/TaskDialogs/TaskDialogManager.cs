/*
 * Builds and shows the module's modal question dialogs: each static method assembles fixed Polish
 * texts, an optional image and button labels, then returns the user's choice to the caller. Most
 * methods create a new MpTwoTasksDialog inside a using block. They assign its title, heading,
 * image and description first, then the main and extra texts of SaveBtn, DontSaveBtn and
 * CancelBtn, and return what ShowDialog gives back before the dialog is disposed. Methods that
 * fill only SaveBtn and DontSaveBtn set TwoButtons to true and leave CancelBtn untouched, while
 * three-choice methods fill all three buttons. The class keeps no state between calls, and callers
 * decide what each returned result means; ShowPermissionWarning uses MpMessageBox,
 * ShowSendPasswordDialog uses SendKeyTwoTasksDialog, and ShowNewInstituteWizardDialog uses
 * MPThreeTasksDialog with its own result type.
 */
using System.Drawing;
using System.Windows.Forms;
using renneMex.Resources.Properties;
using renneMex.Icons;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.TaskDialogs
{
    /// <summary>
    /// Klasa obsługująca okienka dialogowe
    /// </summary>
    public class TaskDialogManager
    {
        /// <summary>
        /// Wyświetla okienko dialogowe pytające o zapisanie danych pacjenta
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowPatientDataSaveDialog()
        {
            // Texts for the unsaved patient data prompt; all three buttons are filled below,
            // giving save, discard and return to editing, and TwoButtons is left unset, so the
            // layout is whatever MpTwoTasksDialog starts with.
            string DialogTitle = "Dane pacjenta";
            string TitleLabel = "Czy chcesz zapisać dane pacjenta?";
            // The image only changes the icon shown in the dialog; it has no effect on the result
            // returned.
            Image DialogImage = Resources.User_Patient_Male_Check;
            string DescLabel = "Dane pacjenta zostały zmodyfikowane.\nNie zapisanie zmian spowoduje utracenie modyfikacji.";
            string SaveBtnText = "Zapisz";
            string SaveBtnExtraText = "Zachowaj dane pacjenta (zalecane)";
            string DontSaveBtnText = "Nie zapisuj";
            string DontSaveBtnExtraText = "Wszelkie modyfikacje zostaną utracone";
            string CancelBtnText = "Anuluj";
            string CancelBtnExtraText = "Powróć do edycji danych pacjenta";

            // The using block disposes the dialog once the method leaves it; since the return
            // happens inside the block, the result of ShowDialog is already read when disposal
            // runs, and disposal also happens if showing the dialog throws.
            using(MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                // Each button has a main Text and a secondary line in Values.ExtraText; the
                // "(zalecane)" suffix marks saving as the recommended choice to the user.
                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;
                taskDiag.CancelBtn.Text = CancelBtnText;
                taskDiag.CancelBtn.Values.ExtraText = CancelBtnExtraText;

                // The result goes to the caller unchanged; which DialogResult each button yields
                // is decided by MpTwoTasksDialog, not here, and this method saves or discards
                // nothing itself.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla okienko dialogowe pytające o zapisanie wizyty
        /// </summary>
        public static DialogResult ShowVisitDataSaveDialog()
        {
            // Same three-button layout as the patient prompt, but for leaving the visit panel;
            // here the discard option is described as cancelling the whole visit rather than only
            // dropping edits.
            string DialogTitle = "Wizyta";
            string TitleLabel = "Czy chcesz zapisać wizytę?";
            Image DialogImage = Resources.Medical_Insurance_Check;
            string DescLabel = "Chcesz opuścić panel wizyty.\nJeśli nie zapiszesz zmian wizyta zostanie utracona.";
            string SaveBtnText = "Zapisz";
            string SaveBtnExtraText = "Zachowaj wizytę (zalecane)";
            string DontSaveBtnText = "Nie zapisuj";
            string DontSaveBtnExtraText = "Wizyta zostanie anulowana";
            string CancelBtnText = "Anuluj";
            string CancelBtnExtraText = "Powróć do edycji wizyty";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;
                taskDiag.CancelBtn.Text = CancelBtnText;
                taskDiag.CancelBtn.Values.ExtraText = CancelBtnExtraText;

                // Returned unchanged; acting on the choice, such as saving the visit or returning
                // to editing, is left to the caller.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla okno dialogowe zapytujące o zapisanie hasła do aplikacji.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowSaveLoginDialog()
        {
            // Prompt for remembering login and password; no DialogImage is assigned, unlike the
            // other prompts that set TwoButtons, so the dialog shows whatever image it has by
            // default.
            string DialogTitle = "Zapamiętanie hasła";
            string TitleLabel = "Czy chcesz zapamiętać hasło do gabinetu?";
            string DescLabel = "Zapamiętywanie loginu i hasła do danej bazy gabinetu.\nPrzy ponownym uruchomieniu hasło zostanie automatycznie uzupełnione.";
            string SaveBtnText = "Zapamiętaj hasło";
            string SaveBtnExtraText = "Hasło zostanie wypełnione przy kolejnym logowaniu.";
            // The second button is labelled as cancel but is DontSaveBtn, so declining returns
            // whatever result DontSaveBtn produces, not the one CancelBtn would.
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Nie zapamiętuj wprowadzonego loginu ani hasła";
            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                // TwoButtons is set to true and CancelBtn gets no texts in this method, matching
                // the two choices prepared above.
                taskDiag.TwoButtons = true;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                // Nothing is stored here; the caller keeps the credentials only if it treats the
                // result as the remember choice.
                return taskDiag.ShowDialog();
            }

        }

        /// <summary>
        /// Wyświetla okno dialogowe pytające o to czy usunąć termin/umówioną wizytę.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowTermQuestionDialog()
        {
            // Asked when a chosen slot already holds a booked visit. The buttons keep their save,
            // don't-save and cancel names but carry other actions: SaveBtn finds a new date for
            // the visit, DontSaveBtn edits the note tied to the slot, and CancelBtn deletes the
            // booking and frees the slot.
            string DialogTitle = "Umówiona wizyta";
            string TitleLabel = "Co chcesz zrobić?";
            Image DialogImage = Resources.Pager1;
            // Built from two literals; the second begins with a space, which shows at the start of
            // the second line after the newline.
            string DescLabel = "Wybrany termin zawiera umówioną wizytę.\n"+
                                " Czy chcesz edytować notatkę lub zmienić termin wizyty czy usunąć umówioną wizytę?";
            string SaveBtnText = "Zmień datę wizyty";
            string SaveBtnExtraText = "Znajdż nową datę dla wizyty.";
            string DontSaveBtnText = "Edytuj termin";
            string DontSaveBtnExtraText = "Edytuj notatkę związaną z terminem";
            string CancelBtnText = "Zwolnij termin";
            string CancelBtnExtraText = "Usuń umówioną wizytę i zwolnij termin.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;
                taskDiag.CancelBtn.Text = CancelBtnText;
                taskDiag.CancelBtn.Values.ExtraText = CancelBtnExtraText;

                // The caller must read the result as one of these three actions; in particular the
                // CancelBtn result here means releasing the slot, so it must not be handled as a
                // plain abort.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla okno dialogowe informujące o braku uprawnień użytkownika.
        /// </summary>
        public static DialogResult ShowPermissionWarning(string permDescription)
        {
            // permDescription is inserted mid-sentence after "do", so it should read as the object
            // of the sentence; for example "edycji pacjenta" gives "Nie masz uprawnień do edycji
            // pacjenta. Skontaktuj się z administratorem." A null argument concatenates as an
            // empty string, leaving "do ." in the message.
            string msg = "Nie masz uprawnień do " + permDescription + ". Skontaktuj się z administratorem.";
            // Uses MpMessageBox with a single OK button, the warning icon and "Uwaga" as caption,
            // so the caller gets back the result of that one button.
            return MpMessageBox.Show(msg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Wyświetla dialogowe zapytanie o wyepisanie, czy nie wyepisanie leków przewlekłych
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowNoChronicMedsDialog()
        {
            // Offered when the patient has no medicines marked as taken chronically; accepting
            // starts a new visit so medicines can be chosen, declining returns to the patient
            // search.
            string DialogTitle = "Brak leków przewlekłych";
            string TitleLabel = "Czy chcesz utworzyć nową wizytę i wybrać leki?";
            Image DialogImage = Resources.Allergy_Vials_Redo;
            string DescLabel = "Pacjent nie ma zdefiniowanych leków stosowanych przewlekle.\n"+
                                "Podczas dodawania leków do recepty możesz\n" +
                                "oznaczyć je jako stosowane przewlekle przez pacjenta";
            string SaveBtnText = "Rozpocznij wizytę teraz";
            string SaveBtnExtraText = "Utwórz nową wizytę i wybierz leki.";
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Powróć do wyszukiwania pacjentów.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                // Only two choices are prepared, so TwoButtons is true and CancelBtn keeps no
                // texts.
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                // The caller decides from this result whether to open a new visit; no visit is
                // created here.
                return taskDiag.ShowDialog();
            }
        }


        /// <summary>
        /// Wyświetla dialog informujący o konieczności zmiany hasła przez użytkownika.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowChangePasswordDialog(int days)
        {
            // days is used only in the heading; for example days = 45 gives "Hasło nie było
            // zmieniane od 45 dni". The method never compares it with the 30-day rule quoted
            // below, so the caller decides when this dialog is due.
            string DialogTitle = "Zmiana hasła";
            string title = "Hasło nie było zmieniane od " + days + " dni";
            // TitleLabel receives the same string that was built in title.
            string TitleLabel = title;
            Image DialogImage = Resources.Shield;
            // The description quotes a legal requirement to change the password at least every 30
            // days; this text is fixed and does not depend on days.
            string DescLabel = "Zgodnie z Rozporządzeniem Ministra Spraw Wewnętrznych i Administracji\n" +
                               "z dnia 29 kwietnia 2004 (Dz. U. 2004 r. Nr 100 poz. 1024),\n" +
                               "istnieje obowiązek zmiany hasła nie rzadziej niż co 30 dni.";
            string SaveBtnText = "Zmień hasło teraz";
            string SaveBtnExtraText = "Otwiera dialog modyfikacji hasła.";
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Odłóż zmianę hasła na później.";


            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                // The result tells the caller whether to open the password change dialog now or
                // postpone it; this method opens nothing itself.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla dialog informujący o konieczności wykonania kopii zapasowej.
        /// </summary>
        public static DialogResult ShowBackupDialog(int days)
        {
            string DialogTitle = "Kopia zapasowa danych";
            string TitleLabel = "Czy chcesz teraz wykonać kopię zapasową danych?";
            Image DialogImage = Resources.Shield;

            // Nested conditional picking the wording for when the last backup was made: days = 0
            // gives "dziś", days = 1 gives "wczoraj", and any other value is printed as a number,
            // for example days = 5 gives "5 dni temu". A negative value also lands in the last
            // branch, so -2 gives "-2 dni temu".
            string descTime = days != 0 ? days == 1 ? "wczoraj" : days + " dni temu" : "dziś";

            // string.Format places descTime at {0}; with days = 1 the first sentence reads "Kopia
            // zapasowa została ostatnio wykonana wczoraj." The embedded \n characters break the
            // text into fixed lines and leave a trailing newline.
            string DescLabel = string.Format("Kopia zapasowa została ostatnio wykonana {0}. Zaleca się \njak najczęstsze wykonywanie kopii zapasowych, aby zminimalizować ryzyko \nutraty danych w razie kradzieży lub uszkodzenia sprzętu. \n", descTime);
            string SaveBtnText = "Wykonaj kopię zapasową teraz";
            // SaveBtn gets an empty extra line, so only its main label describes the backup
            // action.
            string SaveBtnExtraText = string.Empty;
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Odłóż wykonanie kopii zapasowej na później.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                // The caller starts the backup only if it reads the result as the SaveBtn choice;
                // postponing needs no action here.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla dialog informujący o konieczności wymuszenia zmiany hasła przez użytkownika.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowEnforcePasswordChangeDialog()
        {
            // Asks whether a user should be forced to change password before the usual 30 days;
            // SaveBtn's extra text says the request takes effect at that user's next login, which
            // the caller has to carry out.
            string DialogTitle = "Zmiana hasła";
            string TitleLabel = "Czy chcesz wymusić zmianę hasła przez użytkownika?";
            Image DialogImage = Resources.Shield;
            string DescLabel = "Zmiana hasła jest zalecena nie rzadziej niż co 30 dni.\nMożesz jednak wymusić na użytkowniku\nwcześniejszą zmianę.";
            string SaveBtnText = "Wymuś zmianę hasła";
            // The \n inside the extra text splits it over two lines on the button.
            string SaveBtnExtraText = "Przy kolejnym logowaniu użytkownik zostanie poproszony\no zmianę hasła.";
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Nie wymuszaj zmiany hasła.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla dialogowe zapytanie o chęć otwarcia wizyt.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowOpenVisitsDialog()
        {
            // Asks whether the selected visits should be reopened for editing; the image comes
            // from MPIcons rather than Resources, the only method in this class that does so.
            string DialogTitle = "Otwarcie wizyty";
            string TitleLabel = "Czy chcesz otworzyć zaznaczone wizyty?";
            Image DialogImage = MPIcons.Symbol_Security_Unlocked48;
            string DescLabel = "Otwarcie wizyty pozwoli na jej edycję.";
            string SaveBtnText = "Otwórz wizyty";
            string SaveBtnExtraText = "Po otwarciu, edycja wszystkich danych wizyty będzie możliwa.";
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Odłóż otwieranie wizyt.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                // The caller applies the opening to the selected visits only when the result
                // matches the SaveBtn choice.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla dialogowe zapytanie o chęć zamknięcia wizyt.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowCloseVisitsDialog()
        {
            // Counterpart of the open-visits prompt: the description warns before confirming that
            // closing blocks further editing, leaving only printing documentation and adding
            // annotations.
            string DialogTitle = "Zamykanie wizyty";
            string TitleLabel = "Czy chcesz zamknąć zaznaczone wizyty?";
            Image DialogImage = Resources.Symbol_Security;
            string DescLabel = "Zamknięcie wizyty powoduje utracenie możliwości jej edycji.\n"+
                               "Możliwy jest jedynie druk dokumentacji i dodanie adnotacji.";
            string SaveBtnText = "Zamknij wizyty";
            string SaveBtnExtraText = "Po zamknięciu, edycja wizyty nie będzie możliwa.";
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Odłóż zamknięcie wizyt.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                // The result is returned unchanged; closing the visits is left to the caller.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla kreator konfiguracji placówki.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowInstituteWizardDialog()
        {
            // Shown at first start when the care provider's organisational structure must be set
            // up; the buttons offer the setup wizard, restoring data from a backup, or cancelling,
            // which the cancel text says makes starting the module impossible.
            string DialogTitle = "Pierwsze uruchomienie";
            string TitleLabel = "Czy chcesz skonfigurować świadczeniodawcę?";
            Image DialogImage = Resources.Hospital_Add;
            string DescLabel = "Do działania Gabinetu potrzebne jest odtworzenie struktury organizacyjnej.\n"+
                               "Możesz to zrobić teraz przy pomocy wygodnego kreatora.";
            string SaveBtnText = "Skonfiguruj świadczeniodawcę";
            string SaveBtnExtraText = "Przejdź przez kroki kreatora aby zdefiniować strukturę organizacyjną.";
            string DontSaveBtnText = "Odtwórz dane z kopii zapasowej";
            string DontSaveBtnExtraText = "Odtwórz dane z kopii zapasowej programu eMPendium";
            string CancelBtnText = "Anuluj";
            string CancelBtnExtraText = "Uruchomienie Gabinetu nie będzie możliwe.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;
                taskDiag.CancelBtn.Text = CancelBtnText;
                taskDiag.CancelBtn.Values.ExtraText = CancelBtnExtraText;
                // All three buttons have texts here, and the caller must map each returned result
                // to wizard, restore or cancel.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Show send password dialog.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowSendPasswordDialog()
        {
            // No texts are assigned here; the method only shows the dialog and passes back its
            // outcome.
            using (SendKeyTwoTasksDialog taskDiag = new SendKeyTwoTasksDialog())
            {
                // The value returned by ShowDialog is discarded and DialogResult is read from the
                // dialog afterwards, still inside the using block, so the dialog is not yet
                // disposed.
                taskDiag.ShowDialog();
                return taskDiag.DialogResult;
            }
        }

        /// <summary>
        /// Asks for the export format for the patients currently in the search list; only one
        /// format option and a cancel button are offered, because SaveBtn is hidden.
        /// </summary>
        public static DialogResult ShowExportDialogDialog()
        {
            string DialogTitle = "Eksport danych pacjentów";
            string TitleLabel = "Wybierz format pilku eksportu";
            string DescLabel = "Wybranie odpowiedniego formatu ma wpływ na ilośc danych wyeksportowanych.\\n\r\nWyeksportowani zostaną wszyscy pacjenci, \\nktórzy są na liście wyszukiwania.";
            string DontSaveBtnText = "Eksport danych do formatu *.xls";
            string DontSaveBtnExtraText = "Eksport podstawowych danych pacjentów do formatu xls";
            string CancelBtnText = "Anuluj";
            // CancelBtn gets an empty extra line, so only its "Anuluj" label shows.
            string CancelBtnExtraText = string.Empty;

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                // TwoButtons is false while SaveBtn is hidden, so the choices left are DontSaveBtn
                // for the xls export and CancelBtn; the caller must treat the DontSaveBtn result
                // as the export choice.
                taskDiag.TwoButtons = false;
                taskDiag.DescLabel = DescLabel;

                // SaveBtn's texts are never set because the button is hidden before the dialog is
                // shown.
                taskDiag.SaveBtn.Visible = false;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;
                taskDiag.CancelBtn.Text = CancelBtnText;
                taskDiag.CancelBtn.Values.ExtraText = CancelBtnExtraText;

                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla nowy kreator konfiguracji placówki.
        /// </summary>
        /// <returns></returns>
        public static MPThreeTasksDialog.MPDialogResult ShowNewInstituteWizardDialog(bool isLocalDB)
        {
            // Same first-start texts as ShowInstituteWizardDialog, but shown through
            // MPThreeTasksDialog, which takes a title and description for each of three options
            // plus a cancel entry instead of button texts.
            string DialogTitle = "Pierwsze uruchomienie";
            string TitleLabel = "Czy chcesz skonfigurować świadczeniodawcę?";
            string DescLabel = "Do działania Gabinetu potrzebne jest odtworzenie struktury organizacyjnej.\n" +
                               "Możesz to zrobić teraz przy pomocy wygodnego kreatora.";
            string Option1Title = "Skonfiguruj świadczeniodawcę";
            string Option1Desc = "Przejdź przez kroki kreatora aby zdefiniować strukturę organizacyjną.";
            
            string Option2Title = "Odtwórz dane z kopii zapasowej";
            string Option2Desc = "Odtwórz dane z kopii zapasowej programu eMPendium";
            // Option2Enabled and Option3Enabled are fixed to false, so the backup restore and
            // import entries are passed as disabled on every call.
            bool Option2Enabled = false;

            string Option3Title = "Import z MPSystem";
            string Option3Desc = "Import danych z bazy danych lub z kopii zapasowej danych programu mpsystem";
            bool Option3Enabled = false;

            string CancelTitle = "Anuluj";
            string CancelDesc = "Uruchomienie Gabinetu nie będzie możliwe.";

            using(MPThreeTasksDialog dialog = new MPThreeTasksDialog())
            {
                dialog.DialogTitle = DialogTitle;
                dialog.TitleLabel = TitleLabel;
                // The image is assigned straight from Resources instead of through a local
                // variable as in the other methods.
                dialog.DialogImage = Resources.Hospital_Add;
                dialog.DescLabel = DescLabel;

                dialog.Option1Title = Option1Title;
                dialog.Option1Desc = Option1Desc;

                dialog.Option2Title = Option2Title;
                dialog.Option2Desc = Option2Desc;
                dialog.IsOption2Enabled = Option2Enabled;

                dialog.Option3Title = Option3Title;
                dialog.Option3Desc = Option3Desc;
                dialog.IsOption3Enabled = Option3Enabled;

                dialog.CancelTitle = CancelTitle;
                dialog.CancelDesc = CancelDesc;
                // The result is read from the dialog after the modal call, because the method
                // returns its DialogResult property typed as MPThreeTasksDialog.MPDialogResult
                // rather than the value ShowDialog gives back.
                dialog.ShowDialog();
                return dialog.DialogResult;
            }
        }

        /// <summary>
        /// Wyświetla kreator konfiguracji personelu.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowMyDataWizardDialog()
        {
            // Offers to open the edit dialog for the current user's own personal data and
            // permissions at first start; declining starts the module without them.
            string DialogTitle = "Pierwsze uruchomienie";
            string TitleLabel = "Czy chcesz skonfigurować swoje dane?";
            Image DialogImage = Resources.User_Doctor_Male_Edit;
            string DescLabel = "Jeśli chcesz określić swoje dane personalne, uprawnienia itp.\n" +
                               "możesz to zrobić teraz.";
            string SaveBtnText = "Konfiguruj moje dane";
            string SaveBtnExtraText = "Otwórz dialog edycji moich danych.";
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Uruchom program Gabinet bez określenia swoich danych";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                // Two choices only, so TwoButtons is true and CancelBtn is left without texts.
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla kreator konfiguracji loginu i hasła.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowFirstLoginDialog()
        {
            // Asks at first start to define the first login and password for the local database;
            // declining is described to the user as making start-up impossible, and enforcing that
            // is left to the caller.
            string DialogTitle = "Pierwsze uruchomienie";
            string TitleLabel = "Czy chcesz skonfigurować lokalną bazę Gabinetu?";
            Image DialogImage = Resources.Symbol_Security;
            string DescLabel = "Moduł Gabinet wymaga zdefiniowania loginu i hasła.\n" +
                               "Zabezpiecza to przed niepowołanym dostepem do danych medycznych.";
            string SaveBtnText = "Konfiguruj login i hasło";
            string SaveBtnExtraText = "Otwórz dialog wprowadzania pierwszego loginu i hasła.";
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Uruchomienie Gabinetu nie będzie możliwe.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                // The caller opens the login and password entry only when it reads the result as
                // the SaveBtn choice.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Shown at first start when connecting to the module's database server failed; it offers
        /// diagnostics of the server installation, the login screen for connecting to an external
        /// server, or cancelling.
        /// </summary>
        public static DialogResult ShowFirstLoginErrorDialog()
        {
            string DialogTitle = "Pierwsze uruchomienie";
            string TitleLabel = "Nie udało się połączyć z bazą Gabinetu";
            Image DialogImage = Resources.Symbol_Warning_2;
            string DescLabel = "Moduł Gabinet wymaga działającego serwera bazy danych.\n" +
                               "Połączenie z serwerem nie powiodło się.";
            string SaveBtnText = "Diagnozuj";
            string SaveBtnExtraText = "Przeprowadź diagnostykę instalacji serwera.";
            string DontSaveBtnText = "Pokaż ekran logowania";
            string DontSaveBtnExtraText = "Umożliwia połączenie z zewnętrznym serwerem.";
            string CancelBtnText = "Anuluj";
            string CancelBtnExtraText = "Uruchomienie Gabinetu nie będzie możliwe.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                // TwoButtons is explicitly false and all three buttons receive texts, matching the
                // three choices prepared above.
                taskDiag.TwoButtons = false;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;
                taskDiag.CancelBtn.Text = CancelBtnText;
                taskDiag.CancelBtn.Values.ExtraText = CancelBtnExtraText;
                // The caller must map the three results to diagnosing, showing the login screen,
                // or cancelling start-up.
                return taskDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Wyświetla kreator konfiguracji personelu.
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowPersonelWizardDialog()
        {
            // Offers the staff editing dialog for adding staff and assigning them to facilities at
            // first start; declining starts the module without that setup.
            string DialogTitle = "Pierwsze uruchomienie";
            string TitleLabel = "Czy chcesz skonfigurować personel?";
            Image DialogImage = Resources.Group_Doctors_Edit;
            string DescLabel = "Jeśli chcesz dodać nowy personel i przypisać go do placówek\n"+
                               "możesz to zrobić teraz.";
            string SaveBtnText = "Konfiguruj personel";
            string SaveBtnExtraText = "Otwórz dialog edycji personel.";
            string DontSaveBtnText = "Anuluj";
            string DontSaveBtnExtraText = "Uruchom program Gabinet bez konfiguracji personelu.";

            using (MpTwoTasksDialog taskDiag = new MpTwoTasksDialog())
            {
                taskDiag.DialogTitle = DialogTitle;
                taskDiag.TitleLabel = TitleLabel;
                taskDiag.TwoButtons = true;
                taskDiag.DialogImage = DialogImage;
                taskDiag.DescLabel = DescLabel;

                taskDiag.SaveBtn.Text = SaveBtnText;
                taskDiag.SaveBtn.Values.ExtraText = SaveBtnExtraText;
                taskDiag.DontSaveBtn.Text = DontSaveBtnText;
                taskDiag.DontSaveBtn.Values.ExtraText = DontSaveBtnExtraText;

                // The result is passed back unchanged; opening the staff editor is left to the
                // caller.
                return taskDiag.ShowDialog();
            }
        }
        
    }
}
