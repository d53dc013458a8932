/*
 * Keeps one default template for a visit-schema tab in that tab's XmlData, as a template_id
 * attribute. SetSettings stores the tab, fetches the templates for the current staff member and
 * reselects the saved ID while _isLoading is true. Later, each user selection calls ReadSettings,
 * which rebuilds the XML or clears it. ReadSettings uses _setting, so SetSettings has to run
 * before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.Common;
using System.Xml.Linq;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class Surgery: UserControl, IVisitSchemaControlSetting
    {
        /// <summary>
        /// Filter passed to TemplatesManager.GetAll together with the staff ID; it limits which
        /// templates are offered.
        /// </summary>
        private const string TEMPLATECODE = "05";
        /// <summary>
        /// Used both when parsing and when writing, so the saved XML and the code that reads it use
        /// the same attribute name.
        /// </summary>
        private const string TEMPLATEIDATTRIBUTE = "template_id";

        private List<Template> _templates = null;
        private VisitSchemaTabControl _setting = null;
        /// <summary>
        /// True until SetSettings finishes, so the change handler ignores events raised while the
        /// list is being bound and the selection restored.
        /// </summary>
        private bool _isLoading = true;

        public Surgery()
        {
            InitializeComponent();
        }

        public void SetSettings(VisitSchemaTabControl control)
        {
            try
            {
                _isLoading = true;
                _setting = control;

                if (control.XmlData == null)
                {
                    loadTemplates(null);
                }
                else
                {
                    // For <setting template_id="7"/> this gives 7. A missing attribute or a
                    // non-numeric value throws before any templates are loaded, and that is logged
                    // below.
                    int templateID = int.Parse(control.XmlData.Attribute(TEMPLATEIDATTRIBUTE).Value);
                    loadTemplates(templateID);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
            finally
            {
                _isLoading = false;
            }
        }

        private void templatesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            ReadSettings();
        }

        public bool ReadSettings()
        {
            if (templatesComboBox.SelectedItem == null)
            {
                // No selection stores null rather than an empty element.
                _setting.XmlData = null;
            }
            else
            {
                _setting.XmlData = new XElement("setting", new XAttribute(TEMPLATEIDATTRIBUTE, ((templatesComboBox.SelectedItem) as Template).TemplateID));
            }
            return true;
        }

        private void loadTemplates(int? templateID)
        {
            try
            {
                _templates = TemplatesManager.GetAll(GabinetCurrent.CurrentStaffID, TEMPLATECODE);
                templatesComboBox.DataSource = _templates;

                if (!templateID.HasValue)
                {
                    templatesComboBox.SelectedIndex = -1;
                }
                else
                {
                    // If no template has that ID, the explicit selection is skipped and the
                    // binding's own choice remains.
                    Template template = _templates.Where(te => te.TemplateID == templateID.Value).FirstOrDefault();
                    if (template != null)
                    {
                        templatesComboBox.SelectedItem = template;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // Rethrowing lets SetSettings log the error as well, and its finally still clears
                // _isLoading.
                throw;
            }
        }
    }
}
