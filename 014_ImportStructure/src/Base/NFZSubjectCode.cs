/*
 * Settable pair of NfzCode and SubjectCode; an Institute carries a list of them.
 */
namespace Import.Structure.Base
{
    public class NFZSubjectCode
    {
        public string NfzCode { get; set; }
        public string SubjectCode { get; set; }
    }
}
