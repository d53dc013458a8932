/*
 * Loads the declarations of one NFZ declarations message, validates them, lists them in a grid and
 * generates the message when the user confirms. ShowGenerateDialog builds the dialog and calls
 * loadData, which picks a version-specific IDeclarations for the message's month, reads and
 * validates the data, and binds the grid. The fields set by loadData (_iDecls, _message,
 * _declarationsData) are read by every later handler, so loadData must succeed before the dialog
 * is shown. The OK handler checks the communication settings and validation errors, then asks
 * _iDecls to generate the message and closes the dialog with OK only if that succeeds.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using NfzMessages.Commons;
using NfzMessages.Declarations;
using renneMex.Controls.Dialogs;
using renneMex.Controls;
using Nfz.Managers;
using System.Xml.Linq;
using NfzMessages.Interfaces;
using SelteTix;
using GabinetDAO.UIObjects;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;

#endregion Usings

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    public partial class NfzGenerateDeclarationsMessageDialog : UIBaseDialog
    {
        #region Fields

        /// <summary>
        /// Version-specific implementation chosen in loadData; it validates the data, converts
        /// single declarations to XML and generates the message.
        /// </summary>
        private IDeclarations _iDecls;
        private NfzDeclarationsMessage _message;

        /// <summary>
        /// Declarations grouped by an int key plus a separate spec list, with the validation
        /// results for the whole set; it is null until loadData runs.
        /// </summary>
        NfzDeclarationsData _declarationsData;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NfzGenerateDeclarationsMessageDialog()
        {
            InitializeComponent();
            // The dialog closes only when this handler sets DialogResult, so a failed check leaves
            // it open.
            this.OnOKButtonClicked += NfzGenerateDeclarationsMessageDialog_OnOKButtonClicked;

            // These two columns have no DataPropertyName, so setting Image on the column gives
            // every row the same clickable icon.
            previewXMLColumn.Image = MPIcons.XMLFileHS;
            previewColumn.Image = MPIcons.preview;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Metoda wyświetla okno generowania komunikatu z deklaracjami
        /// </summary>
        /// <param name="message">Komunikat</param>
        /// <returns></returns>
        public static DialogResult ShowGenerateDialog(NfzDeclarationsMessage message)
        {
            try
            {
                using (NfzGenerateDeclarationsMessageDialog dialog = new NfzGenerateDeclarationsMessageDialog())
                {
                    bool loaded;
                    try
                    {
                        // ResetTasks sits in finally so the wait cursor is cleared even when
                        // loading throws.
                        WaitCursorsManager.RaiseAddTask();
                        loaded = dialog.loadData(message);
                    }
                    finally
                    {
                        WaitCursorsManager.ResetTasks();
                    }

                    // loadData returns false only when no declarations interface exists for the
                    // message's month.
                    if (!loaded)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return DialogResult.Abort;
                    }

                    if (dialog.Declarations.Count == 0)
                    {
                        MpMessageBox.Show("Brak deklaracji danego typu do wysłania");
                        return DialogResult.Cancel;
                    }

                    // With every declaration Ok, the default filter (non-Ok only) would show an
                    // empty grid; checking the box fires CheckedChanged, which rebinds the grid to
                    // all rows.
                    if (dialog.Declarations.All(d => d.ValidationDataResult == ValidationResult.Level.Ok))
                        dialog.showAllCheckBox.Checked = true;

                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania danych");
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// Metoda zwraca wszystkie deklaracje z danych pobranych dla danego komunikatu
        /// </summary>
        public List<NfzDeclarationData> Declarations
        {
            get
            {
                // Builds a new list on each access, grouped lists in dictionary order followed by
                // the spec list; groups of 3 and 2 plus 1 spec declaration give 6 items.
                List<NfzDeclarationData> decls = new List<NfzDeclarationData>();
                foreach (KeyValuePair<int, List<NfzDeclarationData>> kvp in _declarationsData.Declarations)
                {
                    decls.AddRange(kvp.Value);
                }
                decls.AddRange(_declarationsData.DeclarationsSpec);
                return decls;
            }
        }

        #region private methods

        private void NfzGenerateDeclarationsMessageDialog_OnOKButtonClicked()
        {
            try
            {
                // Any settings problem is shown and generation stops with the dialog still open.
                var validResults = NfzSettingsManager.ValidateSettings(NfzMessagesDialog.SelectedContractDelegate().CommunicationSetting, false);
                if (validResults.Any())
                {
                    MpValidationDialog.ShowValidationDialog(validResults);
                    return;
                }
                // Only Error-level declarations trigger the question; warnings pass silently, and
                // answering No keeps the dialog open.
                if (Declarations.Any(d => d.ValidationDataResult == ValidationResult.Level.Error))
                {
                    if (MpMessageBox.Show("W deklaracjach znajdują się błędy walidacji. Czy na pewno chcesz wygenerować komunikat bez błędnych deklaracji?", "eMPendium", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                }

                // Year.Value and Month.Value throw when unset; that exception is reported by the
                // catch below.
                if (!_iDecls.GenerateMessage(_message.ContractInDb, _message.Year.Value, _message.Month.Value, _message.DeclarationType, _declarationsData))
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas generowania sprawozdania");
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania sprawozdania");
            }

        }

        /// <summary>
        /// Metoda pobiera dane do wygenerowania deklaracji
        /// </summary>
        /// <param name="message">Komunikat</param>
        /// <returns></returns>
        private bool loadData(NfzDeclarationsMessage message)
        {
            // The interface is selected by the first day of the message's month, so all
            // declarations of that month share one version.
            _iDecls = MessageVersionsManager.GetDeclInterface(new DateTime(message.Year.Value, message.Month.Value, 1));
            if (_iDecls == null) return false;
            _message = message;
            _declarationsData = NfzMessages.DataReaders.GetDeclarationsData(GabinetCurrent.CurrentInstituteID, message.DeclarationType, message.Year.Value,
                message.Month.Value, message.ContractInDb, -1);
            // The results are stored on the data object, where showTotalText reads them to drive
            // the warning button and the OK button.
            _declarationsData.ValidationResults = _iDecls.validateData(_declarationsData, message.ContractInDb, message.DeclarationType);
            showDeclarations();
            return true;
        }

        private void declsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1 and is ignored before any row lookup.
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex == previewColumn.Index)
                {
                    // The grid is bound to a list of NfzDeclarationData, so the bound item of a
                    // row is the declaration itself.
                    var decl = declsDataGridView.Rows[e.RowIndex].DataBoundItem as NfzDeclarationData;
                    NfzDeclarationPreview.ShowPreviewDialog(decl);
                }

                if (e.ColumnIndex == validationColumn.Index && e.RowIndex >= 0)
                {
                    var decl = declsDataGridView.Rows[e.RowIndex].DataBoundItem as NfzDeclarationData;
                    if (decl.ValidationResults.Count == 0)
                    {
                        MpMessageBox.Show("Deklaracja jest poprawna");
                        return;
                    }
                    MpValidationDialog.ShowValidationDialog(decl.ValidationResults);
                }

                if (e.ColumnIndex == previewXMLColumn.Index)
                {
                    var decl = declsDataGridView.Rows[e.RowIndex].DataBoundItem as NfzDeclarationData;
                    // Error-level declarations cannot be converted; warnings still allow the XML
                    // preview.
                    if (decl.ValidationDataResult == ValidationResult.Level.Error)
                    {
                        MpMessageBox.Show("Deklaracja zawiera błędy i podgląd pliku XML jest niemożliwy");
                        return;
                    }

                    XElement xml = _iDecls.ConvertToXml(decl);
                    XmlPreviewDialog.ShowPreviewDialog(xml);
                }

            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        private void showDeclarations()
        {
            // Unchecked shows only declarations whose level is not Ok, i.e. those with warnings or
            // errors.
            declsDataGridView.DataSource = showAllCheckBox.Checked ? Declarations : Declarations.Where(d => d.ValidationDataResult != ValidationResult.Level.Ok).ToList();
            showTotalText();
        }

        private void showTotalText()
        {
            // With 6 declarations of which 4 are Ok the label reads "Ilość deklaracji: 6,
            // możliwych 4 do eksportu.".
            summaryLabel.Text = string.Format("Ilość deklaracji: {0}, możliwych {1} do eksportu.",
                Declarations.Count, Declarations.Count(d => d.ValidationDataResult == ValidationResult.Level.Ok));

            // The button reflects validation of the whole data set, not of single declarations.
            warningButton.Visible = _declarationsData.ValidationResults != null && _declarationsData.ValidationResults.Count > 0;
            warningButton.Values.Image = _declarationsData.ValidationImage;

            // Only an Error for the whole set disables OK; errors in single declarations are
            // handled by the question in the OK handler.
            okButton.Enabled = _declarationsData.ValidationDataResult != ValidationResult.Level.Error;
        }

        #endregion private methods

        private void showAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                showDeclarations();
            }
            catch (Exception ex)
            {
                // A failed rebind is only logged, with no message shown to the user.
                SelteTix.SelteTix.LogError(ex);
            }
        }

        private void warningButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the whole-set results, the same list that made the button visible.
                MpValidationDialog.ShowValidationDialog(_declarationsData.ValidationResults);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas wyświetlania wyników walidacji danych");
            }
        }
        #endregion Methods
    }
}
