/*
 * Edits and prints a patient's three authorisations: for health information, for viewing medical
 * documentation, and in case of death. Each one is stored on PatientEditObject as a nullable flag
 * plus a name, surname, PESEL and address. InitializePatient copies these values into the radio
 * buttons and text boxes, and ReadPatient copies the screen back, so edits reach PatientEditObject
 * only when ReadPatient runs. In each section the "no information" radio maps to null, the
 * authorising radio maps to true, and the "nobody" radio maps to false. CheckedChanged handlers
 * enable the text boxes and print buttons to match the radios and raise CurrentPatientDataChanged.
 * The print handlers build a document from the values currently on screen and show a print dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Controls.Prints.Authorisations;
using GabinetModule.UI.Dialogs;

namespace GabinetModule.UI.Controls.PatientsControls
{
    /// <summary>
    /// One of the patient editor pages; PatientEditObject comes from PatientBaseControl, and this
    /// class overrides the load (InitializePatient) and store (ReadPatient) steps for the
    /// authorisation fields.
    /// </summary>
    public class PatientAuthoritiesControl : PatientBaseControl
    {
        private IContainer components;
        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private renneMex.Controls.Controls.DefaultHeaderPanel defaultHeaderPanel1;
        /// <summary>
        /// Print button of the health-information section; it starts disabled and becomes Container
        /// or False as authInfNaNCheckBox changes.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup printInfSpecHeaderGroup;
        /// <summary>
        /// "No information" option of the health-information section; when checked, ReadPatient
        /// stores AuthInf as null.
        /// </summary>
        private renneMex.Controls.Controls.DefaultRadioButton authInfNaNCheckBox;
        /// <summary>
        /// "Nobody" option; this field is not read directly, since ReadPatient derives false from
        /// authInfCheckBox being unchecked while the NaN radio is also unchecked.
        /// </summary>
        private renneMex.Controls.Controls.DefaultRadioButton authInfNoneCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox authInfAddressTextBox;
        private renneMex.Controls.Controls.DefaultTextBox authInfPeselTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel29;
        private renneMex.Controls.Controls.DefaultTextBox authInfSurnameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel28;
        private renneMex.Controls.Controls.DefaultTextBox authInfNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel27;
        /// <summary>
        /// Authorising radio of the health-information section; its state decides both AuthInf and
        /// whether the four text boxes below are enabled.
        /// </summary>
        private renneMex.Controls.Controls.DefaultRadioButton authInfCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel30;
        private renneMex.Controls.Controls.DefaultHeaderPanel defaultHeaderPanel2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup printDeadSpecHeaderGroup;
        private renneMex.Controls.Controls.DefaultRadioButton authDeadNaNCheckBox;
        private renneMex.Controls.Controls.DefaultRadioButton authDeadNoneCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox authDeadAddressTextBox;
        private renneMex.Controls.Controls.DefaultTextBox authDeadPeselTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel36;
        private renneMex.Controls.Controls.DefaultTextBox authDeadSurnameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel37;
        private renneMex.Controls.Controls.DefaultTextBox authDeadNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel38;
        private renneMex.Controls.Controls.DefaultRadioButton authDeadCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel35;
        private renneMex.Controls.Controls.DefaultHeaderPanel defaultHeaderPanel3;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup printDocSpecHeaderGroup;
        private renneMex.Controls.Controls.DefaultRadioButton authDocNaNCheckBox;
        private renneMex.Controls.Controls.DefaultRadioButton authDocNoneCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox authDocAddressTextBox;
        private renneMex.Controls.Controls.DefaultTextBox authDocPeselTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel32;
        private renneMex.Controls.Controls.DefaultTextBox authDocSurnameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel33;
        private renneMex.Controls.Controls.DefaultTextBox authDocNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel34;
        private renneMex.Controls.Controls.DefaultRadioButton authDocCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel31;
        /// <summary>
        /// Header button that copies the health-information person into all three sections.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
        /// <summary>
        /// Header button that prints the health-information and documentation authorisations
        /// together; it is enabled only while both of those sections' print buttons are not False.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup2;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public PatientAuthoritiesControl()
        {
            // Builds the three header panels with their default states: NaN radios checked, text
            // boxes and print buttons disabled, and the death panel hidden.
            InitializeComponent();
        }

        /// <summary>
        /// Writes the death, documentation and health-information sections from the screen into
        /// PatientEditObject, one section at a time and with the same rules for each.
        /// </summary>
        public override void ReadPatient()
        {
            //
            // Upoważnienie na wypadek śmierci
            //
            if(authDeadNaNCheckBox.Checked)
            {
                // A checked "no information" radio stores null whatever the other radios show.
                PatientEditObject.AuthDead = null;
            }
            else
            {
                // Otherwise the authorising radio decides: checked gives true, and unchecked (the
                // "nobody" choice) gives false.
                PatientEditObject.AuthDead = authDeadCheckBox.Checked;
            }
            // The person's details are kept only when the flag is true; for null or false every
            // text field is stored as an empty string, so text left in disabled boxes is dropped.
            // For example, "nobody" with an old surname still typed saves AuthDead = false and
            // AuthDeadSurname = "".
            PatientEditObject.AuthDeadAddress = PatientEditObject.AuthDead != null && (bool)PatientEditObject.AuthDead ? authDeadAddressTextBox.Text : string.Empty;
            PatientEditObject.AuthDeadName = PatientEditObject.AuthDead != null && (bool)PatientEditObject.AuthDead ? authDeadNameTextBox.Text : string.Empty;
            PatientEditObject.AuthDeadSurname = PatientEditObject.AuthDead != null && (bool)PatientEditObject.AuthDead ? authDeadSurnameTextBox.Text : string.Empty;
            PatientEditObject.AuthDeadPesel = PatientEditObject.AuthDead != null && (bool)PatientEditObject.AuthDead ? authDeadPeselTextBox.Text : string.Empty;

            //
            // Upoważnienie wgląd do dokumentacji medycznej
            //
            if(authDocNaNCheckBox.Checked)
            {
                PatientEditObject.AuthDoc = null;
            }
            else
            {
                PatientEditObject.AuthDoc = authDocCheckBox.Checked;
            }
            PatientEditObject.AuthDocAddress = PatientEditObject.AuthDoc != null && (bool)PatientEditObject.AuthDoc ? authDocAddressTextBox.Text : string.Empty;
            PatientEditObject.AuthDocName = PatientEditObject.AuthDoc != null && (bool)PatientEditObject.AuthDoc ? authDocNameTextBox.Text : string.Empty;
            PatientEditObject.AuthDocPesel = PatientEditObject.AuthDoc != null && (bool)PatientEditObject.AuthDoc ? authDocPeselTextBox.Text : string.Empty;
            PatientEditObject.AuthDocSurname = PatientEditObject.AuthDoc != null && (bool)PatientEditObject.AuthDoc ? authDocSurnameTextBox.Text : string.Empty;

            //
            // Upoważnienie uzyskiwania informacji o stanie zdrowia
            //
            if(authInfNaNCheckBox.Checked)
            {
                PatientEditObject.AuthInf = null;
            }
            else
            {
                PatientEditObject.AuthInf = authInfCheckBox.Checked;
            }
            PatientEditObject.AuthInfAddress = PatientEditObject.AuthInf != null && (bool)PatientEditObject.AuthInf ? authInfAddressTextBox.Text : string.Empty;
            PatientEditObject.AuthInfName = PatientEditObject.AuthInf != null && (bool)PatientEditObject.AuthInf ? authInfNameTextBox.Text : string.Empty;
            PatientEditObject.AuthInfPesel = PatientEditObject.AuthInf != null && (bool)PatientEditObject.AuthInf ? authInfPeselTextBox.Text : string.Empty;
            PatientEditObject.AuthInfSurname = PatientEditObject.AuthInf != null && (bool)PatientEditObject.AuthInf ? authInfSurnameTextBox.Text : string.Empty;
        }

        /// <summary>
        /// Loads PatientEditObject into the screen. Setting Checked fires the CheckedChanged
        /// handlers whenever the value changes, so loading also enables or disables text boxes and
        /// print buttons and raises CurrentPatientDataChanged.
        /// </summary>
        public override void InitializePatient()
        {
            //
            // Upoważnienie uzyskiwania informacji o stanie zdrowia
            //
            if(PatientEditObject.AuthInf != null && (bool)PatientEditObject.AuthInf)
            {
                // True selects the authorising radio and shows the stored person; the other two
                // radios are cleared explicitly.
                authInfCheckBox.Checked = true;
                authInfNoneCheckBox.Checked = false;
                authInfNaNCheckBox.Checked = false;
                
                authInfAddressTextBox.Text = PatientEditObject.AuthInfAddress;
                authInfNameTextBox.Text = PatientEditObject.AuthInfName;
                authInfPeselTextBox.Text = PatientEditObject.AuthInfPesel;
                authInfSurnameTextBox.Text = PatientEditObject.AuthInfSurname;
            }
            else
            {
                authInfCheckBox.Checked = false;
                // False selects "nobody" and null selects "no information"; exactly one of these
                // two lines sets true.
                authInfNoneCheckBox.Checked = PatientEditObject.AuthInf != null;
                authInfNaNCheckBox.Checked = PatientEditObject.AuthInf == null;
                
                // The boxes are cleared so that details from a previously loaded patient do not
                // remain on screen.
                authInfAddressTextBox.Text = string.Empty;
                authInfNameTextBox.Text = string.Empty;
                authInfPeselTextBox.Text = string.Empty;
                authInfSurnameTextBox.Text = string.Empty;
            }

            //
            // Upoważnienie wgląd do dokumentacji medycznej
            //
            if(PatientEditObject.AuthDoc != null && (bool)PatientEditObject.AuthDoc)
            {
                authDocCheckBox.Checked = true;
                authDocNoneCheckBox.Checked = false;
                authDocNaNCheckBox.Checked = false;
                
                authDocAddressTextBox.Text = PatientEditObject.AuthDocAddress;
                authDocNameTextBox.Text = PatientEditObject.AuthDocName;
                authDocPeselTextBox.Text = PatientEditObject.AuthDocPesel;
                authDocSurnameTextBox.Text = PatientEditObject.AuthDocSurname;
            }
            else
            {
                authDocCheckBox.Checked = false;
                authDocNoneCheckBox.Checked = PatientEditObject.AuthDoc != null;
                authDocNaNCheckBox.Checked = PatientEditObject.AuthDoc == null;
                
                authDocAddressTextBox.Text = string.Empty;
                authDocNameTextBox.Text = string.Empty;
                authDocPeselTextBox.Text = string.Empty;
                authDocSurnameTextBox.Text = string.Empty;
            }

            //
            // Upoważnienie na wypadek śmierci
            //
            if(PatientEditObject.AuthDead != null && (bool)PatientEditObject.AuthDead)
            {
                authDeadCheckBox.Checked = true;
                authDeadNoneCheckBox.Checked = false;
                authDeadNaNCheckBox.Checked = false;
                
                authDeadAddressTextBox.Text = PatientEditObject.AuthDeadAddress;
                authDeadNameTextBox.Text = PatientEditObject.AuthDeadName;
                authDeadPeselTextBox.Text = PatientEditObject.AuthDeadPesel;
                authDeadSurnameTextBox.Text = PatientEditObject.AuthDeadSurname;
            }
            else
            {
                authDeadCheckBox.Checked = false;
                authDeadNoneCheckBox.Checked = PatientEditObject.AuthDead != null;
                authDeadNaNCheckBox.Checked = PatientEditObject.AuthDead == null;
                
                authDeadAddressTextBox.Text = string.Empty;
                authDeadNameTextBox.Text = string.Empty;
                authDeadPeselTextBox.Text = string.Empty;
                authDeadSurnameTextBox.Text = string.Empty;
            }

            // This runs after all three sections, so the print buttons it reads already reflect
            // the NaN radios as just set. Container counts as enabled: for example, health
            // information Container and documentation False gives False.
            buttonSpecHeaderGroup2.Enabled = printInfSpecHeaderGroup.Enabled != ComponentFactory.Krypton.Toolkit.ButtonEnabled.False && printDocSpecHeaderGroup.Enabled != ComponentFactory.Krypton.Toolkit.ButtonEnabled.False
                ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.True
                : ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
        }

       
        /// <summary>
        /// Takes the person typed in the health-information section and reuses it in every section.
        /// </summary>
        private void buttonSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
            // The four texts are read before pasteToAll writes into the same boxes.
            string name_copy = authInfNameTextBox.Text;
            string surname_copy = authInfSurnameTextBox.Text;
            string pesel_copy = authInfPeselTextBox.Text;
            string adres_copy = authInfAddressTextBox.Text;

            // pasteToAll checks the authorising radios, so their handlers enable the text boxes
            // before the texts are filled in.
            pasteToAll(name_copy, surname_copy, pesel_copy, adres_copy);
            // Recomputes the combined print button from the current state of the two section print
            // buttons.
            buttonSpecHeaderGroup2.Enabled = printInfSpecHeaderGroup.Enabled != ComponentFactory.Krypton.Toolkit.ButtonEnabled.False && printDocSpecHeaderGroup.Enabled != ComponentFactory.Krypton.Toolkit.ButtonEnabled.False
                ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.True
                : ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        /// <summary>
        /// Prints one combined document covering both the health-information and the documentation
        /// authorisations from the current screen values, without first storing them through
        /// ReadPatient.
        /// </summary>
        private void buttonSpecHeaderGroup2_Click(object sender, EventArgs e)
        {
            AuthorisationInf authorisationInf = new AuthorisationInf();
            // The first argument is the clinic's CellCityToPrescription followed by today's short
            // date in the current culture. The patient's name, PESEL and address come from the
            // Delegates getters, and each section passes its flag, "name surname", PESEL and
            // address.
            authorisationInf.setAuthorisation(string.Format("{0}, {1}", GabinetCurrent.CellCityToPrescription, DateTime.Now.ToShortDateString()), string.Format("{0} {1}", Delegates.GetPatientNameFromEdit(), Delegates.GetPatientSurnameFromEdit()), Delegates.GetPatientPeselFromEdit(), Delegates.GetPatientFormattedAddressFromEdit(), authInfCheckBox.Checked, string.Format("{0} {1}", authInfNameTextBox.Text, authInfSurnameTextBox.Text), authInfPeselTextBox.Text, authInfAddressTextBox.Text, authDocCheckBox.Checked, string.Format("{0} {1}", authDocNameTextBox.Text, authDocSurnameTextBox.Text), authDocPeselTextBox.Text, authDocAddressTextBox.Text);
            // The print helper is disposed as soon as the dialog returns.
            using (FlowDocumentPrint flowDocumentPrint = new FlowDocumentPrint())
            {
                flowDocumentPrint.ShowPrintDialog(authorisationInf.Document, "Upoważnienie");
            }
        }

        /// <summary>
        /// Prints only the death authorisation. The arguments are built as in the combined print,
        /// and authDeadCheckBox.Checked is passed as the flag, so "nobody" is printed as false.
        /// </summary>
        private void printDeadSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            AuthorizationDead authorisationDead = new AuthorizationDead();
            authorisationDead.setAuthorisation(string.Format("{0}, {1}", GabinetCurrent.CellCityToPrescription, DateTime.Now.ToShortDateString()), string.Format("{0} {1}", Delegates.GetPatientNameFromEdit(), Delegates.GetPatientSurnameFromEdit()), Delegates.GetPatientPeselFromEdit(), Delegates.GetPatientFormattedAddressFromEdit(), authDeadCheckBox.Checked, string.Format("{0} {1}", authDeadNameTextBox.Text, authDeadSurnameTextBox.Text), authDeadPeselTextBox.Text, authDeadAddressTextBox.Text);
            using (FlowDocumentPrint flowDocumentPrint = new FlowDocumentPrint())
            {
                flowDocumentPrint.ShowPrintDialog(authorisationDead.Document, "Upoważnienie");
            }
        }

        /// <summary>
        /// Keeps the death print button disabled while "no information" is chosen; this section is
        /// not part of the combined print, so only its own button changes.
        /// </summary>
        private void authDeadNaNCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Container rather than True lets the header group decide the enabled look, and the
            // combined-button checks treat it as enabled.
            printDeadSpecHeaderGroup.Enabled = authDeadNaNCheckBox.Checked
                ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.False
                : ComponentFactory.Krypton.Toolkit.ButtonEnabled.Container;
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        /// <summary>
        /// Prints only the documentation authorisation from the current screen values, in the same
        /// way as the death print.
        /// </summary>
        private void printDocSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            AuthorisationDoc authorisationDoc = new AuthorisationDoc();
            authorisationDoc.setAuthorisation(string.Format("{0}, {1}", GabinetCurrent.CellCityToPrescription, DateTime.Now.ToShortDateString()), string.Format("{0} {1}", Delegates.GetPatientNameFromEdit(), Delegates.GetPatientSurnameFromEdit()), Delegates.GetPatientPeselFromEdit(), Delegates.GetPatientFormattedAddressFromEdit(), authDocCheckBox.Checked, string.Format("{0} {1}", authDocNameTextBox.Text, authDocSurnameTextBox.Text), authDocPeselTextBox.Text, authDocAddressTextBox.Text);
            using (FlowDocumentPrint flowDocumentPrint = new FlowDocumentPrint())
            {
                flowDocumentPrint.ShowPrintDialog(authorisationDoc.Document, "Upoważnienie");
            }
        }

        /// <summary>
        /// Besides its own print button, this updates the combined button, which depends on the
        /// documentation section.
        /// </summary>
        private void authDocNaNCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            printDocSpecHeaderGroup.Enabled = authDocNaNCheckBox.Checked
                ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.False
                : ComponentFactory.Krypton.Toolkit.ButtonEnabled.Container;
            // The combined button is recomputed after printDocSpecHeaderGroup has changed, so it
            // sees the new value.
            buttonSpecHeaderGroup2.Enabled = printInfSpecHeaderGroup.Enabled != ComponentFactory.Krypton.Toolkit.ButtonEnabled.False && printDocSpecHeaderGroup.Enabled != ComponentFactory.Krypton.Toolkit.ButtonEnabled.False
                ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.True
                : ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        /// <summary>
        /// Prints only the health-information authorisation, using the eight-argument
        /// setAuthorisation without the documentation part.
        /// </summary>
        private void printInfSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            AuthorisationInf authorisationInf = new AuthorisationInf();
            authorisationInf.setAuthorisation(string.Format("{0}, {1}", GabinetCurrent.CellCityToPrescription, DateTime.Now.ToShortDateString()), string.Format("{0} {1}", Delegates.GetPatientNameFromEdit(), Delegates.GetPatientSurnameFromEdit()), Delegates.GetPatientPeselFromEdit(), Delegates.GetPatientFormattedAddressFromEdit(), authInfCheckBox.Checked, string.Format("{0} {1}", authInfNameTextBox.Text, authInfSurnameTextBox.Text), authInfPeselTextBox.Text, authInfAddressTextBox.Text);
            using (FlowDocumentPrint flowDocumentPrint = new FlowDocumentPrint())
            {
                flowDocumentPrint.ShowPrintDialog(authorisationInf.Document, "Upoważnienie");
            }
        }

        /// <summary>
        /// Same rule as the documentation handler, applied to the health-information print button
        /// and then to the combined button.
        /// </summary>
        private void authInfNaNCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            printInfSpecHeaderGroup.Enabled = authInfNaNCheckBox.Checked
                ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.False
                : ComponentFactory.Krypton.Toolkit.ButtonEnabled.Container;
            buttonSpecHeaderGroup2.Enabled = printInfSpecHeaderGroup.Enabled != ComponentFactory.Krypton.Toolkit.ButtonEnabled.False && printDocSpecHeaderGroup.Enabled != ComponentFactory.Krypton.Toolkit.ButtonEnabled.False
                ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.True
                : ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        /// <summary>
        /// Enables the four detail boxes only while the authorising radio is checked; unchecking
        /// them does not clear their text.
        /// </summary>
        private void authInfCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment gives all four boxes the radio's current Checked value.
            authInfAddressTextBox.Enabled = authInfNameTextBox.Enabled = authInfPeselTextBox.Enabled = authInfSurnameTextBox.Enabled = authInfCheckBox.Checked;
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        /// <summary>
        /// Documentation counterpart of authInfCheckBox_CheckedChanged.
        /// </summary>
        private void authDocCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            authDocAddressTextBox.Enabled = authDocNameTextBox.Enabled = authDocPeselTextBox.Enabled = authDocSurnameTextBox.Enabled = authDocCheckBox.Checked;
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        /// <summary>
        /// Death counterpart of authInfCheckBox_CheckedChanged.
        /// </summary>
        private void authDeadCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            authDeadAddressTextBox.Enabled = authDeadNameTextBox.Enabled = authDeadPeselTextBox.Enabled = authDeadSurnameTextBox.Enabled = authDeadCheckBox.Checked;
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        /// <summary>
        /// Selects the authorising radio in every section and writes the same four values into all
        /// twelve detail boxes.
        /// </summary>
        private void pasteToAll(string name_copy, string surname_copy, string pesel_copy, string adres_copy)
        {
            // The radios are set before the texts, so the boxes are already enabled when filled. A
            // radio that was already checked fires no handler and keeps its current state.
            authInfCheckBox.Checked = true;
            authDocCheckBox.Checked = true;
            authDeadCheckBox.Checked = true;
            authInfNameTextBox.Text = name_copy;
            authInfSurnameTextBox.Text = surname_copy;
            authInfPeselTextBox.Text = pesel_copy;
            authInfAddressTextBox.Text = adres_copy;
            authDocNameTextBox.Text = name_copy;
            authDocSurnameTextBox.Text = surname_copy;
            authDocPeselTextBox.Text = pesel_copy;
            authDocAddressTextBox.Text = adres_copy;
            authDeadNameTextBox.Text = name_copy;
            authDeadSurnameTextBox.Text = surname_copy;
            authDeadPeselTextBox.Text = pesel_copy;
            authDeadAddressTextBox.Text = adres_copy;
        }

        /// <summary>
        /// Zwalnia wykorzystane zasoby.
        /// </summary>
        /// <param name="disposing">Wartość true, jeżeli zarządzane zasoby powinny zostać zwolnione; fałsz w przeciwnym razie, zwalnia tylko zasoby niezarządzane.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and only on managed disposal; the
            // base class then disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Places the health-information panel in row 0, documentation in row 1 and death in row 2.
        /// The death panel starts hidden, each print button starts disabled, and each "no
        /// information" radio starts checked. MaxLength limits PESEL to 11 characters, names to 50
        /// and addresses to 200.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultHeaderPanel1 = new renneMex.Controls.Controls.DefaultHeaderPanel();
            this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.buttonSpecHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.printInfSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.authInfNaNCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.authInfNoneCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.authInfAddressTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.authInfPeselTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel29 = new renneMex.Controls.Controls.DefaultLabel();
            this.authInfSurnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel28 = new renneMex.Controls.Controls.DefaultLabel();
            this.authInfNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel27 = new renneMex.Controls.Controls.DefaultLabel();
            this.authInfCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel30 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultHeaderPanel2 = new renneMex.Controls.Controls.DefaultHeaderPanel();
            this.printDeadSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.authDeadNaNCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.authDeadNoneCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.authDeadAddressTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.authDeadPeselTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel36 = new renneMex.Controls.Controls.DefaultLabel();
            this.authDeadSurnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel37 = new renneMex.Controls.Controls.DefaultLabel();
            this.authDeadNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel38 = new renneMex.Controls.Controls.DefaultLabel();
            this.authDeadCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel35 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultHeaderPanel3 = new renneMex.Controls.Controls.DefaultHeaderPanel();
            this.printDocSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.authDocNaNCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.authDocNoneCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.authDocAddressTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.authDocPeselTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel32 = new renneMex.Controls.Controls.DefaultLabel();
            this.authDocSurnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel33 = new renneMex.Controls.Controls.DefaultLabel();
            this.authDocNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel34 = new renneMex.Controls.Controls.DefaultLabel();
            this.authDocCheckBox = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel31 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1.Panel)).BeginInit();
            this.defaultHeaderPanel1.Panel.SuspendLayout();
            this.defaultHeaderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel2.Panel)).BeginInit();
            this.defaultHeaderPanel2.Panel.SuspendLayout();
            this.defaultHeaderPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel3.Panel)).BeginInit();
            this.defaultHeaderPanel3.Panel.SuspendLayout();
            this.defaultHeaderPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.White;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.defaultHeaderPanel1, 0, 0);
            this.defaultTable1.Controls.Add(this.defaultHeaderPanel2, 0, 2);
            this.defaultTable1.Controls.Add(this.defaultHeaderPanel3, 0, 1);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 3;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.defaultTable1.Size = new System.Drawing.Size(867, 542);
            this.defaultTable1.TabIndex = 1;
            // 
            // defaultHeaderPanel1
            // 
            this.defaultHeaderPanel1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup1,
            this.buttonSpecHeaderGroup2,
            this.printInfSpecHeaderGroup});
            this.defaultHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultHeaderPanel1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.defaultHeaderPanel1.HeaderText = "Informacje o stanie zdrowia";
            this.defaultHeaderPanel1.HeaderVisibleSecondary = false;
            this.defaultHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.defaultHeaderPanel1.Name = "defaultHeaderPanel1";
            // 
            // defaultHeaderPanel1.Panel
            // 
            this.defaultHeaderPanel1.Panel.Controls.Add(this.authInfNaNCheckBox);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.authInfNoneCheckBox);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.authInfAddressTextBox);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.authInfPeselTextBox);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.defaultLabel29);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.authInfSurnameTextBox);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.defaultLabel28);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.authInfNameTextBox);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.defaultLabel27);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.authInfCheckBox);
            this.defaultHeaderPanel1.Panel.Controls.Add(this.defaultLabel30);
            this.defaultHeaderPanel1.Size = new System.Drawing.Size(861, 172);
            this.defaultHeaderPanel1.TabIndex = 0;
            this.defaultHeaderPanel1.ValuesPrimary.Heading = "Informacje o stanie zdrowia";
            this.defaultHeaderPanel1.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup1
            // 
            this.buttonSpecHeaderGroup1.Text = "Wstaw w pozostałym";
            this.buttonSpecHeaderGroup1.UniqueName = "C926E293D80D43F266989C352EB603AC";
            this.buttonSpecHeaderGroup1.Click += new System.EventHandler(this.buttonSpecHeaderGroup1_Click);
            // 
            // buttonSpecHeaderGroup2
            // 
            this.buttonSpecHeaderGroup2.Text = "Drukuj oba upoważnienia";
            this.buttonSpecHeaderGroup2.UniqueName = "C926E293D80D43F266943C352EB603AD";
            this.buttonSpecHeaderGroup2.Click += new System.EventHandler(this.buttonSpecHeaderGroup2_Click);
            // 
            // printInfSpecHeaderGroup
            // 
            this.printInfSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.printInfSpecHeaderGroup.Text = "Drukuj";
            this.printInfSpecHeaderGroup.UniqueName = "01C7874C59EA4BE301C7874C59EA4BE3";
            this.printInfSpecHeaderGroup.Click += new System.EventHandler(this.printInfSpecHeaderGroup_Click);
            // 
            // authInfNaNCheckBox
            // 
            this.authInfNaNCheckBox.Checked = true;
            this.authInfNaNCheckBox.Location = new System.Drawing.Point(11, 9);
            this.authInfNaNCheckBox.Name = "authInfNaNCheckBox";
            this.authInfNaNCheckBox.Size = new System.Drawing.Size(104, 20);
            this.authInfNaNCheckBox.TabIndex = 19;
            this.authInfNaNCheckBox.Values.Text = "Brak informacji";
            this.authInfNaNCheckBox.CheckedChanged += new System.EventHandler(this.authInfNaNCheckBox_CheckedChanged);
            // 
            // authInfNoneCheckBox
            // 
            this.authInfNoneCheckBox.Location = new System.Drawing.Point(121, 9);
            this.authInfNoneCheckBox.Name = "authInfNoneCheckBox";
            this.authInfNoneCheckBox.Size = new System.Drawing.Size(155, 20);
            this.authInfNoneCheckBox.TabIndex = 18;
            this.authInfNoneCheckBox.Values.Text = "Nikogo nie upoważniam";
            // 
            // authInfAddressTextBox
            // 
            this.authInfAddressTextBox.AlwaysActive = false;
            this.authInfAddressTextBox.ControlCode = null;
            this.authInfAddressTextBox.Enabled = false;
            this.authInfAddressTextBox.IsRequired = false;
            this.authInfAddressTextBox.Location = new System.Drawing.Point(13, 109);
            this.authInfAddressTextBox.MaxLength = 200;
            this.authInfAddressTextBox.Name = "authInfAddressTextBox";
            this.authInfAddressTextBox.Size = new System.Drawing.Size(599, 22);
            this.authInfAddressTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authInfAddressTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authInfAddressTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authInfAddressTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authInfAddressTextBox.StateCommon.Border.Rounding = 2;
            this.authInfAddressTextBox.StateCommon.Border.Width = 1;
            this.authInfAddressTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authInfAddressTextBox.TabIndex = 4;
            this.authInfAddressTextBox.ToolTip = "";
            // 
            // authInfPeselTextBox
            // 
            this.authInfPeselTextBox.AlwaysActive = false;
            this.authInfPeselTextBox.ControlCode = null;
            this.authInfPeselTextBox.Enabled = false;
            this.authInfPeselTextBox.IsRequired = false;
            this.authInfPeselTextBox.Location = new System.Drawing.Point(453, 61);
            this.authInfPeselTextBox.MaxLength = 11;
            this.authInfPeselTextBox.Name = "authInfPeselTextBox";
            this.authInfPeselTextBox.Size = new System.Drawing.Size(159, 22);
            this.authInfPeselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authInfPeselTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authInfPeselTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authInfPeselTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authInfPeselTextBox.StateCommon.Border.Rounding = 2;
            this.authInfPeselTextBox.StateCommon.Border.Width = 1;
            this.authInfPeselTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authInfPeselTextBox.TabIndex = 3;
            this.authInfPeselTextBox.ToolTip = "";
            // 
            // defaultLabel29
            // 
            this.defaultLabel29.ControlCode = null;
            this.defaultLabel29.Location = new System.Drawing.Point(453, 35);
            this.defaultLabel29.Name = "defaultLabel29";
            this.defaultLabel29.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel29.TabIndex = 5;
            this.defaultLabel29.Values.Text = "PESEL:";
            // 
            // authInfSurnameTextBox
            // 
            this.authInfSurnameTextBox.AlwaysActive = false;
            this.authInfSurnameTextBox.ControlCode = null;
            this.authInfSurnameTextBox.Enabled = false;
            this.authInfSurnameTextBox.IsRequired = false;
            this.authInfSurnameTextBox.Location = new System.Drawing.Point(233, 61);
            this.authInfSurnameTextBox.MaxLength = 50;
            this.authInfSurnameTextBox.Name = "authInfSurnameTextBox";
            this.authInfSurnameTextBox.Size = new System.Drawing.Size(214, 22);
            this.authInfSurnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authInfSurnameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authInfSurnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authInfSurnameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authInfSurnameTextBox.StateCommon.Border.Rounding = 2;
            this.authInfSurnameTextBox.StateCommon.Border.Width = 1;
            this.authInfSurnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authInfSurnameTextBox.TabIndex = 2;
            this.authInfSurnameTextBox.ToolTip = "";
            // 
            // defaultLabel28
            // 
            this.defaultLabel28.ControlCode = null;
            this.defaultLabel28.Location = new System.Drawing.Point(233, 35);
            this.defaultLabel28.Name = "defaultLabel28";
            this.defaultLabel28.Size = new System.Drawing.Size(65, 20);
            this.defaultLabel28.TabIndex = 3;
            this.defaultLabel28.Values.Text = "Nazwisko:";
            // 
            // authInfNameTextBox
            // 
            this.authInfNameTextBox.AlwaysActive = false;
            this.authInfNameTextBox.ControlCode = null;
            this.authInfNameTextBox.Enabled = false;
            this.authInfNameTextBox.IsRequired = false;
            this.authInfNameTextBox.Location = new System.Drawing.Point(13, 61);
            this.authInfNameTextBox.MaxLength = 50;
            this.authInfNameTextBox.Name = "authInfNameTextBox";
            this.authInfNameTextBox.Size = new System.Drawing.Size(214, 22);
            this.authInfNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authInfNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authInfNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authInfNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authInfNameTextBox.StateCommon.Border.Rounding = 2;
            this.authInfNameTextBox.StateCommon.Border.Width = 1;
            this.authInfNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authInfNameTextBox.TabIndex = 1;
            this.authInfNameTextBox.ToolTip = "";
            // 
            // defaultLabel27
            // 
            this.defaultLabel27.ControlCode = null;
            this.defaultLabel27.Location = new System.Drawing.Point(13, 35);
            this.defaultLabel27.Name = "defaultLabel27";
            this.defaultLabel27.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel27.TabIndex = 1;
            this.defaultLabel27.Values.Text = "Imię:";
            // 
            // authInfCheckBox
            // 
            this.authInfCheckBox.Location = new System.Drawing.Point(282, 9);
            this.authInfCheckBox.Name = "authInfCheckBox";
            this.authInfCheckBox.Size = new System.Drawing.Size(319, 20);
            this.authInfCheckBox.TabIndex = 0;
            this.authInfCheckBox.Values.Text = "Upoważniam do uzyskania informacji o stanie zdrowia:";
            this.authInfCheckBox.CheckedChanged += new System.EventHandler(this.authInfCheckBox_CheckedChanged);
            // 
            // defaultLabel30
            // 
            this.defaultLabel30.ControlCode = null;
            this.defaultLabel30.Location = new System.Drawing.Point(13, 83);
            this.defaultLabel30.Name = "defaultLabel30";
            this.defaultLabel30.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel30.TabIndex = 7;
            this.defaultLabel30.Values.Text = "Adres:";
            // 
            // defaultHeaderPanel2
            // 
            this.defaultHeaderPanel2.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.printDeadSpecHeaderGroup});
            this.defaultHeaderPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultHeaderPanel2.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.defaultHeaderPanel2.HeaderText = "Upoważneinie na wypadek śmierci";
            this.defaultHeaderPanel2.HeaderVisibleSecondary = false;
            this.defaultHeaderPanel2.Location = new System.Drawing.Point(3, 359);
            this.defaultHeaderPanel2.Name = "defaultHeaderPanel2";
            // 
            // defaultHeaderPanel2.Panel
            // 
            this.defaultHeaderPanel2.Panel.Controls.Add(this.authDeadNaNCheckBox);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.authDeadNoneCheckBox);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.authDeadAddressTextBox);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.authDeadPeselTextBox);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.defaultLabel36);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.authDeadSurnameTextBox);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.defaultLabel37);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.authDeadNameTextBox);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.defaultLabel38);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.authDeadCheckBox);
            this.defaultHeaderPanel2.Panel.Controls.Add(this.defaultLabel35);
            this.defaultHeaderPanel2.Size = new System.Drawing.Size(861, 180);
            this.defaultHeaderPanel2.TabIndex = 1;
            this.defaultHeaderPanel2.ValuesPrimary.Heading = "Upoważneinie na wypadek śmierci";
            this.defaultHeaderPanel2.ValuesPrimary.Image = null;
            this.defaultHeaderPanel2.Visible = false;
            // 
            // printDeadSpecHeaderGroup
            // 
            this.printDeadSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.printDeadSpecHeaderGroup.Text = "Drukuj";
            this.printDeadSpecHeaderGroup.UniqueName = "8520DC428ACA438F8520DC428ACA438F";
            this.printDeadSpecHeaderGroup.Click += new System.EventHandler(this.printDeadSpecHeaderGroup_Click);
            // 
            // authDeadNaNCheckBox
            // 
            this.authDeadNaNCheckBox.Checked = true;
            this.authDeadNaNCheckBox.Location = new System.Drawing.Point(13, 6);
            this.authDeadNaNCheckBox.Name = "authDeadNaNCheckBox";
            this.authDeadNaNCheckBox.Size = new System.Drawing.Size(104, 20);
            this.authDeadNaNCheckBox.TabIndex = 20;
            this.authDeadNaNCheckBox.Values.Text = "Brak informacji";
            this.authDeadNaNCheckBox.CheckedChanged += new System.EventHandler(this.authDeadNaNCheckBox_CheckedChanged);
            // 
            // authDeadNoneCheckBox
            // 
            this.authDeadNoneCheckBox.Location = new System.Drawing.Point(124, 6);
            this.authDeadNoneCheckBox.Name = "authDeadNoneCheckBox";
            this.authDeadNoneCheckBox.Size = new System.Drawing.Size(155, 20);
            this.authDeadNoneCheckBox.TabIndex = 19;
            this.authDeadNoneCheckBox.Values.Text = "Nikogo nie upoważniam";
            // 
            // authDeadAddressTextBox
            // 
            this.authDeadAddressTextBox.AlwaysActive = false;
            this.authDeadAddressTextBox.ControlCode = null;
            this.authDeadAddressTextBox.Enabled = false;
            this.authDeadAddressTextBox.IsRequired = false;
            this.authDeadAddressTextBox.Location = new System.Drawing.Point(13, 106);
            this.authDeadAddressTextBox.MaxLength = 200;
            this.authDeadAddressTextBox.Name = "authDeadAddressTextBox";
            this.authDeadAddressTextBox.Size = new System.Drawing.Size(599, 22);
            this.authDeadAddressTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authDeadAddressTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDeadAddressTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authDeadAddressTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDeadAddressTextBox.StateCommon.Border.Rounding = 2;
            this.authDeadAddressTextBox.StateCommon.Border.Width = 1;
            this.authDeadAddressTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authDeadAddressTextBox.TabIndex = 4;
            this.authDeadAddressTextBox.ToolTip = "";
            // 
            // authDeadPeselTextBox
            // 
            this.authDeadPeselTextBox.AlwaysActive = false;
            this.authDeadPeselTextBox.ControlCode = null;
            this.authDeadPeselTextBox.Enabled = false;
            this.authDeadPeselTextBox.IsRequired = false;
            this.authDeadPeselTextBox.Location = new System.Drawing.Point(453, 58);
            this.authDeadPeselTextBox.MaxLength = 11;
            this.authDeadPeselTextBox.Name = "authDeadPeselTextBox";
            this.authDeadPeselTextBox.Size = new System.Drawing.Size(159, 22);
            this.authDeadPeselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authDeadPeselTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDeadPeselTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authDeadPeselTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDeadPeselTextBox.StateCommon.Border.Rounding = 2;
            this.authDeadPeselTextBox.StateCommon.Border.Width = 1;
            this.authDeadPeselTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authDeadPeselTextBox.TabIndex = 3;
            this.authDeadPeselTextBox.ToolTip = "";
            // 
            // defaultLabel36
            // 
            this.defaultLabel36.ControlCode = null;
            this.defaultLabel36.Location = new System.Drawing.Point(453, 32);
            this.defaultLabel36.Name = "defaultLabel36";
            this.defaultLabel36.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel36.TabIndex = 14;
            this.defaultLabel36.Values.Text = "PESEL:";
            // 
            // authDeadSurnameTextBox
            // 
            this.authDeadSurnameTextBox.AlwaysActive = false;
            this.authDeadSurnameTextBox.ControlCode = null;
            this.authDeadSurnameTextBox.Enabled = false;
            this.authDeadSurnameTextBox.IsRequired = false;
            this.authDeadSurnameTextBox.Location = new System.Drawing.Point(233, 58);
            this.authDeadSurnameTextBox.MaxLength = 50;
            this.authDeadSurnameTextBox.Name = "authDeadSurnameTextBox";
            this.authDeadSurnameTextBox.Size = new System.Drawing.Size(214, 22);
            this.authDeadSurnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authDeadSurnameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDeadSurnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authDeadSurnameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDeadSurnameTextBox.StateCommon.Border.Rounding = 2;
            this.authDeadSurnameTextBox.StateCommon.Border.Width = 1;
            this.authDeadSurnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authDeadSurnameTextBox.TabIndex = 2;
            this.authDeadSurnameTextBox.ToolTip = "";
            // 
            // defaultLabel37
            // 
            this.defaultLabel37.ControlCode = null;
            this.defaultLabel37.Location = new System.Drawing.Point(233, 32);
            this.defaultLabel37.Name = "defaultLabel37";
            this.defaultLabel37.Size = new System.Drawing.Size(65, 20);
            this.defaultLabel37.TabIndex = 12;
            this.defaultLabel37.Values.Text = "Nazwisko:";
            // 
            // authDeadNameTextBox
            // 
            this.authDeadNameTextBox.AlwaysActive = false;
            this.authDeadNameTextBox.ControlCode = null;
            this.authDeadNameTextBox.Enabled = false;
            this.authDeadNameTextBox.IsRequired = false;
            this.authDeadNameTextBox.Location = new System.Drawing.Point(13, 58);
            this.authDeadNameTextBox.MaxLength = 50;
            this.authDeadNameTextBox.Name = "authDeadNameTextBox";
            this.authDeadNameTextBox.Size = new System.Drawing.Size(214, 22);
            this.authDeadNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authDeadNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDeadNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authDeadNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDeadNameTextBox.StateCommon.Border.Rounding = 2;
            this.authDeadNameTextBox.StateCommon.Border.Width = 1;
            this.authDeadNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authDeadNameTextBox.TabIndex = 1;
            this.authDeadNameTextBox.ToolTip = "";
            // 
            // defaultLabel38
            // 
            this.defaultLabel38.ControlCode = null;
            this.defaultLabel38.Location = new System.Drawing.Point(13, 32);
            this.defaultLabel38.Name = "defaultLabel38";
            this.defaultLabel38.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel38.TabIndex = 10;
            this.defaultLabel38.Values.Text = "Imię:";
            // 
            // authDeadCheckBox
            // 
            this.authDeadCheckBox.Location = new System.Drawing.Point(285, 6);
            this.authDeadCheckBox.Name = "authDeadCheckBox";
            this.authDeadCheckBox.Size = new System.Drawing.Size(458, 20);
            this.authDeadCheckBox.TabIndex = 0;
            this.authDeadCheckBox.Values.Text = "Upoważniam do wglądu do mojej dokumentacji medycznej na wypadek śmierci:";
            this.authDeadCheckBox.CheckedChanged += new System.EventHandler(this.authDeadCheckBox_CheckedChanged);
            // 
            // defaultLabel35
            // 
            this.defaultLabel35.ControlCode = null;
            this.defaultLabel35.Location = new System.Drawing.Point(13, 80);
            this.defaultLabel35.Name = "defaultLabel35";
            this.defaultLabel35.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel35.TabIndex = 16;
            this.defaultLabel35.Values.Text = "Adres:";
            // 
            // defaultHeaderPanel3
            // 
            this.defaultHeaderPanel3.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.printDocSpecHeaderGroup});
            this.defaultHeaderPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultHeaderPanel3.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.defaultHeaderPanel3.HeaderText = "Wgląd do dokumentacji medycznej";
            this.defaultHeaderPanel3.HeaderVisibleSecondary = false;
            this.defaultHeaderPanel3.Location = new System.Drawing.Point(3, 181);
            this.defaultHeaderPanel3.Name = "defaultHeaderPanel3";
            // 
            // defaultHeaderPanel3.Panel
            // 
            this.defaultHeaderPanel3.Panel.Controls.Add(this.authDocNaNCheckBox);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.authDocNoneCheckBox);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.authDocAddressTextBox);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.authDocPeselTextBox);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.defaultLabel32);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.authDocSurnameTextBox);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.defaultLabel33);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.authDocNameTextBox);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.defaultLabel34);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.authDocCheckBox);
            this.defaultHeaderPanel3.Panel.Controls.Add(this.defaultLabel31);
            this.defaultHeaderPanel3.Size = new System.Drawing.Size(861, 172);
            this.defaultHeaderPanel3.TabIndex = 2;
            this.defaultHeaderPanel3.ValuesPrimary.Heading = "Wgląd do dokumentacji medycznej";
            this.defaultHeaderPanel3.ValuesPrimary.Image = null;
            // 
            // printDocSpecHeaderGroup
            // 
            this.printDocSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.printDocSpecHeaderGroup.Text = "Drukuj";
            this.printDocSpecHeaderGroup.UniqueName = "A756137B2FD745A7A756137B2FD745A7";
            this.printDocSpecHeaderGroup.Click += new System.EventHandler(this.printDocSpecHeaderGroup_Click);
            // 
            // authDocNaNCheckBox
            // 
            this.authDocNaNCheckBox.Checked = true;
            this.authDocNaNCheckBox.Location = new System.Drawing.Point(11, 9);
            this.authDocNaNCheckBox.Name = "authDocNaNCheckBox";
            this.authDocNaNCheckBox.Size = new System.Drawing.Size(104, 20);
            this.authDocNaNCheckBox.TabIndex = 20;
            this.authDocNaNCheckBox.Values.Text = "Brak informacji";
            this.authDocNaNCheckBox.CheckedChanged += new System.EventHandler(this.authDocNaNCheckBox_CheckedChanged);
            // 
            // authDocNoneCheckBox
            // 
            this.authDocNoneCheckBox.Location = new System.Drawing.Point(124, 8);
            this.authDocNoneCheckBox.Name = "authDocNoneCheckBox";
            this.authDocNoneCheckBox.Size = new System.Drawing.Size(155, 20);
            this.authDocNoneCheckBox.TabIndex = 17;
            this.authDocNoneCheckBox.Values.Text = "Nikogo nie upoważniam";
            // 
            // authDocAddressTextBox
            // 
            this.authDocAddressTextBox.AlwaysActive = false;
            this.authDocAddressTextBox.ControlCode = null;
            this.authDocAddressTextBox.Enabled = false;
            this.authDocAddressTextBox.IsRequired = false;
            this.authDocAddressTextBox.Location = new System.Drawing.Point(13, 109);
            this.authDocAddressTextBox.MaxLength = 200;
            this.authDocAddressTextBox.Name = "authDocAddressTextBox";
            this.authDocAddressTextBox.Size = new System.Drawing.Size(599, 22);
            this.authDocAddressTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authDocAddressTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDocAddressTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authDocAddressTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDocAddressTextBox.StateCommon.Border.Rounding = 2;
            this.authDocAddressTextBox.StateCommon.Border.Width = 1;
            this.authDocAddressTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authDocAddressTextBox.TabIndex = 4;
            this.authDocAddressTextBox.ToolTip = "";
            // 
            // authDocPeselTextBox
            // 
            this.authDocPeselTextBox.AlwaysActive = false;
            this.authDocPeselTextBox.ControlCode = null;
            this.authDocPeselTextBox.Enabled = false;
            this.authDocPeselTextBox.IsRequired = false;
            this.authDocPeselTextBox.Location = new System.Drawing.Point(453, 61);
            this.authDocPeselTextBox.MaxLength = 11;
            this.authDocPeselTextBox.Name = "authDocPeselTextBox";
            this.authDocPeselTextBox.Size = new System.Drawing.Size(159, 22);
            this.authDocPeselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authDocPeselTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDocPeselTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authDocPeselTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDocPeselTextBox.StateCommon.Border.Rounding = 2;
            this.authDocPeselTextBox.StateCommon.Border.Width = 1;
            this.authDocPeselTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authDocPeselTextBox.TabIndex = 3;
            this.authDocPeselTextBox.ToolTip = "";
            // 
            // defaultLabel32
            // 
            this.defaultLabel32.ControlCode = null;
            this.defaultLabel32.Location = new System.Drawing.Point(453, 35);
            this.defaultLabel32.Name = "defaultLabel32";
            this.defaultLabel32.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel32.TabIndex = 14;
            this.defaultLabel32.Values.Text = "PESEL:";
            // 
            // authDocSurnameTextBox
            // 
            this.authDocSurnameTextBox.AlwaysActive = false;
            this.authDocSurnameTextBox.ControlCode = null;
            this.authDocSurnameTextBox.Enabled = false;
            this.authDocSurnameTextBox.IsRequired = false;
            this.authDocSurnameTextBox.Location = new System.Drawing.Point(233, 61);
            this.authDocSurnameTextBox.MaxLength = 50;
            this.authDocSurnameTextBox.Name = "authDocSurnameTextBox";
            this.authDocSurnameTextBox.Size = new System.Drawing.Size(214, 22);
            this.authDocSurnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authDocSurnameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDocSurnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authDocSurnameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDocSurnameTextBox.StateCommon.Border.Rounding = 2;
            this.authDocSurnameTextBox.StateCommon.Border.Width = 1;
            this.authDocSurnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authDocSurnameTextBox.TabIndex = 2;
            this.authDocSurnameTextBox.ToolTip = "";
            // 
            // defaultLabel33
            // 
            this.defaultLabel33.ControlCode = null;
            this.defaultLabel33.Location = new System.Drawing.Point(233, 35);
            this.defaultLabel33.Name = "defaultLabel33";
            this.defaultLabel33.Size = new System.Drawing.Size(65, 20);
            this.defaultLabel33.TabIndex = 12;
            this.defaultLabel33.Values.Text = "Nazwisko:";
            // 
            // authDocNameTextBox
            // 
            this.authDocNameTextBox.AlwaysActive = false;
            this.authDocNameTextBox.ControlCode = null;
            this.authDocNameTextBox.Enabled = false;
            this.authDocNameTextBox.IsRequired = false;
            this.authDocNameTextBox.Location = new System.Drawing.Point(13, 61);
            this.authDocNameTextBox.MaxLength = 50;
            this.authDocNameTextBox.Name = "authDocNameTextBox";
            this.authDocNameTextBox.Size = new System.Drawing.Size(214, 22);
            this.authDocNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.authDocNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDocNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.authDocNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.authDocNameTextBox.StateCommon.Border.Rounding = 2;
            this.authDocNameTextBox.StateCommon.Border.Width = 1;
            this.authDocNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.authDocNameTextBox.TabIndex = 1;
            this.authDocNameTextBox.ToolTip = "";
            // 
            // defaultLabel34
            // 
            this.defaultLabel34.ControlCode = null;
            this.defaultLabel34.Location = new System.Drawing.Point(13, 35);
            this.defaultLabel34.Name = "defaultLabel34";
            this.defaultLabel34.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel34.TabIndex = 10;
            this.defaultLabel34.Values.Text = "Imię:";
            // 
            // authDocCheckBox
            // 
            this.authDocCheckBox.Location = new System.Drawing.Point(285, 8);
            this.authDocCheckBox.Name = "authDocCheckBox";
            this.authDocCheckBox.Size = new System.Drawing.Size(347, 20);
            this.authDocCheckBox.TabIndex = 0;
            this.authDocCheckBox.Values.Text = "Upoważniam do wglądu do mojej dokumentacji medycznej:";
            this.authDocCheckBox.CheckedChanged += new System.EventHandler(this.authDocCheckBox_CheckedChanged);
            // 
            // defaultLabel31
            // 
            this.defaultLabel31.ControlCode = null;
            this.defaultLabel31.Location = new System.Drawing.Point(13, 83);
            this.defaultLabel31.Name = "defaultLabel31";
            this.defaultLabel31.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel31.TabIndex = 16;
            this.defaultLabel31.Values.Text = "Adres:";
            // 
            // PatientAuthoritiesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultTable1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PatientAuthoritiesControl";
            this.Size = new System.Drawing.Size(867, 542);
            this.defaultTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1.Panel)).EndInit();
            this.defaultHeaderPanel1.Panel.ResumeLayout(false);
            this.defaultHeaderPanel1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).EndInit();
            this.defaultHeaderPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel2.Panel)).EndInit();
            this.defaultHeaderPanel2.Panel.ResumeLayout(false);
            this.defaultHeaderPanel2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel2)).EndInit();
            this.defaultHeaderPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel3.Panel)).EndInit();
            this.defaultHeaderPanel3.Panel.ResumeLayout(false);
            this.defaultHeaderPanel3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel3)).EndInit();
            this.defaultHeaderPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
