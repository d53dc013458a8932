/*
 * Holds a single flag, addChronic, for a visit schema tab and stores it as a "presc" element.
 * SetSettings restores the check box from XmlData when it is present, and every change to the
 * check box calls ReadSettings to write the current value back.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using System.Xml.Linq;
using GabinetDAO.Common;
using static GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class Prescription : UserControl, IVisitSchemaControlSetting
    {
        private GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema.VisitSchemaTabControl _control;
        public Prescription()
        {
            InitializeComponent();
        }

        #region IVisitSchemaControlSetting Members

        public void SetSettings( GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema.VisitSchemaTabControl control )
        {
            // _control must be set before Checked, because changing Checked raises CheckedChanged,
            // which calls ReadSettings and uses _control.
            _control = control;
            // With no XmlData the check box keeps its current state; a missing addChronic
            // attribute throws.
            if( _control.XmlData != null )
                chronicCheckBox.Checked = bool.Parse( _control.XmlData.Attribute( "addChronic" ).Value );
        }

        public bool ReadSettings()
        {
            // Always replaces XmlData with a fresh element holding only the check box value.
            _control.XmlData = new XElement(
            "presc",
            new XAttribute( "addChronic", chronicCheckBox.Checked ) );
            return true;
        }

        #endregion

        private void chronicCheckBox_CheckedChanged( object sender, EventArgs e )
        {
            ReadSettings();
        }
    }
}
#pragma warning restore 1591
