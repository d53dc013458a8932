using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneLin.Data;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using NfzMessages.Interfaces;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Controls.Nfz {
    public class NfzVisitEdit : UserControl {
        
        public delegate void ValidationChanged(List<ValidationResult> result, ValidationResult.Level level, Image img);

        /// <summary>
        /// This event is fired when data is validated
        /// </summary>
        public ValidationChanged OnValidationChanged;
        #region variables

        private Control _control;
        private ISwiadUI _iSwiadUI;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor
        public NfzVisitEdit() {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the control.
        /// </summary>
        /// <param name="swiadUi">The ISwiadUI interface.</param>
        public bool InitializeControl(ISwiadUI swiadUi) {
            try {
                _iSwiadUI = swiadUi;

                _control = swiadUi.GetControl();
                _control.Dock = DockStyle.Fill;
                _iSwiadUI.OnValidationChanged += _iSwiadUI_OnValidationChanged;

                Controls.Clear();
                Controls.Add(_control);

                return true;
            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex);

                return false;
            }
        }

        void _iSwiadUI_OnValidationChanged(List<ValidationResult> result, ValidationResult.Level level, Image img) {
            if(OnValidationChanged!=null)
                OnValidationChanged(result,level,img);
        }

        #endregion

        #region ICD10

        internal void UpdateIcd10(AdvancedList<PatientIcd10Preview> list) {
            if (_iSwiadUI == null) return;

            PatientIcd10Preview icd = list.FirstOrDefault((i) => i.MainIcd10);
            var codeListNfz = new List<NfzIcd10>();
            list.Where(i => i.IsCoExisting).Take(3).Select(i => i.NfzIcd10).ToList().ForEach(codeListNfz.Add);

            _iSwiadUI.UpdateIcd10List(icd == null ? null : icd.NfzIcd10,
                                      codeListNfz.Count > 0 ? codeListNfz[0] : null,
                                      codeListNfz.Count > 1 ? codeListNfz[1] : null,
                                      codeListNfz.Count > 2 ? codeListNfz[2] : null);
        }

        #endregion


        #region ICD-9
        internal void Icd9Added(NfzIcd9 nfzIcd9) {
            _iSwiadUI.Icd9Added(nfzIcd9);
        }

        internal void Icd9Deleted(NfzIcd9 nfzIcd9) {
            _iSwiadUI.Icd9Deleted(nfzIcd9);
        }

        internal void Icd9Changed(NfzIcd9 nfzIcd9) {
            _iSwiadUI.Icd9Changed(nfzIcd9);
        }
        #endregion ICD-9

        internal void VisitBecomesPrescription() {
            _iSwiadUI.VisitBecomesPrescription();
        }

        internal void VisitStoppedBeingPrescription() {
            _iSwiadUI.VisitStoppedBeingPrescription();
        }


        /// <summary>
        /// Gets the validations results.
        /// </summary>
        public List<ValidationResult> ValidationResults {
            get {
                return _iSwiadUI.GetValidationResults();
        }
        }

        internal void InitializeIcd9(VisitEdit ve) {
            foreach (GabinetDAO.UIObjects.VisitIcd9 icd in ve.ICD9List.CurrentList) {
                if (icd.NfzIcd9 == null) {
                    if (icd.VisitIcd9ID > 0) {
                        var icd9 = ve.VisitNfzSettlement.Icd9List.CurrentList.FirstOrDefault(i => i.VisitIcd9Id == icd.VisitIcd9ID);
                        if (icd9 != null) {
                            icd.NfzIcd9 = icd9;
                            continue;
                        }
                    }
                    icd.NfzIcd9 = new NfzIcd9();
                    icd.NfzIcd9.Code = icd.Code;
                    icd.NfzIcd9.VisitIcd9Id = icd.VisitIcd9ID;
                    icd.NfzIcd9.Name = icd.Name;
                    icd.NfzIcd9.Quantity = 1;
                    Icd9Added(icd.NfzIcd9);
                }
            }
        }

        /// <summary>
        /// Refreshes the patient.
        /// </summary>
        public void RefreshPatient() {
            _iSwiadUI?.RefreshPatientData();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            SuspendLayout();
            // 
            // NfzVisitEdit
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            Name = "NfzVisitEdit";
            Size = new Size(696, 519);
            ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
