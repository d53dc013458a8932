using System;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Lists the current user's templates of one type; the one chosen with OK is SelectedTemplate.
    /// </summary>
    public partial class TemplateSelectDialog : UIBaseDialog
    {
        public TemplateSelectDialog()
        {
            InitializeComponent();
            OnOKButtonClicked += Choose;
        }

        public Template SelectedTemplate { get; private set; }

        public DialogResult ShowSelectDialog(TemplateType type)
        {
            AdditionalInformations = type == null ? string.Empty : type.Name;
            templatesListBox.DataSource = type == null ? null : TemplatesManager.GetAll(GabinetCurrent.CurrentStaffID, type.Code);
            return ShowDialog();
        }

        private void templatesListBox_DoubleClick(object sender, EventArgs e)
        {
            Choose();
        }

        private void Choose()
        {
            SelectedTemplate = templatesListBox.SelectedItem as Template;
            if (SelectedTemplate == null)
                return;
            DialogResult = DialogResult.OK;
        }
    }
}
