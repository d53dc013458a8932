using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls
{
    /// <summary>
    /// The module's control: a UserControl with the rights object that a control fills in
    /// CreateSettingsObject, and its access check.
    /// </summary>
    public class UIControlBase : UserControl
    {
        public ControlSettings ControlSettingsObject { get; set; }

        public virtual void CreateSettingsObject()
        {
        }

        /// <summary>Whether the current user may see the control; the rights decide when set.</summary>
        public virtual bool HasAccess()
        {
            return ControlSettingsObject == null || ControlSettingsObject.VisibleRights == null
                || ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.VisibleRights);
        }

        public virtual void SetAccess()
        {
            Enabled = HasAccess();
        }
    }
}
