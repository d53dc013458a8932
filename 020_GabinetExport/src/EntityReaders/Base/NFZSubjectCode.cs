namespace GabinetExport.EntityReaders.Base
{
    /// <summary>
    /// Plain data holder pairing two codes.
    /// </summary>
    public class NFZSubjectCode
    {
        public string NfzCode { get; set; }

        public string SubjectCode { get; set; }
    }
}
