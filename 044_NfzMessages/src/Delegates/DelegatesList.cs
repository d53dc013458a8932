/*
 * Declares the callback signature for reporting validation results with a level and an image.
 */
using System.Collections.Generic;
using renneMex.Controls.Dialogs;
using System.Drawing;

namespace NfzMessages.Delegates{
    public class DelegatesList{
        public delegate void ValidationChanged(List<ValidationResult> result, ValidationResult.Level level, Image img);
    }
}
