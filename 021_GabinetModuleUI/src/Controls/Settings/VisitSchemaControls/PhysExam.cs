/*
 * Stores a visit schema tab's default template and a "replace" flag as a "setting" element with
 * template_id and replace attributes. SetSettings fills the combo box with the current staff
 * member's templates of code "02", selects the saved one and restores the check box. The
 * _isLoading flag keeps the change handlers quiet during that work. After loading, every combo or
 * check box change calls ReadSettings, which rebuilds XmlData from the current UI state.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using System.Xml.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class PhysExam : UserControl, IVisitSchemaControlSetting
    {
        private const string TEMPLATEIDATTRIBUTE = "template_id";
        private const string REPLACEATTRIBUTE = "replace";
        /// <summary>
        /// Starts true, so change events raised before SetSettings has stored the tab return early
        /// instead of using a null _setting.
        /// </summary>
        private bool _isLoading = true;

        /// <summary>
        /// Template category passed to TemplatesManager.GetAll to limit which templates are
        /// offered.
        /// </summary>
        private const string TEMPLATECODE = "02";

        List<Template> _templates;
        GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema.VisitSchemaTabControl _setting;


        public PhysExam()
        {
            InitializeComponent();
        }

        #region IVisitSchemaControlSetting Members

        public void SetSettings( GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema.VisitSchemaTabControl control )
        {
            try
            {
                // Binding the data source and setting Checked both raise change events, and this
                // flag stops those events from rewriting XmlData halfway through loading.
                _isLoading = true;
                _setting = control;
                if( control.XmlData == null )
                    loadTemplates( null );
                else
                {
                    // A missing template_id or replace attribute throws here. The catch below logs
                    // it and does not pass it on, so the control keeps whatever state it had
                    // reached.
                    int id = int.Parse( control.XmlData.Attribute( TEMPLATEIDATTRIBUTE ).Value );
                    loadTemplates( id );
                    replaceCheckBox.Checked = bool.Parse( control.XmlData.Attribute( REPLACEATTRIBUTE ).Value );
                }
            }
            catch( Exception ex )
            {
                SelteTix.SelteTix.LogError( ex );
            }
            finally
            {
                // Clears the flag even after a failure, so that later user changes are saved.
                _isLoading = false;
            }
        }

        private void templatesComboBox_SelectedIndexChanged( object sender, EventArgs e )
        {
            if( _isLoading )
                return;

            ReadSettings();
        }

        public bool ReadSettings()
        {
            // No selection is stored as template_id -1. loadTemplates treats any id that is not
            // above zero as "no selection", so -1 comes back as an empty combo.
            if( templatesComboBox.SelectedItem == null )
                _setting.XmlData = new XElement( "setting", new XAttribute( TEMPLATEIDATTRIBUTE, -1 ), new XAttribute( REPLACEATTRIBUTE, replaceCheckBox.Checked ) );
            else
                _setting.XmlData = new XElement( "setting", new XAttribute( TEMPLATEIDATTRIBUTE, ( (Template)templatesComboBox.SelectedItem ).TemplateID ), new XAttribute( REPLACEATTRIBUTE, replaceCheckBox.Checked ) );
            return true;
        }

        #endregion

        private void defaultCheckBox1_CheckedChanged( object sender, EventArgs e )
        {
            if( _isLoading )
                return;

            ReadSettings();
        }

        private void loadTemplates( int? templateID )
        {
            try
            {
                _templates = TemplatesManager.GetAll( GabinetCurrent.CurrentStaffID, TEMPLATECODE );
                templatesComboBox.DataSource = _templates;

                // If a saved id is not in the fetched list (for example id 7 is missing), te is
                // null and the selection is left as the data binding set it.
                if( templateID.HasValue && templateID.Value > 0 )
                {
                    Template te = _templates.Where( t => t.TemplateID == templateID.Value ).FirstOrDefault();
                    if( te != null )
                        templatesComboBox.SelectedItem = te;
                }
                else
                    templatesComboBox.SelectedIndex = -1;
            }
            catch( Exception ex )
            {
                // Logs the error and rethrows it, so SetSettings also catches it and logs it.
                SelteTix.SelteTix.LogError( ex );
                throw;
            }
        }
    }
}
#pragma warning restore 1591
