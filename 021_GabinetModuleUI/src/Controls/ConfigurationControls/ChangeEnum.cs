/*
 * Names four role changes: adding or removing an admin or a doctor.
 */
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    public enum ChangeEnum { AddAdmin, AddDoctor, RemoveAdmin, RemoveDoctor }
}
