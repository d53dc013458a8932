/*
 * Shows queue items in a read-only modal preview. The static ShowPreviewDialog creates the dialog,
 * binds the list through loadData, shows it modally and disposes it afterwards. The footer shows
 * the total count after loading and the number of selected rows after each selection change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using NfzMessages.Queues;

namespace GabinetModule.UI.Dialogs.NFZ
{
    public partial class NfzQueueTermsPreview : UIBaseDialogOneButton
    {
        public NfzQueueTermsPreview()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Any exception while loading or showing is reported through the controls manager, and the
        /// method returns Abort instead of throwing.
        /// </summary>
        public static DialogResult ShowPreviewDialog(List<NfzQueueItem> items)
        {
            try
            {
                using (var dialog = new NfzQueueTermsPreview())
                {
                    dialog.loadData(items);
                    return dialog.ShowDialog();
                }

            }
            catch (Exception e)
            {
                renneMex.Controls.ControlsManager.CatchException(e, "Wystąpił błąd podczas wyświetlania danych");
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// A null list throws here, and ShowPreviewDialog turns that into Abort.
        /// </summary>
        private void loadData(List<NfzQueueItem> items)
        {
            this.itemsDataGridView.DataSource = new AlneLin.Data.AdvancedList<NfzQueueItem>(items);
            this.totalLabel.Text = items.Count.ToString();
        }

        private void itemsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                this.selectedLabel.Text = this.itemsDataGridView.SelectedRows.Count.ToString();
            }
            catch(Exception x)
            {
                // Errors are only logged, so the label keeps its previous value.
                SelteTix.SelteTix.LogError(x);
            }
        }
    }
}
