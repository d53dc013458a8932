/*
 * Free-text patient note with an optional creation date and optional numeric user id.
 */
using System;

namespace Import.Structure.PatientData
{
    public class PatientNote
    {
        public string Content { get; set; }
        public DateTime? CreationDate { get; set; }
        public int? UserId { get; set; }
    }
}
