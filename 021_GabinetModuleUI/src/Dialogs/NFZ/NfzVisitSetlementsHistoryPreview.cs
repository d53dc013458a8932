/*
 * Shows a visit settlement's history versions in a read-only grid, newest first. Selecting a row
 * loads that version's confirmation sets into the combo box and its sent XML into the XML preview.
 * Choosing a confirmation set shows it in the confirmation preview. ShowHistoryDialog is the entry
 * point: it builds the dialog, loads data, shows it modally and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelteTix;
using NfzMessages.Settlements;
using renneMex.Controls;

namespace GabinetModule.UI.Dialogs.NFZ
{
    public partial class NfzVisitSetlementsHistoryPreview : UIBaseDialogOneButton
    {
        public NfzVisitSetlementsHistoryPreview()
        {
            InitializeComponent();
        }

        private NfzMessages.Settlements.VisitSettlement _settlement;
        
       
        public static void ShowHistoryDialog(VisitSettlement settlement)
        {
            try
            {                
                using (NfzVisitSetlementsHistoryPreview dialog = new NfzVisitSetlementsHistoryPreview())
                {
                    // loadData always returns true here, so the dialog is shown whenever loading
                    // does not throw.
                    if (dialog.loadData(settlement))
                        dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas wyświetlania danych");
            }
        }

        private bool loadData(VisitSettlement settlement)
        {
            _settlement = settlement;
            // Sorting by descending ID puts the highest ID in the top row.
            versionsDataGridView.DataSource = new AlneLin.Data.AdvancedList<NfzVisitSettlementHistoryItem>(_settlement.History.OrderByDescending(h => h.ID).ToList());
            return true;
        }

        private void confirmVersionsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection clears the confirmation preview rather than leaving the
                // previous set on screen.
                if (confirmVersionsComboBox.SelectedItem == null)
                    nfzVisitSetConfirmPreview1.LoadData(null);
                else
                    nfzVisitSetConfirmPreview1.LoadData((NfzConfirmSet)confirmVersionsComboBox.SelectedItem);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown inside the preview control, not in a message box.
                SelteTix.SelteTix.LogError(ex);
                nfzVisitSetConfirmPreview1.DisplayError();
            }
        }

        private void versionsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current row, for example an empty history, only the XML preview is
                // reset; the combo box keeps its last items.
                if (versionsDataGridView.CurrentRow == null)
                {
                    setEmpty();
                    return;
                }
                NfzVisitSettlementHistoryItem historyItem = (NfzVisitSettlementHistoryItem)versionsDataGridView.CurrentRow.DataBoundItem;

                List<NfzConfirmSet> cSets = historyItem.ComfirmSets.OrderByDescending(c=>c.InputNfzId).ToList();
                confirmVersionsComboBox.DataSource = cSets;
                // With zero or one confirmation set the combo panel is hidden, though a single set
                // is still bound.
                confirmVersionsPanel.Visible = cSets.Count > 1;

                xmlPreview1.loadXml(historyItem.SentXmlData);  
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas wyświetlania danych");
            }
        }
        
        private void setEmpty()
        {
            xmlPreview1.loadXml(new System.Xml.Linq.XElement("komunikat"));
        }
    }
}
