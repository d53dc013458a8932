/*
 * Shows one exam entry's code, name and current quantity in a modal dialog and lets the user enter
 * a new quantity, written back into the given item on OK. ShowEditDialog creates the dialog,
 * passes the item to LoadData and then shows it; the OK handler hooked up in the constructor
 * copies the entered number into the item's Quantity. Errors are reported through ControlsManager.
 */
using System;
using System.Windows.Forms;
using NfzMessages.Settlements;
using renneMex.Controls;
using renneMex.Controls.Dialogs;


namespace NfzSwiad_Common
{
    public partial class EditPeselReportItem : BaseDialog
    {
        /// <summary>
        /// Set by LoadData before the dialog is shown; the OK handler writes the new quantity into
        /// it.
        /// </summary>
        private NfzVisitExamData _item;

        public EditPeselReportItem()
            : base()
        {
            InitializeComponent();

            OnOKButtonClicked += new OKButtonClicked(EditGroupItem_OnOKButtonClicked);
        }

        #region Public static Members

        public static DialogResult ShowEditDialog(NfzVisitExamData item)
        {
            try
            {
                using (EditPeselReportItem dlg = new EditPeselReportItem())
                {
                    dlg.LoadData(item);

                    return dlg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji danych");
                // Abort lets callers tell a failure apart from a user cancel.
                return DialogResult.Abort;
            }
        }

        #endregion

        #region Private - methods

        private void LoadData(NfzVisitExamData item)
        {
            _item = item;

            examCodeLabel.Text = item.VisitCodeValue;
            nameLabel.Text = item.VisitCodeName;            
            toolTip1.SetToolTip(nameLabel, item.VisitCodeName);
            quantityLabel.Text = item.Quantity.ToString();
            // Starts the editor at the current quantity, so pressing OK without changes keeps the
            // same value.
            userQuantityNumericUpDown.Value = item.Quantity;
        }

        private void EditGroupItem_OnOKButtonClicked()
        {
            try
            {
                _item.Quantity = (int)userQuantityNumericUpDown.Value;
                DialogResult = DialogResult.OK;
                
                Close();

                OnOKButtonClicked -= new OKButtonClicked(EditGroupItem_OnOKButtonClicked);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji");
            }
        }

        #endregion
    }
}
