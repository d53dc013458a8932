/*
 * Handles the user dialog's events for prescription series, stamps and staff cells, and disposes
 * its components. The series handler writes the chosen series into the staff cell selected in the
 * cell combo box. It does nothing until _isSerieLoaded is set, so selection changes made while the
 * lists are being filled are ignored. The grid handler switches a cell's Active flag, and the
 * radio-button handler turns the three stamp boxes on or off together.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GabinetDAO.UIObjects.Staff;
using GabinetDAO.Common;

using renneMex.Resources;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetDAO.UIObjects.Prescriptions;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// Okno dialogowe służące nadawaniu użytkownikowi pieczęci
    /// </summary>
    public partial class NewUser : UIBaseDialog
    {
        void prescSerieComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if(!_isSerieLoaded)
                return ;

            if (prescStaffCellComboBox.SelectedItem == null) return;

            StaffCell cell = null;

            if (prescStaffCellComboBox.SelectedItem == null)
                cell = null;
            else
                cell = (StaffCell)prescStaffCellComboBox.SelectedItem;


            if (cell == null)
            {
                prescSerieComboBox.Enabled = false;
            }
            else
            {
                prescSerieComboBox.Enabled = true;
                // With no series selected, the cell's series is cleared to ID -1 and a null
                // object. Otherwise the ID and the object are both taken from the same selected
                // item, so they stay consistent.
                if (prescSerieComboBox.SelectedItem == null)
                {
                    cell.DefaultPrescriptionSerieID = -1;
                    cell.DefaultPrescriptionSerie = null;
                }
                else
                {
                    cell.DefaultPrescriptionSerieID = ((PrescriptionSerie)prescSerieComboBox.SelectedItem).PrescSerieID;
                    cell.DefaultPrescriptionSerie = (PrescriptionSerie)prescSerieComboBox.SelectedItem;
                }
            }
        }
      
        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The stamp boxes can only be edited while defaultRadioButton1 is checked.
            if (defaultRadioButton1.Checked)
            {
                stampTextBox1.Enabled = true;
                stampTextBox2.Enabled = true;
                stampTextBox3.Enabled = true;
               
            }
            else
            {
                stampTextBox1.Enabled = false;
                stampTextBox2.Enabled = false;
                stampTextBox3.Enabled = false;
            }
        }

        private void cellsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on a header row arrives with RowIndex -1 and has no bound StaffCell.
                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex == cellAssignColumn.Index)
                {
                    StaffCell cell = (StaffCell)cellsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    // Removing an assignment needs a Yes from the user, and No leaves Active true.
                    // Adding an assignment happens with no prompt.
                    if (cell.Active)
                    {
                        if (MpMessageBox.Show("Czy napewno chcesz usunąć powiązanie lekarza z komórką?", "Gabinet", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            cell.Active = false;
                    }
                    else
                        cell.Active = true;                    
                }
            }
            catch (Exception ex)
            {
                // Errors, such as a failed cast of the bound row item, are reported here so they
                // do not escape the event handler.
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }
        /// <summary>
        /// Zasoby wykorzystywane przez okno
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, but the base class is
            // always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
