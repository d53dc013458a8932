/*
 * Implements IVisitSchemaControlSetting for a tab that has no settings. It shows no controls and
 * does not touch the tab's data.
 */
#pragma warning disable 1591

using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.Common;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class Prints : UserControl, IVisitSchemaControlSetting
    {
        public Prints()
        {
            InitializeComponent();
        }

        #region IVisitSchemaControlSetting Members

        /// <summary>
        /// The tab object is ignored, so its XmlData is neither read nor kept.
        /// </summary>
        public void SetSettings( GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema.VisitSchemaTabControl control )
        {

        }

        /// <summary>
        /// Writes nothing and always reports success.
        /// </summary>
        public bool ReadSettings()
        {
            return true;
        }

        #endregion
    }
}
#pragma warning restore 1591
