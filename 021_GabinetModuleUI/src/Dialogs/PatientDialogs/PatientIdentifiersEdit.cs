/*
 * A dialog that lists a patient's identifiers in a grid and lets only their values be edited.
 * ShowEditDialog opens the grid and value column for editing, binds the patient's identifier list,
 * then shows the dialog modally. dataBound locks the value cells of rows whose identifier type has
 * one of four listed codes. It runs right after binding and again from the grid's
 * DataSourceChanged and DataBindingComplete events, so the locks are reapplied whenever the grid
 * is rebound. Clicking a row's image cell shows that identifier's info text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls.Dialogs;
using SelteTix;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    public partial class PatientIdentifiersEdit : UIBaseDialogOneButton
    {
        public PatientIdentifiersEdit()
        {
            InitializeComponent();
        }

        internal void ShowEditDialog(PatientToEdit _patientToEdit)
        {
    
            // The designer makes the grid and both text columns read-only; only the grid and the
            // value column are opened here, so identifier names stay locked.
            defaultDataGridView1.ReadOnly = false;
            this.valueDataGridViewTextBoxColumn.ReadOnly = false;
            this.identifierNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientIdentifierBindingSource.DataSource = _patientToEdit.Idientifiers;
            dataBound();
            this.ShowDialog();
           

        }

       

      

        private void defaultDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks in the image column react; clicks in other cells do nothing.
                if (e.ColumnIndex==InfoBitmap.Index)
                {
                    PatientIdentifier item =defaultDataGridView1.Rows[e.RowIndex].DataBoundItem as PatientIdentifier;
                    // Rows with no info text show no message.
                    if (item!=null && !string.IsNullOrEmpty(item.IdentifierInfo))
                    {
                        MpMessageBox.Show(item.IdentifierInfo, "Podpowiedź", MessageBoxButtons.OK,MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {

                SelteTix.SelteTix.LogError(ex, "Exception in PatientIdentifiersEdit.defaultDataGridView1_CellContentClick()");
            }
        }

        private void dataBound()
        {
            try
            {
                for (int i = 0; i < defaultDataGridView1.Rows.Count; i++)
                {
                    var item = defaultDataGridView1.Rows[i].DataBoundItem as PatientIdentifier;
                    // A null SsnType throws here; the exception is logged and the remaining rows
                    // are left unlocked.
                    if (item!=null)
                        if (item.SsnType.Code == "P" || item.SsnType.Code == "NN" || item.SsnType.Code == "NW" || item.SsnType.Code == "M")
                        {
                            // Cells[1] is the value column, second in the designer's column list,
                            // so these rows stay read-only although the column is editable.
                            defaultDataGridView1.Rows[i].Cells[1].ReadOnly = true;
                        }

              
                }
            }
            catch (Exception ex)
            {

                SelteTix.SelteTix.LogError(ex,"Exception in PatientIdientifiersEdit.defaultDataGridView1_RowsAdded");
            }
            
            
        }

        private void defaultDataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            dataBound();
        }

        private void defaultDataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataBound();
        }

        

    }
}
