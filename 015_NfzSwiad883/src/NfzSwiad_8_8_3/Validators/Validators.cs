/*
 * Builds a tree of ValidationObject results for a message and its exam sets. MessageValidator
 * checks the header and institute fields, then adds a node whose children come from one
 * ExamSetValidator per set. Each set node nests the patient checks, which in turn nest a node of
 * per-exam checks. All the methods are iterators, so no field is read until a consumer enumerates
 * the results, and nested InnerResults run only when they themselves are enumerated.
 */
using System.Collections.Generic;
using NfzMessages.Interfaces;
using NfzMessages.Extensions;
using NfzMessages.Base;
using NfzSwiad_8_8_3.Model;

namespace NfzSwiad_8_8_3.Validators
{
    public class ExamSetValidator:IValidateMessage
    {
        private NfzSwiad_8_8_3.Model.ExamSet _set;
        public ExamSetValidator(NfzSwiad_8_8_3.Model.ExamSet set)
        {
            _set = set;
        }

        #region IValidateMessage Members

        /// <summary>
        /// Yields exactly one node per set, named from the patient's first name, surname and
        /// identity document, with the patient checks as its children.
        /// </summary>
        public IEnumerable<ValidationObject> Validate()
        {
            var patient = _set.ExamSetData.Patient.PatientPersonalData;
            yield return new ValidationObject()
            {
                Name = string.Format("Pacjent: {0} {1} {2}", patient.Name, patient.Surname,
                                _set.ExamSetData.Patient.PatientIdData.PatientDocument),
                InnerResults = ValidatePatient()
            };

        }
        private IEnumerable<ValidationObject> ValidatePatient()
        {
            Patient p = _set.ExamSetData.Patient;
            yield return p.PatientIdData.PatientDocument.ValidateIsNotEmpty("Identyfikator", "Brak dokumentu identyfikującego pacjenta");
            // Personal data checks run only when ShouldSerializePatientPersonalData is true.
            // Inside that block, surname and first name are checked only if they are set to
            // serialize, while birth date and sex are always checked. The identifier and teryt
            // checks run either way.
            if (p.ShouldSerializePatientPersonalData())
            {
                if (p.PatientPersonalData.ShouldSerializeSurname())
                    yield return p.PatientPersonalData.Surname.ValidateIsNotEmpty("Nazwisko");
                if (p.PatientPersonalData.ShouldSerializeName())
                    yield return p.PatientPersonalData.Name.ValidateIsNotEmpty("Imię");
                yield return p.PatientPersonalData.BirthDate.ValidateNullableHasValue("Data urodzenia");
                yield return p.PatientPersonalData.SexCode.ValidateIsNotEmpty("Płeć");
            }
            yield return p.PatientAddressData.teryt.ValidateIsNotEmpty("Teryt");
            yield return new ValidationObject()
            {
                Name = string.Format("Wykonane Badania"),
                InnerResults = ValidatePatientExams()
            };

        }
        /// <summary>
        /// Two results per exam, the code first and then the disease group, so three exams give six
        /// entries in exam order.
        /// </summary>
        private IEnumerable<ValidationObject> ValidatePatientExams()
        {
            foreach (var exam in _set.ExamSetData.Exams)
            {
                yield return exam.ExamCode.ValidateIsNotEmpty("Kod badania");
                yield return exam.ExamGroup.GroupCode.ValidateIsNotEmpty("Grupa schorzeń");
            }
        }
        #endregion

    }

    public class MessageValidator : IValidateMessage
    {
        private Model.Message _message;
        public MessageValidator(Message message)
        {
            _message = message;
        }
        #region IValidateMessage Members

        public IEnumerable<ValidationObject> Validate()
        {
            yield return _message.Type.ValidateIsNotEmpty("Typ");
            // Unlike the other header fields, the reporting area must equal the fixed value WYKBAD
            // rather than just be non-empty.
            yield return _message.Space.ValidateEqualsValue("WYKBAD", "Obszar sprawozdawczości");
            yield return _message.Version.ValidateIsNotEmpty("Wersja");
            yield return _message.NfzVersion.ValidateIsNotEmpty("Wersja");
            yield return _message.NfzCode.ValidateIsNotEmpty("Kod odbiorcy komunikatu");
            yield return _message.NfzInstituteId.ValidateIsNotEmpty("Identyfikator instytucji");
            yield return _message.IdInst.ValidateIsNotEmpty("Identyfikator systemu informatycznego");
            yield return _message.Institute.TypeId.ValidateIsNotEmpty("Typ identyfikatora świadczeniodawcy");
            yield return _message.Institute.NfzInstituteId.ValidateIsNotEmpty("Identyfikator świadczeniodawcy");
            yield return _message.Institute.IdInst.ValidateIsNotEmpty("Identyfikator instalacji systemu");

            yield return new ValidationObject()
            {
                Name = "Zestawy wykonanych badań",
                InnerResults = ValidateExamSets()
            };

        }

        private IEnumerable<ValidationObject> ValidateExamSets()
        {
            // An empty set array yields a single warning instead of errors and stops, so the
            // parent node still has one child.
            if (_message.ExamSet.Length == 0)
            {
                yield return new ValidationObject() { Message = "Brak zestawów świadczeń za dany miesiąc", 
                    Status = NfzMessages.Base.NfzValidationEntryStatus.WARNING,
                };
                yield break;
            }
            // Each set validator yields one node, so this node ends up with one child per exam
            // set, in array order.
            foreach (var set in _message.ExamSet)
            {
                var validator = new ExamSetValidator(set);
                foreach (var item in validator.Validate())
                    yield return item;
            }
        }
        #endregion

    }
}
