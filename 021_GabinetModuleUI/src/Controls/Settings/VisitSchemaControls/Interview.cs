/*
 * Lets the user choose a default interview template for a visit schema tab. The choice is stored
 * in the tab's XmlData as a "setting" element with a template_id attribute, and null XmlData means
 * no template. SetSettings loads the current staff member's templates of code "01" and selects the
 * stored ID. While it does so, _isLoading blocks the SelectedIndexChanged handler. After loading,
 * each selection change calls ReadSettings, which writes the choice back.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using static GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class Interview : System.Windows.Forms.UserControl, IVisitSchemaControlSetting
    {
        /// <summary>
        /// Template category code passed to TemplatesManager.GetAll, so only templates of this
        /// category are offered.
        /// </summary>
        private const string TEMPLATECODE = "01"; // szablon wywiadu
        private const string TEMPLATEIDATTRIBUTE = "template_id";

        private System.Collections.Generic.List<Template> _templates;

        /// <summary>
        /// Starts true so SelectedIndexChanged events fired during setup and data binding do not
        /// overwrite XmlData.
        /// </summary>
        bool _isLoading = true;
        private VisitSchemaTabControl _setting;

        #region Constructors

        public Interview()
        {
            InitializeComponent();
        }

        #endregion

        #region Public methods

        public void SetSettings(VisitSchemaTabControl control)
        {
            try
            {
                _isLoading = true;
                _setting = control;
                if (control.XmlData == null)
                {
                    loadTemplates();
                    return;
                }
                else
                {
                    // A missing or non-numeric template_id throws here; the catch logs it and the
                    // combo box is left without templates.
                    Int32 localTemplateID = Int32.Parse(control.XmlData.Attribute(TEMPLATEIDATTRIBUTE).Value);

                    loadTemplates(localTemplateID);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
            finally
            {
                // Cleared even when loading fails, so later selection changes are saved.
                _isLoading = false;
            }
        }

        #endregion

        #region UIControl events

        private void templatesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading)
                return;
            ReadSettings();
        }

        #endregion

        #region Private methods & functions

        public bool ReadSettings()
        {
            // The clear button or an empty selection sets XmlData to null, which SetSettings reads
            // back as no template.
            if (templatesComboBox.SelectedItem == null)
                _setting.XmlData = null;
            else
                _setting.XmlData = new XElement("setting",
                        new XAttribute(TEMPLATEIDATTRIBUTE, ((Template)templatesComboBox.SelectedItem).TemplateID)
                    );

            return true;
        }

        private void loadTemplates(Int32? templateID = null)
        {
            try
            {
                _templates = TemplatesManager.GetAll(GabinetCurrent.CurrentStaffID, TEMPLATECODE);

                templatesComboBox.DataSource = _templates;

                if (!templateID.HasValue)
                {
                    // No stored template, so the combo box starts with nothing selected.
                    templatesComboBox.SelectedIndex = -1;
                }
                else
                {
                    var template = _templates.Where(te => te.TemplateID == templateID.Value).FirstOrDefault();
                    // If the stored ID is not among the loaded templates, the selection is left as
                    // the data binding set it.
                    if (template != null)
                        templatesComboBox.SelectedItem = template;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // Rethrows to SetSettings, which logs the error a second time.
                throw;
            }
        }

        #endregion
    }
}
