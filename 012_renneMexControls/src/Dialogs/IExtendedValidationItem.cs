using System.Windows.Forms;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// A finding of a validation that shows itself as a control, in which the user may mend it;
    /// it tells MpValidationExtendedDialog when its level changes.
    /// </summary>
    public interface IExtendedValidationItem
    {
        ValidationResult.Level GetValidationResult();
        int GetHeight();
        Control GetControl();
        event MpValidationExtendedDialog.MpValidationChanged ValidationChanged;
    }
}
