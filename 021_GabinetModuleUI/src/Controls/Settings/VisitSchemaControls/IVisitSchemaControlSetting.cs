/*
 * Internal contract for visit schema settings: SetSettings takes a VisitSchemaTabControl, and
 * ReadSettings returns a bool.
 */
#region Using directives

using System.Windows.Forms;

#endregion

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    internal interface IVisitSchemaControlSetting
    {
        void SetSettings(GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema.VisitSchemaTabControl control);
        bool ReadSettings();
    }
}
