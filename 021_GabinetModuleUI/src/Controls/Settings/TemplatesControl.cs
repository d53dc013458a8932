using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetModule.UI.Controls.Settings
{
    /// <summary>
    /// The templates the user may use, grouped by template type, with the editor of the selected
    /// one. Templates are added, edited and removed in memory; SaveData stores all of them.
    /// </summary>
    public partial class TemplatesControl : UIControlBase
    {
        private AddRemoveList<Template> _templates;

        public TemplatesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the template types and, for each, the templates of the current user.
        /// </summary>
        public void LoadData()
        {
            templateEditControl1.CreateSettingsObject();
            templatesTreeView.Nodes.Clear();
            var all = new List<Template>();
            foreach (TemplateType type in TemplateTypesManager.GetAll())
            {
                TreeNode typeNode = templatesTreeView.Nodes.Add(type.Name);
                typeNode.Tag = type;
                List<Template> templates = TemplatesManager.GetAll(GabinetCurrent.CurrentStaffID, type.Code);
                if (templates == null)
                {
                    throw new Exception("Nie udało się pobrać listy szablonów");
                }
                foreach (Template template in templates)
                {
                    typeNode.Nodes.Add(new TreeNode(template.Name) { Tag = template });
                    all.Add(template);
                }
            }
            _templates = new AddRemoveList<Template>(all);
        }

        /// <summary>
        /// Takes the open template from the editor and stores every template. False, with the
        /// editor's message, when the open template is not valid.
        /// </summary>
        public bool SaveData()
        {
            if (!takeEditedTemplate())
                return false;
            return TemplatesManager.SaveTemplates(_templates);
        }

        /// <summary>
        /// Writes the editor's values into the template it shows; a template left without a name
        /// or content keeps the editor on it.
        /// </summary>
        private bool takeEditedTemplate()
        {
            if (templateEditControl1.CurrentTemplate == null || !templateEditControl1.IsModified)
                return true;
            if (!templateEditControl1.SaveTemplate(true))
                return false;
            TreeNode node = findNode(templateEditControl1.CurrentTemplate);
            if (node != null)
                node.Text = templateEditControl1.CurrentTemplate.Name;
            return true;
        }

        private TreeNode findNode(Template template)
        {
            foreach (TreeNode typeNode in templatesTreeView.Nodes)
                foreach (TreeNode node in typeNode.Nodes)
                    if (node.Tag == template)
                        return node;
            return null;
        }

        private void templatesTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = !takeEditedTemplate();
        }

        private void templatesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var template = e.Node.Tag as Template;
            if (template != null)
            {
                templateEditControl1.LoadData(template);
                templateEditControl1.Enabled = true;
            }
            else
            {
                templateEditControl1.ClearData();
                templateEditControl1.Enabled = false;
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            TreeNode typeNode = templatesTreeView.SelectedNode;
            if (typeNode == null)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz typ szablonu");
                return;
            }
            if (typeNode.Parent != null)
                typeNode = typeNode.Parent;

            var template = new Template
            {
                Name = "Nowy szablon",
                TemplateContent = string.Empty,
                TemplateType = (TemplateType)typeNode.Tag,
                StaffIdx = GabinetCurrent.CurrentStaffID,
                IsUserOwner = true,
                // The editor's rule: without the right (5a) a user's templates are public.
                IsPublic = !templateEditControl1.ControlSettingsObject.CurrentHasPermission(templateEditControl1.ControlSettingsObject.AccessAction1Rights)
            };
            if (!takeEditedTemplate())
                return;
            _templates.AddObject(template);
            var node = new TreeNode(template.Name) { Tag = template };
            typeNode.Nodes.Add(node);
            templatesTreeView.SelectedNode = node;
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            TreeNode node = templatesTreeView.SelectedNode;
            var template = node == null ? null : node.Tag as Template;
            if (template == null)
                return;
            if (renneMex.Controls.Dialogs.MpMessageBox.Show("Czy na pewno chcesz usunąć szablon?", "Gabinet", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            _templates.DeleteObject(template);
            // The editor lets go of the template first, so selecting the next node does not try
            // to take the removed one's values.
            templateEditControl1.ClearData();
            templateEditControl1.Enabled = false;
            node.Remove();
        }
    }
}
