/*
 * Binds a pre-procedure certificate print (PrintExtCert) to six multiline text boxes. SetPrint
 * copies a stored print into the boxes and keeps it, SetChanges writes the boxes back into that
 * kept object, and GetPrint builds a fresh print from the boxes for GetPreview. The "+" buttons
 * append a diagnosis, standing medications or allergies returned by helper lookups. SetPrint has
 * to run before SetChanges, since only SetPrint assigns _extCert.
 */
using System;
using System.Windows.Documents;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Forms
{
    public partial class ExtCertMainControl : PrintBaseData
    {
        /// <summary>
        /// Assigned only in SetPrint; SetChanges dereferences it, so calling SetChanges first
        /// throws a NullReferenceException.
        /// </summary>
        PrintExtCert _extCert;
        public ExtCertMainControl()
        {
            InitializeComponent();
        }

        public override string ValidateData()
        {
            // Every field is optional, so validation always passes with an empty message.
            return string.Empty;
        }

        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            var print = GetPrint();
            // The cast succeeds because GetPrint below always returns a new PrintExtCert.
            var extCert = (PrintExtCert) print;
            extCert.NfzContractNumber = nfzContractCode;

            return GabonetPrintsManager.GeneratePreview(extCert, setting);
        }

        public override PrintBase GetPrint()
        {
            PrintExtCert print = new PrintExtCert();
            print.Icd = defaultTextBox6.Text;
            print.Meds = defaultTextBox1.Text;
            print.Allergies = defaultTextBox2.Text;
            print.Carrier = defaultTextBox3.Text;
            print.Addictions = defaultTextBox4.Text;
            print.Notes = defaultTextBox5.Text;

            base.SetPrintPreviewObject(print);

            // Assigned after SetPrintPreviewObject, so this title overrides any name that call may
            // set.
            print.PrintName = "Zaświadczenie przed zabiegiem";

            return print;
        }

        public override void SetChanges()
        {
            // Edits the object handed to SetPrint in place instead of creating a new one, so the
            // caller's reference sees the changes.
            _extCert.Icd = defaultTextBox6.Text;
            _extCert.Meds = defaultTextBox1.Text;
            _extCert.Allergies = defaultTextBox2.Text;
            _extCert.Carrier = defaultTextBox3.Text;
            _extCert.Addictions = defaultTextBox4.Text;
            _extCert.Notes = defaultTextBox5.Text;
        }

        public override void SetPrint(PrintBase print)
        {
            _extCert = (PrintExtCert)print;
            defaultTextBox6.Text = _extCert.Icd;
            defaultTextBox1.Text = _extCert.Meds;
            defaultTextBox2.Text = _extCert.Allergies;
            defaultTextBox3.Text = _extCert.Carrier;
            defaultTextBox4.Text = _extCert.Addictions;
            defaultTextBox5.Text = _extCert.Notes;
        }

        private void buttonSpecAny2_Click(object sender, EventArgs e)
        {
            try
            {
                var result = GetIcd();

                if (result != null)
                {
                    // A separator is added only when the box already has text, e.g. "A" plus "B"
                    // gives "A, B". A null result leaves the box unchanged.
                    if (!string.IsNullOrEmpty(defaultTextBox6.Text))
                        defaultTextBox6.Text += ", ";

                    defaultTextBox6.Text += result.Icd10Name;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                string result = GetPatientMed();

                if (result != null)
                {
                    // Appended with no separator, unlike the diagnosis box, so any spacing has to
                    // come from the returned string.
                    defaultTextBox1.Text += result;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania leków stałych");
            }
        }

        private void buttonSpecAny3_Click(object sender, EventArgs e)
        {
            try
            {
                string result = GetPatientAllergies();

                if (result != null)
                {
                    defaultTextBox2.Text += result;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania leków stałych");
            }
        }
    }
}
