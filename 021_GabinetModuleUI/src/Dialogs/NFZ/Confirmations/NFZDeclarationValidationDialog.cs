/*
 * Shows the declarations of an NFZ message with their validation state before import, and lets the
 * user open a preview or the validation details of any row. Setting DeclarationsData (or
 * DeclarationsList) and toggling "Pokaż wszystkie" all go through showTotalText. That method
 * rebinds the grid from the flattened Declarations list, refreshes the summary and the warning
 * button, and enables "Importuj" unless the message-level result is Error. Pressing "Importuj"
 * checks every declaration again and closes the dialog with OK only when none of them is at Error
 * level.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using SelteTix;
using NfzMessages.Declarations;
using AlneLin.Data;
using GabinetModule.UI.Dialogs.NFZ.Messages;

namespace GabinetModule.UI.Dialogs.NFZ.Confirmations
{
    public partial class NFZDeclarationValidationDialog : UIBaseDialog
    {
        /// <summary>
        /// Wynikowy komunikat z deklaracjami do zaimportowania
        /// </summary>
        private AdvancedList<NfzDeclarationData> declarationsList;

        /// <summary>
        /// Source message data. showTotalText dereferences it, so it must be assigned before
        /// DeclarationsList is set or the check box is toggled.
        /// </summary>
        private NfzDeclarationsData _declarationsData;

        public NFZDeclarationValidationDialog()
        {
            InitializeComponent();

            // The designer leaves the preview column without an image, so each row gets this icon
            // at run time.
            previewColumn.Image = MPIcons.preview;
        }

        /// <summary>
        /// Pobiera/ustawia informacje o deklaracjach komunikatu
        /// </summary>
        public AdvancedList<NfzDeclarationData> DeclarationsList
        {
            get { return declarationsList; }
            set
            {
                // When _declarationsData.Declarations is non-null, showTotalText replaces the grid
                // binding made below with its own binding built from Declarations.
                declarationsList = value;

                declsDataGridView.DataSource = showAllCheckBox.Checked
                                                   ? value
                                                   : new AdvancedList<NfzDeclarationData>(
                                                         value.Where(d => d.ValidationDataResult != ValidationResult.Level.Ok)
                                                              .ToList());
                showTotalText();
            }
        }

        /// <summary>
        /// Unless "show all" is checked, it shows only rows whose result is not Ok. Declarations is
        /// rebuilt on each access here.
        /// </summary>
        private void showTotalText()
        {
            if (_declarationsData.Declarations != null)
            {
                declsDataGridView.DataSource = showAllCheckBox.Checked
                                                   ? Declarations
                                                   : Declarations.Where(
                                                         d => d.ValidationDataResult != ValidationResult.Level.Ok)
                                                                 .ToList();
                // For example, 6 declarations with 4 at Ok give "Ilość deklaracji: 6, możliwych 4
                // do importu."
                summaryLabel.Text =
                    string.Format("Ilość deklaracji: {0}, możliwych {1} do importu.", Declarations.Count,
                                  Declarations.Count(d => d.ValidationDataResult == ValidationResult.Level.Ok));
            }
            // The button exists only for message-level validation results; a null or empty list
            // hides it.
            warningButton.Visible = _declarationsData.ValidationResults != null &&
                                    (_declarationsData.ValidationResults.Count > 0);

            warningButton.Values.Image = _declarationsData.ValidationImage;
            // This uses the aggregate message result, not the per-row results.
            okButton.Enabled = _declarationsData.ValidationDataResult != ValidationResult.Level.Error;
        }
        
        private void declsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try{
                // A RowIndex of -1 is a header click and is ignored.
                if (e.ColumnIndex == previewColumn.Index && e.RowIndex >= 0)
                {
                    var declData =
                   declsDataGridView.Rows[e.RowIndex].DataBoundItem as NfzDeclarationData;
                    NfzDeclarationPreview.ShowPreviewDialog(declData);
                }
                if (e.ColumnIndex == validationColumn.Index && e.RowIndex >= 0)
                {
                    var declData =
                   declsDataGridView.Rows[e.RowIndex].DataBoundItem as NfzDeclarationData;
                    // An empty result list opens an information box instead of an empty validation
                    // dialog.
                    if (declData.ValidationResults.Count == 0)
                    {
                        MpMessageBox.Show("Deklaracja jest poprawna");
                        return;
                    }
                    MpValidationDialog.ShowValidationDialog(declData.ValidationResults);
                }
            }catch(Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        private void showAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try{
                // Failures here are only logged, without a message to the user.
                showTotalText();
            }catch(Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
            }
        }

        /// <summary>
        /// Pobiera spis wszystkich deklaracji komunikatu
        /// </summary>
        public List<NfzDeclarationData> Declarations
        {
            // This builds a new list on every call: the values of each Declarations entry in
            // enumeration order, then DeclarationsSpec. For example, groups of 3 and 2 plus 1
            // special declaration give 6 items.
            get
            {
                var result = new List<NfzDeclarationData>();

                foreach (var list in _declarationsData.Declarations)
                {
                    result.AddRange(list.Value);
                }

                result.AddRange(_declarationsData.DeclarationsSpec);

                return result;
            }
        }

        /// <summary>
        /// Pobiera/ustawia informacje o deklaracjach komunikatu
        /// </summary>
        public NfzDeclarationsData DeclarationsData
        {
            get { return _declarationsData; }
            set 
            { 
                _declarationsData = value; 
                showTotalText(); 
            }
        }

        private void warningButton_Click(object sender, EventArgs e)
        {
            try
            {
                MpValidationDialog.ShowValidationDialog(_declarationsData.ValidationResults);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas wyświetlania wyników walidacji danych");
            }
        }

      
        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                // This repeats the Error check per declaration, although the button's Enabled
                // state depends only on the aggregate result.
                if (Declarations.Any(d => d.ValidationDataResult == ValidationResult.Level.Error))
                {
                    MpMessageBox.ShowError("Nie jest możliwe wygenerowanie komunikatu deklaracji dopóki błędy nie zostaną poprawione");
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
