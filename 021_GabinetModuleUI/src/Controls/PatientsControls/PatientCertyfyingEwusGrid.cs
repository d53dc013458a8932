/*
 * Lets the user add certifying documents for a patient's entitlement. The add button opens a
 * PatientCertifyingDocuments dialog seeded with the entitlement and patient set on this control,
 * and appends the resulting document to the list handed in through SetData. When AutoSave is on,
 * the document is also saved against PatientEntitlementId before it is appended. Callers should
 * call SetData and set Entitlement and PatientToEdit before the user clicks Add, plus
 * PatientEntitlementId when saving.
 */
namespace GabinetModule.UI.Controls.PatientsControls
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using ComponentFactory.Krypton.Toolkit;

    using AlneLin.Data;

    using renneMex.Controls;
    using renneMex.Controls.Dialogs;
    using renneMex.Controls.Controls;

    using GabinetDAO.DataManagers.PatientDataManagers;
    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Dictionaries;
    using GabinetDAO.UIObjects.Patients.Documents;

    using GabinetModule.UI.Dialogs.PatientDialogs;
    using GabinetModule.UI.Controls.PatientsControls;
    using GabinetModule.Events;

    public partial class PatientCertyfyingEwusGrid : UIControlBase
    {
        /// <summary>
        /// Entitlement row key passed to the save call; stays 0 until PatientEntitlementId is set.
        /// </summary>
        private int _patientEntitlementID;
        private AddRemoveList<PatientCertifyingDocument> _documents;
        private Entitlement _entitlement;
        /// <summary>
        /// When true, a confirmed dialog also persists the document immediately.
        /// </summary>
        private bool _autoSave;

        public PatientCertyfyingEwusGrid()
        {
            InitializeComponent();
        }
        #region Public Methods

        internal void SetData(AddRemoveList<PatientCertifyingDocument> documents)
        {
            _documents = documents;
        }

        internal void SetData(AddRemoveList<PatientCertifyingDocument> documents, List<PatientCheckEwusResult> list)
        {
            _documents = documents;
        }

        public Entitlement Entitlement
        {
            get { return _entitlement; }
            set { _entitlement = value; }
        }
        public bool AutoSave
        {
            get { return _autoSave; }
            set { _autoSave = value; }
        }
        #endregion

        #region Events
        private void addButton_Click(object sender, EventArgs e)
        {
            PatientCertifyingDocuments fDialog = new PatientCertifyingDocuments();

            fDialog.Entitlement = _entitlement;
            fDialog.PatientToEdit = PatientToEdit;

            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                // With AutoSave off, the save is skipped and the else branch raises the
                // entitlement-changed event. With it on, the event is raised only if the save
                // returns true; otherwise an error box is shown.
                if (_autoSave && !PatientsManager.SavePatientEntitlement(fDialog.Document, _patientEntitlementID))
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                }
                else
                {
                    GlobalEvents.RaiseOnCurrentPatientEntitlementsChanged();
                }

                // Runs whatever the save outcome. _documents must have been set through SetData,
                // or this line throws a NullReferenceException.
                _documents.AddObject(fDialog.Document);
                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
        }

        private void docsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
        }
        #endregion

        internal void SetEntitlement(Entitlement SelectedEntitlement)
        {
            _entitlement = SelectedEntitlement;
        }
        public int PatientEntitlementId
        {
            get { return _patientEntitlementID; }
            set { _patientEntitlementID = value; }
        }

        public GabinetDAO.UIObjects.PatientToEdit PatientToEdit { get; set; }
    }
}
