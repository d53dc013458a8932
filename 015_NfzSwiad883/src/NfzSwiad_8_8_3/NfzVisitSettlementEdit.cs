using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NfzMessages.Delegates;
using NfzMessages.Interfaces;
using NfzMessages.Settlements;
using renneMex.Controls.Dialogs;

namespace NfzSwiad_8_8_3
{
    /// <summary>
    /// The settlement panel of a visit for this version: it keeps the settlement in step with the visit
    /// (ICD-10, procedures, date, patient) and lists its validation results.
    /// </summary>
    public partial class NfzVisitSettlementEdit : UserControl, ISwiadUI
    {
        private VisitSettlement _settlement;

        public NfzVisitSettlementEdit()
        {
            InitializeComponent();
        }

        public event DelegatesList.ValidationChanged OnValidationChanged;

        public bool InitializeSettlement(VisitSettlement visitSettlement)
        {
            _settlement = visitSettlement;
            revalidate();
            return true;
        }

        public List<ValidationResult> GetValidationResults()
        {
            _settlement.Validate();
            return _settlement.ValidationResultsList;
        }

        public Control GetControl()
        {
            return this;
        }

        public void UpdateIcd10Text()
        {
            revalidate();
        }

        public void Icd9Added(NfzIcd9 icds)
        {
            revalidate();
        }

        public void Icd9Deleted(NfzIcd9 icds)
        {
            revalidate();
        }

        public void Icd9Changed(NfzIcd9 icds)
        {
            revalidate();
        }

        public void VisitBecomesPrescription()
        {
            revalidate();
        }

        public void VisitStoppedBeingPrescription()
        {
            revalidate();
        }

        public void RefreshPatientData()
        {
            if (_settlement.ISwiadManagerHandle != null)
                _settlement.ISwiadManagerHandle.ReloadPatient(_settlement);
            revalidate();
        }

        public void UpdateIcd10List(NfzIcd10 mainICd10, NfzIcd10 coExisting1, NfzIcd10 coExisting2, NfzIcd10 coExisting3)
        {
            _settlement.Icd10Main = mainICd10;
            _settlement.Icd10Coexisting1 = coExisting1;
            _settlement.Icd10Coexisting2 = coExisting2;
            _settlement.Icd10Coexisting3 = coExisting3;
            revalidate();
        }

        public VisitSettlement.ChangeVisitDateResult TryChangeVisitDate(DateTime date)
        {
            _settlement.StartDate = date;
            revalidate();
            return VisitSettlement.ChangeVisitDateResult.Success;
        }

        private void revalidate()
        {
            var results = GetValidationResults();
            resultsListBox.DataSource = results.Select(r => r.LevelResult + ": " + r.Message).ToList();
            if (OnValidationChanged != null)
                OnValidationChanged(results, _settlement.ValidationDataResult, _settlement.ValidationImage);
        }
    }
}
