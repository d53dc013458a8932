/*
 * Event handlers for the advanced patient search control. Picking an ICD-10 kind sets which ICD
 * range checkboxes can be used. A button shows or hides the term panel and reports the control's
 * new size. The term checkboxes switch their date pickers on and off, and the start date sets the
 * earliest allowed end date. Choosing a cell narrows the staff list to that cell; clearing it
 * lists the whole current institute.
 */
using System;
using System.Windows.Forms;

using GabinetDAO.UIObjects;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Staff;
using renneMex.Controls.Controls;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.UnitData;


namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class SearchAdvancedControl : UIControlBase
    {
        /// <summary>
        /// Both range checkboxes are unchecked on every change. With no kind selected or kind ID 1,
        /// both are also disabled. Kind ID 4 enables both, and any other kind enables only the
        /// "from" box.
        /// </summary>
        private void icd10Kinds1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (icd10Kinds1.SelectedIcd10Kind == null)
            {
                chbIcdFrom.Checked = false;
                chbIcdFrom.Enabled = false;
                chbIcdTo.Checked = false;
                chbIcdTo.Enabled = false;
                return;
            }
            if ((icd10Kinds1.SelectedIcd10Kind).Icd10KindID == 1)
            {
                chbIcdFrom.Checked = false;
                chbIcdFrom.Enabled = false;
                chbIcdTo.Checked = false;
                chbIcdTo.Enabled = false;
            }
            else if ((icd10Kinds1.SelectedIcd10Kind).Icd10KindID == 4)
            {
                chbIcdFrom.Checked = false;
                chbIcdFrom.Enabled = true;
                chbIcdTo.Checked = false;
                chbIcdTo.Enabled = true;
            }
            else
            {
                chbIcdFrom.Checked = false;
                chbIcdFrom.Enabled = true;
                chbIcdTo.Checked = false;
                chbIcdTo.Enabled = false;
            }
        }

        private void defaultButton7_Click(object sender, EventArgs e)
        {

            if (!defaultPanel10.Visible)
            {
                setTermsVisible(true);
            }
            else
            {
                setTermsVisible(false);
            }

            // Raised after the visibility switch so listeners get the size with the panel already
            // shown or hidden, and skipped when no handler is attached.
            if (OnMPSizeChanged != null)
                OnMPSizeChanged(this.GetSize());
        }

        private void dtTermFrom_ValueChanged(object sender, EventArgs e)
        {
            dtTermTo.MinDate = dtTermFrom.Value;
        }
        private void cbTermFrom_CheckedChanged(object sender, EventArgs e)
        {
            dtTermFrom.Enabled = cbTermFrom.Checked;
        }

        private void cbTermTo_CheckedChanged(object sender, EventArgs e)
        {
            dtTermTo.Enabled = cbTermTo.Checked;
        }

        private void cbCells_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCells.SelectedItem != null)
            {
                // The three string arguments go to the manager exactly as written.
                cbStaffCells.DataSource = StaffCellsManager.GetAllStaff_CellsByCell(((CellBase)cbCells.SelectedItem).CellID, "1","2","5");
                cbStaffCells.DisplayMember = "StaffFullNamename";
                wnCellSelected.Visible = true;
            }
            else
            {
                // With no cell selected, the staff list falls back to everyone in the current
                // institute, and SelectedIndex -1 leaves nothing preselected.
                cbStaffCells.DataSource = StaffManager.GetStaffByInstitute((int)(GabinetCurrent.CurrentInstitute.InstituteID));
                cbStaffCells.SelectedIndex = -1;
                wnCellSelected.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
