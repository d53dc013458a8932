/*
 * Defines HOME and WORK phone kinds, each carrying a Polish DescriptionAttribute text.
 */
using System.ComponentModel;

namespace GabinetDAO.StaticDataManagers
{
    public enum PhoneTypes
    {
        [Description("domowy")]
        HOME,
        [Description("służbowy")]
        WORK,
    }
}
