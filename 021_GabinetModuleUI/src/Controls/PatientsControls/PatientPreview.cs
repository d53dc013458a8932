/*
 * Shows one patient in a side panel, or a "no patients found" panel with buttons for a new patient
 * and a full search when no patient is chosen. SetPatient picks which panel is visible and calls
 * loadPatient, which fills the basic data and, if the user has the medical-data rights, calls
 * setLastVisit, setChronicIcds and setChronicMeds in that order. Each of those places its labels
 * below the ones set by the step before, and SizeChanged repeats that layout when the control is
 * resized. The "i N inne..." links open ShowHelp, which reloads the full lists into a dialog.
 * Reloads also happen when the global patient-data event names the shown patient.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using renneMex.Resources.Properties;

using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;

using GabinetModule.Events;

using SelteTix;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientPreview : UIControlBase
    {
        #region Field

        /// <summary>
        /// Starts at 0, so calling SetPatient(0) on a new control changes nothing and the
        /// designer's empty panel stays visible.
        /// </summary>
        private int _patientID;
        /// <summary>
        /// Set by loadPatient: true for sex ID 2, false for ID 3, null for no sex or IDs 1 and 4.
        /// It is only passed on to the ShowHelp dialog.
        /// </summary>
        private bool? _man;

        #endregion

        #region Constructors

        public PatientPreview()
        {
            InitializeComponent();

            // Subscribes to a static event, so an open preview refreshes itself when data for its
            // patient changes.
            GlobalEvents.OnPatientDataChanged += GlobalEvents_OnPatientDataChanged;
        }

        private void GlobalEvents_OnPatientDataChanged(int patientID)
        {
            // Only the displayed patient triggers a reload; events for other IDs are ignored.
            if (_patientID == patientID)
                loadPatient();
        }

        #endregion

        #region Overrides

        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();

            // Right codes and their description are kept in AccessAction1Rights, which loadPatient
            // checks again before it fills the medical panel.
            ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings();

            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(2)");
            ControlSettingsObject.AccessAction1Rights.Add("(2a)");
            ControlSettingsObject.AccessAction1Description = "podglądu danych medycznych pacjenta";

            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                // Without the rights the medical panel stays hidden, and loadPatient skips its
                // data queries.
                this.kryptonPanel2.Visible = false;
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// Załadowanie pacjenta
        /// </summary>
        /// <param name="patientID">Identyfikator pacjenta</param>
        public void SetPatient(int patientID)
        {
            // Calling again with the same ID does not reload. Both "more" links are hidden first
            // so a link from the previous patient cannot remain. IDs of 0 or below show the empty
            // panel.
            if (this._patientID != patientID)
            {
                kryptonLinkLabel2.Visible = false;
                kryptonLinkLabel1.Visible = false;
                this._patientID = patientID;
                if (this._patientID > 0)
                    loadPatient();
                else
                    loadEmptyPanel();
            }
        }

        #endregion
        #region Private

        private void loadEmptyPanel()
        {

            tableLayoutPanel1.Visible = false;
            kryptonPanel3.Visible = true;
        }

        private void loadPatient()
        {
            var patient = PatientsManager.GetPreviewByID(_patientID);

            // The declaration image and tooltip are only used when the NFZ setting is on.
            // Otherwise the box is hidden.
            declsPictureBox.Visible = CommonGabinetSettings.UseNfz;
            if (CommonGabinetSettings.UseNfz)
            {
                declsPictureBox.Image = patient.DeclarationsImage;
                toolTip1.SetToolTip(declsPictureBox, patient.DeclarationsTooltip);
            }

            kryptonPanel3.Visible = false;
            
            tableLayoutPanel1.Visible = true;

            shortNameLabel.Text = patient.Surname + " " + patient.Name;
            shortNameLabel.Values.ExtraText = patient.Pesel;

            // Example: a birth date gives "short date (lat N)", with N from CalculateAge. A
            // missing date shows "Nie podano".
            if (patient.BirthDate != null)
                dateValueLbl.Text = patient.BirthDate.Value.ToShortDateString() +
                    " (lat " + AlneLin.Dates.DateTimeDifferenceManager.CalculateAge(patient.BirthDate.Value) + ")";
            else
                dateValueLbl.Text = "Nie podano";

            //tlfy
            if (string.IsNullOrEmpty(patient.Phone) && string.IsNullOrEmpty(patient.CellPhone))
                telValueLbl.Text = "brak";
            else if (string.IsNullOrEmpty(patient.Phone))
                telValueLbl.Text = patient.CellPhone;
            else if (string.IsNullOrEmpty(patient.CellPhone))
                telValueLbl.Text = patient.Phone;
            else
                telValueLbl.Text = string.Format("{0}, {1}", patient.Phone, patient.CellPhone);

            // Other sex IDs match none of the branches, so the image and _man keep their earlier
            // values.
            if (patient.Sex == null || patient.Sex.ID == 1 || patient.Sex.ID == 4)
            {
                this.pictureBox1.Image = Resources.Group_Patients1;
                _man = null;
            }
            else
            {
                if (patient.Sex.ID == 2)
                {
                    this.pictureBox1.Image = Resources.User_Patient_Male;
                    _man = true;
                }

                if (patient.Sex.ID == 3)
                {
                    this.pictureBox1.Image = Resources.User_Patient_Female;
                    _man = false;
                }
            }

            addressValueLbl.Text = patient.Address;

            // The order matters: setChronicIcds positions from lastVisitLabel's text and size, and
            // setChronicMeds positions from chronicLbl and from whether kryptonLinkLabel2 is
            // visible.
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                setLastVisit();
                setChronicIcds();
                setChronicMeds();
            }

            // Caps the bullet label's width so it wraps inside the control. For example, width 326
            // and Left 15 give a maximum of 301 px.
            lbChronicMeds.MaximumSize = new Size(this.Size.Width - lbChronicMeds.Left - 10, 1000);
        }

        private void setLastVisit()
        {
            // Also called with IDs of 0 or below only through loadPatient, where this guard gives
            // "brak wizyt" without a query.
            if (_patientID <= 0)
            {
                updateInfo(lastVisitLabel, "brak wizyt");
                return;
            }

            var lastVisit = PatientsManager.GetLastVisit(_patientID);

            if (lastVisit == null)
            {
                updateInfo(lastVisitLabel, "brak wizyt");
                return;
            }

            StringBuilder sb = new StringBuilder();
            // The ICD line is added only when the visit has a code, so the label has one or two
            // lines. setChronicIcds checks for the newline.
            if (!string.IsNullOrEmpty(lastVisit.Icd10Code))
                sb.Append(lastVisit.Icd10Code + " - " + lastVisit.Icd10Name + Environment.NewLine);

            // The "MMMM" format writes the month name in the current culture.
            sb.Append(lastVisit.VisitBegin.ToString("dd MMMM yyyy HH:mm"));

            updateInfo(lastVisitLabel, sb.ToString());
        }

        private void setChronicIcds()
        {
            // The bullet label is given the panel's control collection as its container.
            chronicLbl.OwnContainer = this.kryptonPanel2.Controls;

            // Adds 16 px when the last visit spans two lines. Example: lastVisitLabel at Y 49 with
            // height 20 and two lines puts lbChronics at 49+20+16+5 = 90 and chronicLbl at 108.
            int add = (lastVisitLabel.Text.Contains("\n") ? 16 : 0);

            lbChronics.Location = new Point(lbChronics.Location.X, lastVisitLabel.Location.Y + lastVisitLabel.Size.Height + add + 5);
            chronicLbl.Location = new Point(chronicLbl.Location.X, lbChronics.Location.Y + 18);

            if (_patientID <= 0)
            {
                this.chronicLbl.ListItems = new List<string>();
                return;
            }

            // These two kind codes are passed as they stand. ShowHelp uses the same pair.
            string[] rodzaje = new string[] { "0", "1" };

            var list = Icd10Manager.GetIcd10CodeNameForPatient(_patientID, rodzaje);

            if (list.Count == 0)
            {
                this.chronicLbl.ListItems = new List<string>();
                return;
            }

            List<string> l = new List<string>();
            // Keeps at most the first two entries. Example: 5 codes show 2, and the link reads "i
            // 3 inne...".
            for (int i = 0; i < list.Count; i++)
            {
                if (i == 2)
                    break;
                l.Add(list[i].Icd10CodeName);
            }

            this.chronicLbl.ListItems = l;
            if (list.Count > 2)
            {
                kryptonLinkLabel2.Text = string.Format("i {0} inne...", list.Count - 2);
                // The link sits right under the bullet list, and setChronicMeds then moves the
                // medications block down by the link's height.
                kryptonLinkLabel2.Location = new Point(chronicLbl.Location.X, chronicLbl.Location.Y + chronicLbl.Height);
                kryptonLinkLabel2.Visible = true;
            }
            else
            {
                kryptonLinkLabel2.Visible = false;
            }
        }

        private void setChronicMeds()
        {
            lbChronicMeds.OwnContainer = this.kryptonPanel2.Controls;
            // This depends on kryptonLinkLabel2.Visible having just been set by setChronicIcds. If
            // it runs before that step, the spacing comes from an earlier patient.
            if (!kryptonLinkLabel2.Visible)
            {
                lbChronicMedsLabel.Location = new Point(lbChronicMedsLabel.Location.X, chronicLbl.Location.Y + chronicLbl.Size.Height + 5);
                lbChronicMeds.Location = new Point(lbChronicMeds.Location.X, lbChronicMedsLabel.Location.Y + 18);
            }
            else
            {
                lbChronicMedsLabel.Location = new Point(lbChronicMedsLabel.Location.X, chronicLbl.Location.Y + chronicLbl.Size.Height + 5 + kryptonLinkLabel2.Height);
                lbChronicMeds.Location = new Point(lbChronicMeds.Location.X, lbChronicMedsLabel.Location.Y + 18);
            }

            if (_patientID <= 0)
            {
                this.lbChronicMeds.ListItems = new List<string>();
                return;
            }

            var meds = PatientsManager.GetChronicMeds(_patientID);

            if (meds.Count == 0)
            {
                this.lbChronicMeds.ListItems = new List<string>();
                return;
            }

            List<string> l = new List<string>();
            for (int i = 0; i < meds.Count; i++)
            {
                // Same two-item cap as the diagnoses. Overflow shows kryptonLinkLabel1 below the
                // list.
                if (i == 2)
                    break;

                // Fields are joined with single spaces, and the same format is used in ShowHelp.
                l.Add(meds[i].Tradename + " " + meds[i].Form
                    + " " + meds[i].Dose + " " + meds[i].Pack + " " + meds[i].Dosage);
            }
            this.lbChronicMeds.ListItems = l;

            if (meds.Count > 2)
            {
                kryptonLinkLabel1.Text = string.Format("i {0} inne...", meds.Count - 2);
                kryptonLinkLabel1.Location = new Point(lbChronicMeds.Location.X, lbChronicMeds.Location.Y + lbChronicMeds.Height);
                kryptonLinkLabel1.Visible = true;
            }
            else
            {
                kryptonLinkLabel1.Visible = false;
            }
        }

        #endregion

        #region HelpDialog

        /// <summary>
        /// Builds the dialog content without the two-item cap. The patient's name, PESEL, date,
        /// phone and address come from the labels already filled by loadPatient, so it relies on a
        /// loaded patient.
        /// </summary>
        private void ShowHelp()
        {
            try
            {
                // Only negative IDs return early. An ID of 0 still runs the queries.
                if (this._patientID < 0)
                    return;

                string[] rodzaje = new string[] { "0", "1" };
                var icdi = Icd10Manager.GetIcd10CodeNameForPatient(_patientID, rodzaje);
                var meds = PatientsManager.GetChronicMeds(_patientID);
                var lastVisit = PatientsManager.GetLastVisit(_patientID);

                StringBuilder sb = new StringBuilder();
                // With no last visit the dialog gets an empty visit string.
                if (lastVisit != null)
                {
                    if (!string.IsNullOrEmpty(lastVisit.Icd10Code))
                        sb.Append(lastVisit.Icd10Code + " - " + lastVisit.Icd10Name + Environment.NewLine);

                    sb.Append(lastVisit.VisitBegin.ToString("dd MMMM yyyy HH:mm"));
                }


                List<string> chorobyS = new List<string>();
                if (icdi != null && icdi.Count > 0)
                {
                    for (int i = 0; i < icdi.Count; i++)
                    {
                        chorobyS.Add(icdi[i].Icd10CodeName);
                    }
                }

                List<string> lekiS = new List<string>();
                if (meds != null && meds.Count > 0)
                {
                    for (int i = 0; i < meds.Count; i++)
                        lekiS.Add(meds[i].Tradename + " " + meds[i].Form
                    + " " + meds[i].Dose + " " + meds[i].Pack + " " + meds[i].Dosage);

                }

                using (renneMex.Controls.Dialogs.ChronicPreview help = new renneMex.Controls.Dialogs.ChronicPreview())
                {
                    help.ShowCustomDialog(lekiS, chorobyS, sb.ToString(),
                        shortNameLabel.Values.ExtraText,
                        shortNameLabel.Text,
                        dateValueLbl.Text,
                        telValueLbl.Text,
                        addressValueLbl.Text,
                        _man);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the dialog simply does not appear.
                SelteTix.SelteTix.LogError(ex, "Error in PatientPreview.ShowHelp");
            }
        }

        #endregion

        #region updateInfo

        /// <summary>
        /// Assigns text only when the label exists; a null label is ignored.
        /// </summary>
        private void updateInfo(renneMex.Controls.Controls.DefaultLabel label, string s)
        {
            if (label != null)
                label.Text = s;
        }

        private void updateInfo(renneMex.Controls.Controls.DefaultWrapLabel label, string s)
        {
            if (label != null)
                label.Text = s;
        }

        #endregion

        #region Events

        private void newPatientBtn_Click(object sender, EventArgs e)
        {
            // Raises the global event; handlers elsewhere open the new-patient flow.
            GlobalEvents.RaiseNewPatientClicked();
        }

        private void searchAllButton_Click(object sender, EventArgs e)
        {
            // Raises a global search with empty text and the two flags as written.
            GlobalEvents.RaiseSearchPatient(string.Empty, true, false);
        }

        private void PatientPreview_SizeChanged(object sender, EventArgs e)
        {
            // Recomputes the wrap widths from the new control width. The labels are refreshed
            // before their heights are used below.
            chronicLbl.MaximumSize = new Size(this.Size.Width - chronicLbl.Left - 10, 1000);
            lbChronicMeds.MaximumSize = new Size(this.Size.Width - lbChronicMeds.Left - 10, 1000);
            lbChronicMeds.Refresh();
            chronicLbl.Refresh();

            // Repeats the placement from setChronicMeds so the medications block follows the
            // rewrapped diagnoses list.
            if (!kryptonLinkLabel2.Visible)
            {
                lbChronicMedsLabel.Location = new Point(lbChronicMedsLabel.Location.X, chronicLbl.Location.Y + chronicLbl.Size.Height + 5);
                lbChronicMeds.Location = new Point(lbChronicMeds.Location.X, lbChronicMedsLabel.Location.Y + 18);
            }
            else
            {
                lbChronicMedsLabel.Location = new Point(lbChronicMedsLabel.Location.X, chronicLbl.Location.Y + chronicLbl.Size.Height + 5 + kryptonLinkLabel1.Height);
                lbChronicMeds.Location = new Point(lbChronicMeds.Location.X, lbChronicMedsLabel.Location.Y + 18);
            }

            // Both links are moved back under their lists, whether they are visible or not.
            kryptonLinkLabel1.Location = new Point(lbChronicMeds.Location.X, lbChronicMeds.Location.Y + lbChronicMeds.Height);
            kryptonLinkLabel2.Location = new Point(chronicLbl.Location.X, chronicLbl.Location.Y + chronicLbl.Height);
        }

        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // Both links open the same dialog with the full diagnoses and medications.
            ShowHelp();
        }

        private void kryptonLinkLabel2_LinkClicked(object sender, EventArgs e)
        {
            ShowHelp();
        }

        #endregion
    }
}
