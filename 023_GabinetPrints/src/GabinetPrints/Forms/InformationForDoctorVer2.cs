/*
 * A panel that gathers the content of an information printout for the referring doctor. It holds a
 * diagnosis code, a description, one of three follow-up options with optional text, and
 * diagnostic, pharmacotherapy and other notes. GetPrint builds a fresh PrintInformationForDoctor
 * from the controls, and GetPreview renders that object. SetPrint loads an existing print and
 * keeps it in _infForDoctor so SetChanges can later write the edited values back into the same
 * object. The three radio buttons share CheckRadios, which keeps at most one of the two option
 * text boxes enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GabinetCustomPrints;
using System.Windows.Documents;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Forms
{
    public partial class InformationForDoctorVer2 : GabinetPrints.Forms.PrintBaseData
    {
        /// <summary>
        /// The print loaded by SetPrint; SetChanges writes into it, so SetPrint must run before
        /// SetChanges or this field is still null.
        /// </summary>
        private PrintInformationForDoctor _infForDoctor;

        public InformationForDoctorVer2() : base()
        {
            InitializeComponent();
            // rbRequireSpec starts checked, but its CheckedChanged handler is attached only after
            // that, so CheckRadios never runs during InitializeComponent and the matching text box
            // has to be enabled here.
            tbRequire.Enabled = true;
            SetMenu();
        }

        public void SetMenu()
        {
            // Clearing first means that calling SetMenu again replaces the two items instead of
            // adding duplicates.
            addMenuStrip.Items.Clear();

            ToolStripMenuItem visitMedsItem = new ToolStripMenuItem();
            visitMedsItem.Text = "Wstaw przepisane leki";
            visitMedsItem.Tag = null;
            visitMedsItem.Click += new EventHandler(visitMedsItem_Click);
            this.addMenuStrip.Items.Add(visitMedsItem);

            ToolStripMenuItem chronicMedsItem = new ToolStripMenuItem();
            chronicMedsItem.Text = "Wstaw leki stosowane przewlekle";
            chronicMedsItem.Tag = null;
            chronicMedsItem.Click += new EventHandler(chronicMedsItem_Click);
            this.addMenuStrip.Items.Add(chronicMedsItem);
        }

        private void visitMedsItem_Click(object sender, EventArgs e)
        {
            if (VisitMeds != null && VisitMeds.Count > 0)
            {
                foreach (string med in VisitMeds)
                {
                    // Inserts a comma before each medicine unless the box is still empty; with an
                    // empty box and medicines A and B the text becomes "A, B", and with "X"
                    // already there it becomes "X, A, B".
                    tbFarm.Text += (string.IsNullOrEmpty(tbFarm.Text) ? string.Empty : ", ") + med;
                }
            }
        }

        private void chronicMedsItem_Click(object sender, EventArgs e)
        {
            if (ChronicMeds != null && ChronicMeds.Count>0)
            {
                foreach (string med in ChronicMeds)
                {
                    tbFarm.Text += (string.IsNullOrEmpty(tbFarm.Text) ? string.Empty : ", ") + med;
                }
            }
        }

        private void rbRequireSpec_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadios();
        }

        /// <summary>
        /// Option one enables only tbRequire, option three disables both boxes, and any other
        /// state, including no checked button, enables only tbDoNotRequire.
        /// </summary>
        private void CheckRadios()
        {
            if (rbRequireSpec.Checked)
            {
                tbRequire.Enabled = true;
                tbDoNotRequire.Enabled = false;
            }
            else if (rbIssued.Checked)
            {
                tbDoNotRequire.Enabled = false;
                tbRequire.Enabled = false;
            }
            else
            {
                tbRequire.Enabled = false;
                tbDoNotRequire.Enabled = true;
            }
        }

        private void rbDoNotRequire_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadios();
        }

        private void rbIssued_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadios();
        }

        public override string ValidateData()
        {
            // Performs no checks and always returns an empty string.
            return string.Empty;
        }

        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode) 
        {
            try
            {
                PrintBase pr = GetPrint();

                // Returns null instead of casting when there is no print to render.
                if (pr is null)
                    return null;

                PrintInformationForDoctor infForDoctorPrint = (PrintInformationForDoctor)pr;

                infForDoctorPrint.NfzContractNumber = nfzContractCode;

                // Only the first page of the generated preview is returned; an empty sequence
                // makes First throw, which the catch below turns into null.
                return GabonetPrintsManager.GeneratePreview(infForDoctorPrint, setting).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DirectionHospital.GetPreview()");
                return null;
            }
        }

        public override PrintBase GetPrint()
        {
            PrintInformationForDoctor print = new PrintInformationForDoctor();
            print.PrintName = "Informacja dla lekarza kierującego";
            SetPrintPreviewObject(print);

            print.Description = this.descriptionTextBox.Text;
            print.IcdCode = this.icdCodeTextBox.Text;

            // Option codes are 0 for rbRequireSpec, 1 for rbDoNotRequire and 2 when neither is
            // checked, which covers rbIssued.
            print.ChosenOption = rbRequireSpec.Checked ? 0 : (rbDoNotRequire.Checked ? 1 : 2);
            // Only the text box of the chosen option is kept; the other one is stored as an empty
            // string, and option 2 stores both as empty.
            print.NeedTreat = rbRequireSpec.Checked ? this.tbRequire.Text : string.Empty;
            print.DoNotNeed = rbDoNotRequire.Checked ? this.tbDoNotRequire.Text : string.Empty;

            print.Diag = this.tbDiag.Text;
            print.Farma = this.tbFarm.Text;
            print.Others = this.tbOther.Text;

            print.NewVer = true;

            return print;
        }

        public override void SetPrint(PrintBase print)
        {
            _infForDoctor = (PrintInformationForDoctor)print;

            this.descriptionTextBox.Text = _infForDoctor.Description;
            this.icdCodeTextBox.Text = _infForDoctor.IcdCode;

            // Setting Checked raises CheckedChanged, so CheckRadios updates the enabled boxes
            // here. Any stored value other than 0 or 1 selects rbIssued.
            if (_infForDoctor.ChosenOption == 0)
            {
                this.rbRequireSpec.Checked = true;
            }
            else if (_infForDoctor.ChosenOption == 1)
            {
                this.rbDoNotRequire.Checked = true;
            }
            else
            {
                this.rbIssued.Checked = true;
            }

            // Both texts are restored as stored; because only the chosen option's text is saved,
            // the other box is normally empty.
            this.tbRequire.Text = _infForDoctor.NeedTreat;
            this.tbDoNotRequire.Text = _infForDoctor.DoNotNeed;

            this.tbDiag.Text = _infForDoctor.Diag;
            this.tbFarm.Text = _infForDoctor.Farma;
            this.tbOther.Text = _infForDoctor.Others;
            
        }

        public override void SetChanges()
        {
            _infForDoctor.Description = this.descriptionTextBox.Text;
            _infForDoctor.IcdCode = this.icdCodeTextBox.Text;

            // Uses the same 0/1/2 mapping and clearing rule as GetPrint, so an edited print and a
            // new print are built the same way.
            _infForDoctor.ChosenOption = rbRequireSpec.Checked ? 0 : (rbDoNotRequire.Checked ? 1 : 2);
            _infForDoctor.NeedTreat = rbRequireSpec.Checked ? this.tbRequire.Text : string.Empty;
            _infForDoctor.DoNotNeed = rbDoNotRequire.Checked ? this.tbDoNotRequire.Text : string.Empty;

            _infForDoctor.Diag = this.tbDiag.Text;
            _infForDoctor.Farma = this.tbFarm.Text;
            _infForDoctor.Others = this.tbOther.Text;
        }

        private void addIcdCodeSpecAny_Click(object sender, EventArgs e)
        {
            //wczytaj liste rozpoznan dla pacienta
            var existedIcd = GetIcd();

            //jeśli zwrócony rezultat nie jest równy nullowi
            if (existedIcd != null)
                this.icdCodeTextBox.Text = string.Format("{0}", existedIcd.Icd10Code);
        }

        /// <summary>
        /// Appends the text returned by GetPatientMed directly to tbFarm with no separator. A null
        /// result leaves the box unchanged.
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                string patientMeds = GetPatientMed();
                if (patientMeds is null)
                    return;

                tbFarm.Text += patientMeds;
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
                string tips = GetTipsHistory();
                if (tips is null)
                    return;

                // A comma is added only when the box already has text, so the first inserted tip
                // starts without a separator.
                if (!string.IsNullOrEmpty(tbDiag.Text))
                    tbDiag.Text += ", ";
                tbDiag.Text += tips;
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania odmowy");
            }
        }

        private void buttonSpecAny2_Click(object sender, EventArgs e)
        {
            try
            {
                string description = GetDescHistory();
                if (description is null)
                    return;

                if (!string.IsNullOrEmpty(descriptionTextBox.Text))
                    descriptionTextBox.Text += ", ";
                descriptionTextBox.Text += description;
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania odmowy");
            }
        }
    }
}
