/*
 * Base WinForms panel for showing and editing one patient's data. SetPatient stores the patient,
 * forwards it to each child panel registered in ul, and then calls the InitializePatient hook that
 * subclasses override. CheckPatient replaces the patient only when its PatientD differs from the
 * one already held. The settings object with access rights is built lazily on first read. Text
 * changes raise the global current-patient-data-changed event.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetModule.Events;
using GabinetObjects;

#endregion

namespace GabinetModule.UI.Controls.PatientsControls
{
    public class PatientBaseControl : UIControlBase
    {
        /// <summary>
        /// Stays null until the ControlSettingsObject getter first calls CreateSettingsObject.
        /// </summary>
        private ControlSettings _controlSettingsObject;
        private PatientToEdit _patientToEdit;
        private IContainer components;

        /// <summary>
        /// Child panels keyed by type. SetPatient forwards the patient to every entry, so
        /// subclasses add their nested panels here.
        /// </summary>
        protected Dictionary<ControlType, PatientBaseControl> ul = new Dictionary<ControlType, PatientBaseControl>();

        public PatientBaseControl()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     czyści patienta
        /// </summary>
        public virtual void ClearPatient()
        {
            _patientToEdit = null;
        }

        public void TextBox_TextChanged(object sender, System.EventArgs e)
        {
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        /// <summary>
        /// A null patient is ignored. For example, if the control holds PatientD 5 and the new
        /// patient has 5, nothing happens. If the new one has 7, the old patient is cleared and the
        /// new one is set. If the control holds none, the patient is set directly.
        /// </summary>
        public static void CheckPatient(PatientBaseControl control, PatientToEdit patient)
        {
            if (patient == null)
                return;

            // The SetPatient call below only runs if ClearPatient leaves PatientEditObject null.
            // An override that skips the base call would keep the old patient.
            if (control.PatientEditObject != null && control.PatientEditObject.PatientD != patient.PatientD)
                control.ClearPatient();

            if (control.PatientEditObject == null)
                control.SetPatient(patient);
        }

        /// <summary>
        ///     ustawia aktualnego pacjenta
        /// </summary>
        /// <param name="patientToEdit"></param>
        public void SetPatient(PatientToEdit patientToEdit)
        {
            // The patient is stored before the children and the hook run, so InitializePatient can
            // read PatientEditObject.
            _patientToEdit = patientToEdit;
            foreach (var childControl in ul)
            {
                childControl.Value.SetPatient(patientToEdit);
            }

            InitializePatient();
        }

        public virtual List<string> GetValidationErrors()
        {
            return new List<string>();
        }

        public virtual void ReadPatient()
        {
        }

        /// <summary>
        ///     odczytuje dane pacjenta
        /// </summary>
        public virtual void InitializePatient()
        {
        }

        /// <summary>
        ///     obiekt przechowujący ustawienia kontrolki
        /// </summary>
        public ControlSettings ControlSettingsObject
        {
            get
            {
                if (_controlSettingsObject == null)
                {
                    CreateSettingsObject();
                }

                return _controlSettingsObject;
            }
        }

        /// <summary>
        ///     pacjent
        /// </summary>
        public PatientToEdit PatientEditObject
        {
            get { return _patientToEdit; }
            set { _patientToEdit = value; }
        }

        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();
            // The field is assigned first. Otherwise each ControlSettingsObject read below would
            // find it null and call CreateSettingsObject again.
            _controlSettingsObject = new ControlSettings();
            // Action 1 (viewing medical data) lists rights "(2)" and "(2a)". Action 2 (editing)
            // lists only "(2a)".
            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(2)");
            ControlSettingsObject.AccessAction1Rights.Add("(2a)");
            ControlSettingsObject.AccessAction1Description = "podglądu danych medycznych pacjenta";
            ControlSettingsObject.AccessAction2Rights = new List<string>();
            ControlSettingsObject.AccessAction2Rights.Add("(2a)");
            ControlSettingsObject.AccessAction2Description = "edycji danych medycznych pacjenta";
        }

        protected void raiseDataChanged()
        {
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // PatientBaseControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Name = "PatientBaseControl";
            Size = new Size(441, 239);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Keys for the ul dictionary of child panels.
        /// </summary>
        protected enum ControlType
        {
            PatientFileDataControl = 0,
            PatientEntitlements = 1,
            PatientAdditionalData = 2,
            PatientPrescriptionsDataControl = 3,
            PatientAddressControl = 4
        }
    }
}
