/*
 * Lets a message validate itself, returning its validation objects as an enumerable.
 */
using System.Collections.Generic;

namespace NfzMessages.Interfaces
{
    public interface IValidateMessage
    {
        IEnumerable<NfzMessages.Base.ValidationObject> Validate();
    }
}
