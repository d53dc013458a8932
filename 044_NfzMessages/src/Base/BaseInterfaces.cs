using System;

namespace NfzMessages.Base
{
    /// <summary>
    /// podstawowe atrybuty każdego komunikatu
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        /// NrGen and GenDate are the attributes every message carries, matching nr-gen and czas-gen
        /// in MessageBase.
        /// </summary>
        int NrGen { get; set; }
        DateTime GenDate { get; set; }
    }

    /// <summary>
    /// problem zgłoszony w komunikacie zwrotnym
    /// </summary>
    public interface INfzProblem
    {
        /// <summary>
        /// Weight, Code and Description are all kept as strings, exactly as read from a returned
        /// message.
        /// </summary>
        string Weight { get; set; }
        string Code { get; set; }
        string Description { get; set; }
    }

    /// <summary>
    /// podstawowe dane pacjenta
    /// </summary>
    public interface IPatientBase
    {
        string Name { get; }
        string Surname { get; }
        /// <summary>
        /// Nullable because a patient may have no known birth date.
        /// </summary>
        DateTime? BirthDate { get; }
        string PatientId { get; }
        string PatientIdCode { get; }
    }
}
