/*
 * Collects every kind of entitling document a patient can bring, one array per kind, and wraps
 * each element's data in EntitlingDocument<T>; Patient marks this container Required.
 * OtherDocument here resolves to the class in this namespace, not Patients.OtherDocument, which
 * the EntitlingDocumentData constraint would not accept.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    /// <summary>
    /// Has nineteen arrays with no attributes, so any may be null, and nothing in this class
    /// requires at least one to be filled.
    /// </summary>
    public class AllEntitlingDocuments : ImportData
    {
        public EntitlingDocument<Certificate>[] Certificates { get; set; }

        public EntitlingDocument<EUDocumentC>[] EUDocumentCs { get; set; }

        public EntitlingDocument<EUDocumentE>[] EUDocumentEs { get; set; }

        public EntitlingDocument<EUDocumentF>[] EUDocumentFs { get; set; }

        public EntitlingDocument<EUDocumentO>[] EUDocumentOs { get; set; }

        public EntitlingDocument<GuardianStatement>[] GuardianStatements { get; set; }

        public EntitlingDocument<InsuranceCard>[] InsuranceCards { get; set; }

        public EntitlingDocument<InsuranceRegistration>[] InsuranceRegistrations { get; set; }

        public EntitlingDocument<MayorsDecision>[] MayorsDecisions { get; set; }

        public EntitlingDocument<MedicalInsuranceCard>[] MedicalInsuranceCards { get; set; }

        public EntitlingDocument<NoObligation>[] NoObligations { get; set; }

        public EntitlingDocument<OtherDocument>[] OtherDocuments { get; set; }

        public EntitlingDocument<PatientStatement>[] PatientStatements { get; set; }

        public EntitlingDocument<PensionersCard>[] PensionersCards { get; set; }

        public EntitlingDocument<PolishCard>[] PolishCards { get; set; }

        public EntitlingDocument<ResidenceCard>[] ResidenceCards { get; set; }

        public EntitlingDocument<Rmua>[] Rmuas { get; set; }

        public EntitlingDocument<TemporaryResidenceCard>[] TemporaryResidenceCards { get; set; }

        public EntitlingDocument<EwusEvaluation>[] EwusEvaluations { get; set; }
    }
}
