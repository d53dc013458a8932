/*
 * Lets the user pick one of the patient's identifiers in a combo box and view or edit its value in
 * a text box, both bound to one binding source so they share a current item. InitializePatient
 * binds that source to PatientEditObject.Idientifiers and picks the starting item, and ReadPatient
 * writes the selected item's SsnType back to the patient. Each selection change decides whether
 * the text box is editable and whether the generate button shows. For codes "P" and "M" it also
 * overwrites the value with one obtained through Delegates. Text edits raise the data-changed
 * notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.PatientDialogs;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.DataManagers.PatientDataManagers;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientIdentifiers : PatientBaseControl
    {

        public PatientIdentifiers()
        {
            InitializeComponent();
        }

        public override void InitializePatient()
        {
            // Rebinding first makes IndexOf in setPatientIdientifier search this patient's list.
            patientIdentifierBindingSource.DataSource = PatientEditObject.Idientifiers;
            PatientIdentifier ident = null;
            // Prefers the identifier whose SsnTypeID matches the patient's stored SsnType, then
            // the one with code "d" (any case); if neither exists, ident stays null and the
            // position is left unchanged.
            if (PatientEditObject.SsnType == null)
            {
                ident = PatientEditObject.Idientifiers.Where(d => d.SsnType.Code.ToLower() == "d").FirstOrDefault();
            }
            else
            {
                ident = PatientEditObject.Idientifiers.Where(d => d.SsnType.SsnTypeID == PatientEditObject.SsnType.SsnTypeID).FirstOrDefault();
                if (ident == null)
                {
                    ident = PatientEditObject.Idientifiers.Where(d => d.SsnType.Code.ToLower() == "d").FirstOrDefault();
                }
            }

            setPatientIdientifier(ident);
        }

        public bool HasPatientEvidenceIdOrPassport()
        {
            // True if any identifier with code "d" or "t" (compared case-insensitively) has a
            // non-empty value; an empty list gives false.
            return PatientEditObject.Idientifiers.Any(d => !string.IsNullOrEmpty(d.Value) && (d.SsnType.Code.ToLower() == "d" || d.SsnType.Code.ToLower() == "t"));
        }

        private void setPatientIdientifier(PatientIdentifier id)
        {
            if (id != null)
            {
                // IndexOf gives -1 when the item is not in the bound list, and the position is
                // then left alone.
                int p = patientIdentifierBindingSource.IndexOf(id);
                if (p >= 0)
                {
                    patientIdentifierBindingSource.Position = p;
                }
            }
        }

        public override void ReadPatient()
        {
            // With no selection the patient's SsnType is cleared rather than left at its old
            // value.
            if (ssnType.SelectedItem == null)
            {
                PatientEditObject.SsnType = null;
                return;
            }

            PatientEditObject.SsnType = (ssnType.SelectedItem as PatientIdentifier).SsnType;
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            try
            {
                using (PatientIdentifiersEdit pie = new PatientIdentifiersEdit())
                {
                    // Codes "P" and "M" are compared case-sensitively here, unlike "d" and "t"
                    // elsewhere; their values are refreshed so the dialog opens with the current
                    // ones.
                    PatientIdentifier p = PatientEditObject.Idientifiers.Where(d => d.SsnType.Code == "P").FirstOrDefault();
                    if (p != null)
                    {
                        p.Value = Delegates.GetPatientPeselFromEdit();
                    }

                    PatientIdentifier m = PatientEditObject.Idientifiers.Where(d => d.SsnType.Code == "M").FirstOrDefault();
                    if (m != null)
                    {
                        m.Value = Delegates.GetPatientFileIDFromEdit();
                    }

                    pie.ShowEditDialog(PatientEditObject);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported through ControlsManager instead of propagating to the
                // caller.
                ControlsManager.CatchException(ex, "Exception in PatientIdientifiers.kryptonButton1_Click", "Błąd podczas wyświetlania danych");
            }
        }

        public override List<string> GetValidationErrors()
        {
            // This control adds no rules, so the list is always empty.
            List<string> errors = new List<string>();

            return errors;
        }

        private PatientIdentifier SelectedIdientifier
        {
            get
            {
                if (ssnType.SelectedItem == null)
                {
                    return null;
                }
                // The as-cast also yields null when the selected item is not a PatientIdentifier.
                return ssnType.SelectedItem as PatientIdentifier;
            }
        }

        private void ssnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PatientIdentifier id = SelectedIdientifier;
            if (id == null)
            {
                ssnTextBox.Enabled = false;
                return;
            }
            ssnTextBox.Enabled = true;
            // For example, code "NN" makes isTextBoxEnabled return false, so the box is read-only
            // and the generate button shows only while the value is empty.
            ssnTextBox.ReadOnly = !(isTextBoxEnabled(id.SsnType));
            buttonSpecAny1.Visible = isButtonAnyVisible(id.SsnType) && string.IsNullOrEmpty(id.Value);
            if (id.SsnType.Code == "P")
            {
                string pesel = Delegates.GetPatientPeselFromEdit();
                // Assigns only when the value differs, so an unchanged value is not written again.
                if (pesel != id.Value)
                {
                    id.Value = pesel;
                }
            }

            if (id.SsnType.Code == "M")
            {
                string fileID = Delegates.GetPatientFileIDFromEdit();
                if (fileID != id.Value)
                {
                    id.Value = fileID;
                }
            }
        }

        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                SelectedIdientifier.Value = PatientsManager.GenerateIdientifier(SelectedIdientifier);
                // The value was set on the object directly, so bound controls are refreshed to
                // show it.
                patientIdentifierBindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in PatientIdientifiers.buttonSpecAny1_Click()", "Błąd podczas generowania identyfikatora");
            }
        }

        private bool isTextBoxEnabled(GabinetDAO.UIObjects.Dictionaries.SsnType sType)
        {
            // Values for these four codes are filled from elsewhere or generated, so the user
            // cannot type them.
            return !(sType.Code == "P" || sType.Code == "NN" || sType.Code == "NW" || sType.Code == "M");
        }

        private bool isButtonAnyVisible(GabinetDAO.UIObjects.Dictionaries.SsnType sType)
        {
            return sType.Code == "NN" || sType.Code == "NW";
        }

        private void ssnTextBox_TextChanged(object sender, EventArgs e)
        {
            // Also fires when binding sets Text, so switching identifiers can raise it.
            raiseDataChanged();
        }
    }
}
