/*
 * Lists import actions: Ignore, Overwrite and Addnew, plus Undefined as a fourth value.
 */
using System.Windows.Forms;

namespace GabinetModule.Managers
{
    public enum ImportActionEnum { Ignore, Overwrite, Addnew, Undefined }
}
