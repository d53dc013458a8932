/*
 * Validation severity levels starting at one, so default zero matches none.
 */
using renneMex.Controls.Dialogs;

namespace NfzMessages.Base
{
    public enum NfzValidationEntryStatus
    {
        VALID = 1,
        WARNING = 2,
        ERROR = 3,
        INFO = 4
    }
}
