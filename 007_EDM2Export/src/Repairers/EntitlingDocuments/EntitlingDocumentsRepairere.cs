/*
 * Serves as the base for repairers that move a bad entitling document out of a patient's document
 * array and into a note. Before the array slot is cleared, the document's files are appended to
 * the patient's attachments so they are not lost. It also builds an attachment-name list for
 * subclasses to add to their note text.
 */
using EHR.Import.Api;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public abstract class EntitlingDocumentsRepairere<T, TArr, TEnt> : PatientArrayNotesMoverRepairer<T, TArr>
        where T : IEnumerable<TArr>
        where TArr : EntitlingDocument<TEnt>
        where TEnt : EntitlingDocumentData
    {
        protected EntitlingDocumentsRepairere(Expression<Func<Patient, T>> property)
            : base(property)
        { }


        protected override void DoSomethingBeforeDelete(TArr badElement, ExportPatient patient)
        {
            // Files are added to the patient's attachments. If that array is null, it is
            // created from the files.
            if (badElement != null && badElement.Files != null && patient.Element != null)
            {
                // An empty Files array leaves Attachments untouched, including leaving it null.
                if(badElement.Files.Length > 0)
                {
                    if (patient.Element.Attachments == null)
                        patient.Element.Attachments = badElement.Files.ToArray();
                    else
                        patient.Element.Attachments = patient.Element.Attachments.Concat(badElement.Files).ToArray();
                }
            }
        }

        /// <summary>
        /// Returns null when there are no files. StringBuilder.Append(null) adds nothing, so
        /// callers can append the result directly. With files "a.pdf" and "b.jpg", the output is a
        /// blank line, the header line, then one line per name.
        /// </summary>
        protected string GetAttachementsContent(TArr element)
        {
            if (element != null && element.Files != null && element.Files.Length > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine();
                sb.AppendLine("Załączniki:");
                foreach (var file in element.Files)
                {
                    sb.AppendLine(file.Name);
                }
                return sb.ToString();
            }
            return null;
        }
    }
}
