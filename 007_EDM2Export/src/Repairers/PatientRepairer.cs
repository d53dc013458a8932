/*
 * Patient export records are repaired by a fixed set of per-property repairers, validated by the
 * base rules plus an extra validator, and then tidied in AfterRepair. The constructor builds the
 * repairer set once and passes the EHR data provider only to the two diagnosis-code repairers. The
 * set is exposed through the RepairersDictionary override. Validate puts the additional
 * validator's errors after the base errors. AfterRepair removes null entries from the patient's
 * arrays and fills in a missing residence address from the stay or contact address, or drops the
 * address data when neither exists.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EDM2Export.Repairers.EntitlingDocuments;
using EHR.Import.Api.Patients;

namespace EDM2Export.Repairers
{
    /// <summary>
    /// ExportPatient is the wrapper whose Element property AfterRepair edits in place, and Patient
    /// is the type each single-property repairer works on.
    /// </summary>
    public class PatientRepairer : AbstractRepairer<ExportPatient, Patient>
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor and used only by Validate.
        /// </summary>
        private readonly PatientAdditionalValidator _additionalValidator; 
        /// <summary>
        /// Despite its name this is a set, not a dictionary. It is built once per PatientRepairer
        /// and returned unchanged on every read of RepairersDictionary, so all repairs done by this
        /// instance share the same repairer objects.
        /// </summary>
        private readonly HashSet<ISinglePropertyRepairer<Patient>> _repairersDictionary;

        #endregion

        #region Constructors

        /// <summary>
        /// The data provider is not kept on this class; only the family and patient diagnosis-code
        /// repairers hold it.
        /// </summary>
        public PatientRepairer(IRepairerEHRDataProvider repairerDataProvider)
        {
            _additionalValidator = new PatientAdditionalValidator();
            _repairersDictionary = GetRepairersDictionary(repairerDataProvider);
        }

        #endregion

        #region Methods

        /// <summary>
        /// A HashSet does not promise to enumerate in insertion order. A repairer that depends on
        /// another running first must not rely on its position in this list. Entries that compare
        /// equal under their own equality would collapse to one.
        /// </summary>
        private HashSet<ISinglePropertyRepairer<Patient>> GetRepairersDictionary(IRepairerEHRDataProvider repairerDataProvider)
        {
            var repairersDictionary = new HashSet<ISinglePropertyRepairer<Patient>>
                {
                    new PatientEmailRepairer(),
                    new PatientPhoneNumberRepairer(),
                    new PersonalIdRepairer(),
                    new PassportRepairer(),
                    new UEPersonalIdRepairer(),
                    new PeselRepairer(),
                    new PatientNewBornRepairer(),
                    new HasBirthDateAfterDeathDte(),
                    new PatientTheSameOngoingDiagnosesRepairer(),
                    new SexRepairer(),
                    new BirthDateRepairer(), 
                    new CertificateRepairer(),
                    new EUDocCRepairer(), 
                    new EuDocERepairer(), 
                    new EUDocFRepairer(), 
                    new EUDocORepairer(),
                    new EwusOperationIdRepairer(), 
                    new InsuranceCardRepairer(), 
                    new ResidanceCardRepairer(), 
                    new InsuranceRegistrationRepairer(), 
                    new MayorsDecisisionRepairer(), 
                    new MedicalInsuranceCardRepairer(), 
                    new OtherDocumentRepairer(), 
                    new PensionersCardRepairer(), 
                    new PolishCardRepairer(),
                    new RmuaRepairer(), 
                    new AuthorizationsRepairer(), 
                    new AdditionalEntitlementsRepairer(), 
                    new PatientContactAddressRepairer(), 
                    new PatientStayAddressRepairer(), 
                    new PatientResidanceAddressRepairer(),
                    new ChronicRegularDrugsRepairer(), 
                    new FamilyDiagnosisCodeRepairer(repairerDataProvider), 
                    new PatientDiagnosisCodeRepairer(repairerDataProvider), 
                    new ExternalTreatmentHistoryDatesInvertedRepairer(),
                    new PatientNfzDepartmentRepairer()
                };

            // The set is filled only here and is not changed afterwards.
            return repairersDictionary;
        }

        /// <summary>
        /// The base errors come first and the additional ones are appended. ToArray runs both
        /// validators at once, so two base errors and one extra error give a three-element array in
        /// that order.
        /// </summary>
        public override InternalValidationError[] Validate(ExportPatient element)
        {
            return base.Validate(element).Concat(_additionalValidator.Validate(element)).ToArray();
        }

        /// <summary>
        /// Neither exportUser nor simulateOnly is read here, so the cleanup below changes the
        /// element even when simulateOnly is true. A null element, or one with a null Element, is
        /// left untouched.
        /// </summary>
        public override void AfterRepair(ExportPatient element, ExportUser exportUser, bool simulateOnly)
        {
            // Runs after the per-property repairers, so nulls they leave in arrays are stripped
            // here. Only the entitling-document steps are skipped when EntitlingDocuments is null.
            if (element != null && element.Element != null)
            {
                // Inside this block every document array's Length is read without a null check, so
                // each of these arrays must be non-null whenever EntitlingDocuments itself is set.
                if (element.Element.EntitlingDocuments != null)
                {
                // The Length check only skips rebuilding empty arrays. A non-empty array is
                // replaced by a new one without nulls, so [a, null, b] becomes [a, b], and [null]
                // becomes an empty array.
                if (element.Element.EntitlingDocuments.EUDocumentCs.Length > 0)
                {
                    element.Element.EntitlingDocuments.EUDocumentCs =
                        element.Element.EntitlingDocuments.EUDocumentCs.Where(c => c != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.EUDocumentEs.Length > 0)
                {
                    element.Element.EntitlingDocuments.EUDocumentEs =
                        element.Element.EntitlingDocuments.EUDocumentEs.Where(e => e != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.Certificates.Length > 0)
                {
                    element.Element.EntitlingDocuments.Certificates =
                        element.Element.EntitlingDocuments.Certificates.Where(c => c != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.EUDocumentFs.Length > 0)
                {
                    element.Element.EntitlingDocuments.EUDocumentFs =
                        element.Element.EntitlingDocuments.EUDocumentFs.Where(f => f != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.EUDocumentOs.Length > 0)
                {
                    element.Element.EntitlingDocuments.EUDocumentOs =
                        element.Element.EntitlingDocuments.EUDocumentOs.Where(o => o != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.InsuranceCards.Length > 0)
                {
                    element.Element.EntitlingDocuments.InsuranceCards =
                        element.Element.EntitlingDocuments.InsuranceCards.Where(i => i != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.ResidenceCards.Length > 0)
                {
                    element.Element.EntitlingDocuments.ResidenceCards =
                        element.Element.EntitlingDocuments.ResidenceCards.Where(r => r != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.InsuranceRegistrations.Length > 0)
                {
                    element.Element.EntitlingDocuments.InsuranceRegistrations =
                        element.Element.EntitlingDocuments.InsuranceRegistrations.Where(i => i != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.MayorsDecisions.Length > 0)
                {
                    element.Element.EntitlingDocuments.MayorsDecisions =
                        element.Element.EntitlingDocuments.MayorsDecisions.Where(m => m != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.MedicalInsuranceCards.Length > 0)
                {
                    element.Element.EntitlingDocuments.MedicalInsuranceCards =
                        element.Element.EntitlingDocuments.MedicalInsuranceCards.Where(m => m != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.OtherDocuments.Length > 0)
                {
                    element.Element.EntitlingDocuments.OtherDocuments =
                        element.Element.EntitlingDocuments.OtherDocuments.Where(o => o != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.PensionersCards.Length > 0)
                {
                    element.Element.EntitlingDocuments.PensionersCards =
                        element.Element.EntitlingDocuments.PensionersCards.Where(p => p != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.PolishCards.Length > 0)
                {
                    element.Element.EntitlingDocuments.PolishCards =
                        element.Element.EntitlingDocuments.PolishCards.Where(c => c != null).ToArray();
                }

                if (element.Element.EntitlingDocuments.Rmuas.Length > 0)
                {
                    element.Element.EntitlingDocuments.Rmuas =
                        element.Element.EntitlingDocuments.Rmuas.Where(r => r != null).ToArray();
                }
                }

                // Unlike the entitling-document arrays, Authorizations and
                // AdditionalEntitlementDocuments may be null and are then skipped.
                if (element.Element.Authorizations != null && element.Element.Authorizations.Length > 0)
                {
                    element.Element.Authorizations =
                        element.Element.Authorizations.Where(a => a != null).ToArray();
                }

                if (element.Element.AdditionalEntitlementDocuments != null && element.Element.AdditionalEntitlementDocuments.Length > 0)
                {
                    element.Element.AdditionalEntitlementDocuments =
                        element.Element.AdditionalEntitlementDocuments.Where(a => a != null).ToArray();
                }

                // A missing residence address is filled only for patients not marked homeless. A
                // homeless patient keeps a null ResidenceAddress.
                if (element.Element.AddressData != null)
                {
                    if (element.Element.AddressData.ResidenceAddress == null && !element.Element.AddressData.IsHomeles)
                    {
                        // With neither a contact nor a stay address there is nothing to copy from.
                        // The whole AddressData is then set to null, not left as an empty
                        // container.
                        if (element.Element.AddressData.ContactAddress == null &&
                            element.Element.AddressData.StayAddess == null)
                        {
                            element.Element.AddressData = null;
                        }
                        else
                        {
                            // The stay address is preferred. With ResidenceAddress null,
                            // StayAddess set and ContactAddress set, the stay address is used.
                            // With only ContactAddress set, the contact address is used.
                            element.Element.AddressData.ResidenceAddress = element.Element.AddressData.StayAddess ?? element.Element.AddressData.ContactAddress;
                        }
                    }
                }

                // ChronicallyTakenRegularDrugs and Diagnoses are read without a null check, so
                // both must be non-null arrays on every element that reaches here.
                if (element.Element.ChronicallyTakenRegularDrugs.Length > 0)
                {
                    element.Element.ChronicallyTakenRegularDrugs =
                        element.Element.ChronicallyTakenRegularDrugs.Where(d => d != null).ToArray();
                }

                // Diagnoses are filtered more strictly than the other arrays. Entries with a null
                // Icd10Code are dropped along with null entries, so [d1 with a code, null, d2
                // without a code] becomes [d1].
                if (element.Element.Diagnoses.Length > 0)
                {
                    element.Element.Diagnoses =
                        element.Element.Diagnoses.Where(d => d != null && d.Icd10Code != null).ToArray();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the set built in the constructor, so the same repairer instances are returned on
        /// every access.
        /// </summary>
        protected override HashSet<ISinglePropertyRepairer<Patient>> RepairersDictionary
        {
            get { return _repairersDictionary; }
        }

        #endregion
    }
}
