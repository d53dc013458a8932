/*
 * Shows a modal picker of every visit code held by a visit settlement. ShowSelectDialog stores the
 * settlement and the code to preselect, loadCodes binds the grid and moves to that code's row,
 * then the dialog opens. Both the OK button and a double-click on a cell go through accept, which
 * copies the current row's bound item into SelectedVisitCode and closes with OK. Setup errors are
 * reported and give Abort.
 */
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using NfzMessages.Settlements;
using System;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Controls.Controls;
using NfzMessages.Settlements;

namespace NfzSwiad_Common
{
    public partial class NfzVisitCodeSelect : BaseDialog
    {
        private VisitSettlement _visitSettlement;

        public NfzVisitCodeSelect()
        {
            InitializeComponent();

            // Routes OK through accept, so OK and double-click share the same check.
            OnOKButtonClicked += new OKButtonClicked(NfzVisitCodeSelect_OnOKButtonClicked);
        }

        public DialogResult ShowSelectDialog(VisitSettlement visitSettlement, NfzVisitCode visitCode)
        {
            try
            {
                _visitSettlement = visitSettlement;
                // Must be set before loadCodes, which reads it to pick the starting row.
                SelectedVisitCode = visitCode;

                loadCodes();              

                // Callers should check for OK before reading SelectedVisitCode; on Cancel or Abort
                // it still holds the code passed in.
                return ShowDialog();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas wybierania kodu świadczenia");
                return DialogResult.Abort;
            }
        }

        private NfzVisitCode _selectedVisitCode;
        public NfzVisitCode SelectedVisitCode
        {
            get { return _selectedVisitCode; }
            set { _selectedVisitCode = value; }
        }


        //pojedyncze zdarzenia

        private void NfzVisitCodeSelect_OnOKButtonClicked()
        {
            accept();
        }

        private void visitCodesDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            accept();
        }

        //pomocnicze funkcje

        private void loadCodes()
        {
            visitCodesDataGridView.DataSource = _visitSettlement.VisitCodes.AllVisitCodes;

            if (SelectedVisitCode != null)
            {
                // A code not in the list gives -1, which skips preselection and leaves the grid's
                // default row.
                int index = _visitSettlement.VisitCodes.AllVisitCodes.IndexOf(SelectedVisitCode);

                if (index >= 0)
                {
                    DataGridViewColumn firstColumn = visitCodesDataGridView.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    if (firstColumn != null)
                    {
                        // accept reads CurrentRow, which follows CurrentCell; Selected below only
                        // highlights the row.
                        visitCodesDataGridView.CurrentCell = visitCodesDataGridView.Rows[index].Cells[firstColumn.Index];
                    }
                    visitCodesDataGridView.Rows[index].Selected = true;
                }
            }
        }           

        private void accept()
        {
            try
            {
                if (visitCodesDataGridView.CurrentRow == null)
                {
                    // Happens when the list is empty; the dialog stays open.
                    MpMessageBox.Show("Nie wybrano kodu świadczenia");
                    return;
                }

                SelectedVisitCode = visitCodesDataGridView.CurrentRow.DataBoundItem as NfzVisitCode;
                DialogResult = DialogResult.OK;

                Close();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas wybierania kodu świadczenia");
            }
        }
    }
}
