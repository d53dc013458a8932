/*
 * Shows one imaging examination read-only: ShowPreview fills the name, RTF description, file grid
 * and preview control from the exam, then blocks in ShowDialog. Double-clicking a file row opens
 * that file; OK disposes the binding source, unhooks the handler and closes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls.VisitControls;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class ExaminationImgPreview : UIBaseDialog
    {
        public ExaminationImgPreview()
        {
            InitializeComponent();
            OnOKButtonClicked += new renneMex.Controls.Dialogs.BaseDialog.OKButtonClicked(ExaminationImgPreview_OnOKButtonClicked);
        }

        public void ShowPreview(VisitImgExam exam)
        {
            nameLabel.Text = exam.Name;
            descRichTextBox.Rtf = exam.Description;

            // With null Files the grid keeps its previous data source.
            if (exam.Files != null)
            {
                imgFileBindingSource.DataSource = exam.Files.CurrentList;
            }

            examinationPreview1.SetExamination(exam);

            // ShowDialog blocks, so every field must be filled before it.
            ShowDialog();
        }

        void ExaminationImgPreview_OnOKButtonClicked()
        {
            imgFileBindingSource.Dispose();
            OnOKButtonClicked -= new renneMex.Controls.Dialogs.BaseDialog.OKButtonClicked(ExaminationImgPreview_OnOKButtonClicked);
            this.Close();
        }

        private void filesDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with no current row, such as on an empty grid, does nothing.
            if (filesDataGridView.CurrentRow == null)
            {
                return;
            }

            // Rows are bound to PatientDocument items, so the cast holds.
            PatientDocument file = (PatientDocument)filesDataGridView.CurrentRow.DataBoundItem;
            VisitsDataManager.FileManager.ShowPreview(file);
        }
    }
}
