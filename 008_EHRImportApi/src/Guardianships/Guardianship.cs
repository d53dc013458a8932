/*
 * Describes a patient's guardianship by either an external person or another patient, with
 * optional files, relationship degree, comment and expiry date. Two computed members serve
 * validation: an unvalidated GuardianshipId built from the external guardian's Name or the
 * guardian patient's id, and a flag that must stay false.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Guardianships
{
	public class Guardianship : ImportData
	{
        [Required]
        public Either<ExternalPersonData, PatientId> Guardian { get; set; }
        [Required]
        public PatientId PatientId { get; set; }
        public File[] Files { get; set; }
        public GuardianRelationshipDegree RelationshipDegree { get; set; }
        public string Comment { get; set; }
        public Date? ExpirationDate { get; set; }

        // validation properties
        [NonValidated]
        public GuardianshipId GuardianshipId => new GuardianshipId { GuardianId = Guardian?.Map(x => new Either<Name, PatientId>{ First = x.Name }, x=> new Either<Name, PatientId>{ Second = x } ), PatientId = PatientId };

        /// <summary>
        /// True only when the guardian is a patient whose provider key differs from the patient's.
        /// A missing Guardian or an external guardian gives false. A Guardian with neither side set
        /// makes Map throw.
        /// </summary>
        [False]
        public bool PatientAndGuardianAreInDifferentHcps => Guardian?.Map(x => false, x => x.HcpId.GetId() != PatientId.HcpId.GetId()) == true;
    }
}
