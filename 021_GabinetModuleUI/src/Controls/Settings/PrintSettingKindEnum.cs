/*
 * Names three print setting kinds: PRESC, PRINT and ZUSZLA.
 */
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.Settings
{
    public enum PrintSettingKindEnum { PRESC, PRINT, ZUSZLA }
}
