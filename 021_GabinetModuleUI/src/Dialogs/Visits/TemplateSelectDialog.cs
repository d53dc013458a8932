using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Lists the current user's templates of one type; the one chosen with OK is SelectedTemplate.
    /// </summary>
    public class TemplateSelectDialog : UIBaseDialog
    {
        private readonly ListBox _templatesListBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public TemplateSelectDialog()
        {
            Size = new Size(480, 420);
            kryptonSplitContainer2.Panel1.Controls.Add(_templatesListBox);
            _templatesListBox.DoubleClick += (s, e) => Choose();
            OnOKButtonClicked += Choose;
        }

        public Template SelectedTemplate { get; private set; }

        public DialogResult ShowSelectDialog(TemplateType type)
        {
            Title = "Wybór szablonu";
            AdditionalInformations = type == null ? string.Empty : type.Name;
            _templatesListBox.DataSource = type == null ? null : TemplatesManager.GetAll(GabinetCurrent.CurrentStaffID, type.Code);
            return ShowDialog();
        }

        private void Choose()
        {
            SelectedTemplate = _templatesListBox.SelectedItem as Template;
            if (SelectedTemplate == null)
                return;
            DialogResult = DialogResult.OK;
        }
    }
}
