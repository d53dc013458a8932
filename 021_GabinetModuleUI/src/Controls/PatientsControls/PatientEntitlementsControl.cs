/*
 * Shows a patient's entitlements in an upper grid and, in a tabbed area below, the eWUŚ check
 * results and certifying documents for the selected entitlement. InitializePatient binds the upper
 * grid to PatientEditObject's current entitlement list and publishes a delegate that reads it
 * back; the constructor publishes a similar delegate for the eWUŚ grid. Each selection change
 * rebuilds the lower area from the selected entitlement. The add, edit, delete and eWUŚ-add
 * handlers change PatientEditObject, then call raiseDataChanged, and send any exception to
 * ControlsManager.CatchException with a user-facing message.
 */
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetModule.Events.Delegates;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.PatientDialogs;
using SelteTix;
using NfzeWUS;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlneLin.Data;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.Common;

namespace GabinetModule.UI.Controls.PatientsControls
{
    /// <summary>
    /// Kontrolka zobrazuje uprawnienia pacjenta
    /// </summary>
    public partial class PatientEntitlementsControl : PatientBaseControl
    {
        #region Constructor

        /// <summary>
        /// Sets the icons for the preview and save image columns after InitializeComponent has
        /// created them, since the designer gives those columns no image.
        /// </summary>
        public PatientEntitlementsControl()
        {
            InitializeComponent();
            previewColumn.Image = MPIcons.XMLFileHS;
            saveColumn.Image = Resources.saveHS;
            // The "Dodaj" button on the eWUŚ page is shown only when CommonGabinetSettings.UseNfz
            // is true.
            buttonSpecAny1.Visible = CommonGabinetSettings.UseNfz;

            // The delegate reads the grid's DataSource at call time, so it always sees the list
            // set most recently in SelectionChanged or after a new check. When no row is selected
            // the source is an empty AdvancedList<PatientCheckEwusResult>.
            Delegates.GetPatientCheckEwusResultFromEdit = () 
                => (AdvancedList<PatientCheckEwusResult>)ewusDataGridView.DataSource;
        }

        #endregion

        #region methods

        /// <summary>
        /// Binds the entitlement grid to the list being edited. The published delegate casts the
        /// grid's DataSource when it is called, so it returns whatever list is bound at that
        /// moment.
        /// </summary>
        public override void InitializePatient()
        {
            entitlementsDataGridView.DataSource = PatientEditObject.PatientEntitlements.CurrentList;
            Delegates.GetPatientEntitlementsFromEdit = () => (AdvancedList<PatientEntitlement>)entitlementsDataGridView.DataSource;
        }

        /// <summary>
        /// Rebuilds the lower tabs for the current row. If there is no row, both lower grids get
        /// empty lists and the documents grid is disabled. If the row's item is not a
        /// PatientEntitlement, only the buttons are updated.
        /// </summary>
        private void entitlementsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (entitlementsDataGridView.CurrentRow == null)
            {
                ewusDataGridView.DataSource = new AdvancedList<PatientCheckEwusResult>(new List<PatientCheckEwusResult>());
                patientCertyfyingDocumentsGrid1.SetData(new AddRemoveList<PatientCertifyingDocument>(new List<PatientCertifyingDocument>()));
                patientCertyfyingDocumentsGrid1.Enabled = false;
            }
            else
            {
                var selectedEntitlement = entitlementsDataGridView.CurrentRow.DataBoundItem as PatientEntitlement;
                if (selectedEntitlement != null)
                {
                    // Code "U" shows the eWUŚ page in tab mode and fills it with a fresh list over
                    // PatientEditObject.EwusChecks. Any other code hides that page, shows only the
                    // documents page and leaves the eWUŚ grid's source unchanged.
                    if (selectedEntitlement.EntitlementCode == "U")
                    {
                        kryptonPage2.Text = "Inne dokumenty";
                        defaultNavigator1.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarTabGroup;
                        ewusDataGridView.DataSource = new AdvancedList<PatientCheckEwusResult>(PatientEditObject.EwusChecks);
                        kryptonPage1.Visible = true;
                    }
                    else
                    {
                        kryptonPage2.Text = "Dokumenty potwierdzające";
                        // Page 2 is selected before page 1 is hidden, so the page that stays
                        // visible is also the selected one.
                        defaultNavigator1.SelectedPage = kryptonPage2;
                        kryptonPage1.Visible = false;
                        defaultNavigator1.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Group;
                    }
                    
                    // The documents grid gets the entitlement's own CertyfyingDocuments collection
                    // and its Entitlement value, and is enabled in both branches.
                    patientCertyfyingDocumentsGrid1.SetData(selectedEntitlement.CertyfyingDocuments);
                    patientCertyfyingDocumentsGrid1.Enabled = true;
                    patientCertyfyingDocumentsGrid1.Entitlement = selectedEntitlement.Entitlement;
                }
            }
            // Runs on every selection change, including when no row is current, so the edit and
            // delete buttons always follow the grid's state.
            entitlementsDataGridView.SetEnableControl(editButton, deleteButton);
        }


        /// <summary>
        /// Opens the add dialog. A null result adds nothing and raises no change; any other result
        /// is added to PatientEntitlements.
        /// </summary>
        private void addDeclButton_Click(object sender, EventArgs e)
        {
            try
            {
                var newEntitlement = AddEditPatientEntitlement.AddNewPatientEntitlement(PatientEditObject, true);
                if (newEntitlement != null)
                {
                    PatientEditObject.PatientEntitlements.AddObject(newEntitlement);
                    raiseDataChanged();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in PatientEntitlementsControl.addDeclButton_Click()", "Błąd podczas dodawania uprawnienia");
            }
        }

        /// <summary>
        /// Runs an eWUŚ check for the patient. The result is added to EwusChecks only when a
        /// response came back and SaveEwusConfirmation returned true. A null response or a failed
        /// save leaves the list and the grid as they were.
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                var nfzEwusResponse = AddEwus.AddEwusRun(PatientEditObject);

                if (nfzEwusResponse != null)
                {
                    var confirmationSaveResult = PatientsManager.SaveEwusConfirmation(nfzEwusResponse, PatientEditObject.PatientD,nfzEwusResponse.Login);

                    if (confirmationSaveResult)
                    {
                        // The new row copies its fields from the response, and AddRec is set to
                        // null.
                        PatientEditObject.EwusChecks.Add(new PatientCheckEwusResult
                        {
                            Result = nfzEwusResponse.Result,
                            Exists = nfzEwusResponse.ExistsInCwu,
                            RequestDate = nfzEwusResponse.OperationDateTime,
                            RequestId = nfzEwusResponse.RequestId,
                            Pesel = nfzEwusResponse.Pesel,
                            Name = nfzEwusResponse.Name,
                            Surname = nfzEwusResponse.Surname,
                            Insured = nfzEwusResponse.Insured,
                            Date = nfzEwusResponse.InsuranceDate,
                            AddRec = null
                        });
                        raiseDataChanged();
                        // Rebinds the grid to a new list wrapper so the added check appears; the
                        // constructor's delegate will then return this new list.
                        ewusDataGridView.DataSource = new AdvancedList<PatientCheckEwusResult>(PatientEditObject.EwusChecks);
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in PatientEntitlementsControl.buttonSpecAny1_Click()", "Błąd podczas dodawania eWUŚ");
            }
        }

        /// <summary>
        /// Does nothing when no row is current. After a confirmed edit, it redraws the grid and
        /// passes the possibly changed Entitlement value to the documents grid.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (entitlementsDataGridView.CurrentRow == null)
                    return;
                var currentEntitlement = entitlementsDataGridView.CurrentRow.DataBoundItem as PatientEntitlement;
                if (AddEditPatientEntitlement.EditPatientEntitlement(currentEntitlement, PatientEditObject))
                {
                    entitlementsDataGridView.Refresh();
                    patientCertyfyingDocumentsGrid1.Entitlement = currentEntitlement.Entitlement;
                    raiseDataChanged();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in PatientEntitlementsControl.editButton_Click()", "Błąd podczas edycji uprawnienia");
            }
        }

        /// <summary>
        /// Deletes the current entitlement only if the user answers Yes in the confirmation box.
        /// Any other answer changes nothing.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (entitlementsDataGridView.CurrentRow == null)
                    return;
                var currentEntitlement = entitlementsDataGridView.CurrentRow.DataBoundItem as PatientEntitlement;
                if (MpMessageBox.Show("Czy napewno chcesz usunąć uprawnienie z danych pacjenta?", "Gabinet",MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    PatientEditObject.PatientEntitlements.DeleteObject(currentEntitlement);
                    raiseDataChanged();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in PatientEntitlementsControl.deleteButton_Click()", "Błąd podczas usuwania uprawnienia");
            }
        }

        #endregion

        private void ewusButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicks on the header row (RowIndex −1) are ignored. Both image columns load the stored
        /// XML file identified by EwusFileIdx.
        /// </summary>
        private void ewusDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex == previewColumn.Index)
                {
                    var ewusResult = (PatientCheckEwusResult)ewusDataGridView.Rows[e.RowIndex].DataBoundItem;
                    var xmlDocument = FileManager.GetXElementFile((long)ewusResult.EwusFileIdx);
                    // The preview column opens the loaded XML in a preview dialog.
                    XmlPreviewDialog.ShowPreviewDialog(xmlDocument);
                }

                if (e.ColumnIndex == saveColumn.Index)
                {
                    var ewusResult = (PatientCheckEwusResult)ewusDataGridView.Rows[e.RowIndex].DataBoundItem;
                    var xmlDocument =  FileManager.GetXElementFile((long)ewusResult.EwusFileIdx);
                    // The save column saves the loaded XML under the check's RequestId; for
                    // example, RequestId 123 gives the file name "123.xml".
                    FileSaveManager.SaveXmlFile(xmlDocument, string.Format("{0}.xml", ewusResult.RequestId));
                }

            }
            catch (Exception ex)
            {
                // Any failure while loading, showing or saving the file is reported through the
                // same exception handler used by the other click handlers.
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }

        /// <summary>
        /// Only data cells in the status column get a tooltip, and its text is the row's EwusText.
        /// </summary>
        private void ewusDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == resultColumn.Index)
                    e.ToolTipText = ((PatientCheckEwusResult)ewusDataGridView.Rows[e.RowIndex].DataBoundItem).EwusText;
            }
            catch (Exception ex)
            {
                // Errors here are only logged through SelteTix.LogError and no message is shown to
                // the user.
                SelteTix.SelteTix.LogError(ex);
            }
        }


    }
}
