/*
 * Shows one lab exam result in a modal dialog: ShowPreview fills the preview control and the
 * labels and note box from the exam, then blocks in ShowDialog until the OK handler closes the
 * form.
 */
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetDAO;
using GabinetModule.UI.Controls.VisitControls;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class ExaminationLabPreview : UIBaseDialog
    {
        public ExaminationLabPreview()
        {
            InitializeComponent();
            this.OnOKButtonClicked += new BaseDialog.OKButtonClicked(ExaminationLabPreview_OnOKButtonClicked);
        }

        public void ShowPreview(VisitLabExam exam)
        {
            this.examinationPreview1.SetExamination(exam);

            this.nameLabel.Text = exam.Name;
            this.valueLabel.Text = exam.ValueText;
            this.unitLabel.Text = exam.Unit;
            this.normLabel.Text = exam.Norm;
            this.noteTextBox.Text = exam.Note;

            // All fields are filled before this call, because ShowDialog blocks until the dialog
            // closes.
            this.ShowDialog();
        }

        private void ExaminationLabPreview_OnOKButtonClicked()
        {
            // A new delegate instance still removes the subscription, since delegate equality
            // compares target and method.
            this.OnOKButtonClicked -= new BaseDialog.OKButtonClicked(ExaminationLabPreview_OnOKButtonClicked);
            this.Close();
        }
    }
}
