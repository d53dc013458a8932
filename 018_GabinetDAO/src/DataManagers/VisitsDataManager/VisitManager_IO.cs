/*
 * Turns result sets from an already-executed SqlDataReader into print objects for a visit, as
 * private static helpers of VisitManager. Each helper handles one kind of print. It loops over
 * reader.Read() until the current result set is exhausted, builds one print per row and appends it
 * to a List<PrintBase> supplied by the caller. The caller must therefore position the reader on
 * the matching result set before each call, and the reader is left past the last row of that set.
 * Most text columns go through DecryptString before they are stored, while some are stored as
 * read. Three direction helpers also take PatientID from the VisitEdit argument.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Linq;

using AlneLin.Data;

using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

using GabinetCustomPrints;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        #region private static functions

        /// <summary>
        /// Reads infectious-disease report rows into PrintSanInfect objects, mapping more than
        /// fifty columns one by one. A column name typed wrong here fails only when this row
        /// mapping runs, not at compile time.
        /// </summary>
        private static void getVisitPrints_SanInfect(SqlDataReader reader, VisitEdit edit, List<PrintBase> list)
        {
            // Read returns false once the current result set has no more rows, so an empty set
            // adds nothing and leaves the list as it was.
            while (reader.Read())
            {
                PrintSanInfect print = new PrintSanInfect();


                // The title is a fixed Polish literal set in code, not read from the row, so every
                // row of this kind gets the same name.
                print.PrintName = "Zgłoszenie zachorowania/podejrzenia zachorowania na chorobę zakaźną";
                // The -1 passed here is the fallback value for PRINTID, given instead of throwing
                // like the plain getters might.
                print.SanInfectId = reader.GetInt32WithDefaultValue("PRINTID", -1);
                // The stored text is decrypted right after reading, so the object holds plain
                // text. Any column added later that is stored encrypted needs the same
                // DecryptString call.
                print.Unit = reader.GetStringValue("UNIT").DecryptString();
                print.Date = reader.GetDateTimeValue("DATE");
                print.City = reader.GetStringValue("CITY").DecryptString();
                print.PatientName = reader.GetStringValue("PATIENTNAME").DecryptString();
                print.PatientPesel = reader.GetStringValue("PATIENTPESEL").DecryptString();
                print.DoctorStamp = reader.GetStringValue("DOCTORSTAMP").DecryptString();
                // Boolean columns are read directly with no decryption step, unlike the string
                // columns around them.
                print.SuspicionOriginal = reader.GetBoolValue("SUSPICION");
                print.SanitAddressOriginal = reader.GetStringValue("SANITADDRESS").DecryptString();
                print.InstituteRegon = reader.GetStringValue("INSREGON").DecryptString();
                print.InstituteTeryt = reader.GetStringValue("INSTERYT").DecryptString();
                print.InstituteSubject = reader.GetStringValue("INSSUBJECT").DecryptString();
                print.InstituteSpecjal = reader.GetStringValue("INSSPECJAL").DecryptString();
                print.IcdOriginal = reader.GetStringValue("ICD").DecryptString();
                print.IcdCodeOriginal = reader.GetStringValue("ICDCODE").DecryptString();
                print.IcdDate = reader.GetDateTimeValue("ICDDATE");
                print.BaseOriginal = reader.GetStringValue("BASE").DecryptString();
                print.OtherBaseOriginal = reader.GetStringValue("OTHERBASE").DecryptString();
                print.PatientFirstName = reader.GetStringValue("PATIENTFIRSTNAME").DecryptString();
                print.PatientSurname = reader.GetStringValue("PATIENTSURNAME").DecryptString();
                print.PatientBirthDate = reader.GetDateTimeValue("PATIENTBIRTHDATE");
                print.PatientOtherDocOriginal = reader.GetStringValue("PATIENTOTHERDOCUMENT").DecryptString();
                print.PatientSex = reader.GetStringValue("PATIENTSEX").DecryptString();
                print.PatientNationalityOriginal = reader.GetStringValue("PATIENTNATIONALITY").DecryptString();
                print.PatientTranscode = reader.GetStringValue("PATIENTTRANSCODE").DecryptString();
                print.PatientCity = reader.GetStringValue("PATIENTCITY").DecryptString();
                print.PatientStreet = reader.GetStringValue("PATIENTSTREET").DecryptString();
                print.PatientHouseNumber = reader.GetStringValue("PATIENTHOUSE").DecryptString();
                print.PatientFlatNumber = reader.GetStringValue("PATIENTFLAT").DecryptString();
                print.PatientCommune = reader.GetStringValue("PATIENTCOMMUNE").DecryptString();
                // The columns ending in FORW form a second patient address, mapped the same way as
                // the main address columns above.
                print.PatientTranscodeForw = reader.GetStringValue("PATIENTTRANSCODEFORW").DecryptString();
                print.PatientCityForw = reader.GetStringValue("PATIENTCITYFORW").DecryptString();
                print.PatientStreetForw = reader.GetStringValue("PATIENTSTREETFORW").DecryptString();
                print.PatientHouseForw = reader.GetStringValue("PATIENTHOUSEFORW").DecryptString();
                print.PatientFlatForw = reader.GetStringValue("PATIENTFLATFORW").DecryptString();
                print.PatientCommuneForw = reader.GetStringValue("PATIENTCOMMUNEFORW").DecryptString();
                print.SymptomDate = reader.GetDateTimeValue("SYMPTOMDATE");
                print.ChemPoison = reader.GetBoolValue("CHEMPOISONING");
                print.ChemSubsOriginal = reader.GetStringValue("CHEMSUBS").DecryptString();
                print.PatientWorkAddress = reader.GetStringValue("PATIENTWORKADDRESS").DecryptString();
                print.AmbulTreatOriginal = reader.GetBoolValue("AMBULATORYTREAT");
                print.HospitalAddressOriginal = reader.GetStringValue("HOSPITALADDRESS").DecryptString();
                print.HospitalDiresOriginal = reader.GetBoolValue("HOSPITALDIREC");
                print.DoctorCity = reader.GetStringValue("DOCTORCITY").DecryptString();
                print.DoctorStreet = reader.GetStringValue("DOCTORSTREET").DecryptString();
                print.DoctorHouse = reader.GetStringValue("DOCTORHOUSE").DecryptString();
                print.DoctorFlat = reader.GetStringValue("DOCTORFLAT").DecryptString();
                print.DoctorPhone = reader.GetStringValue("DOCTORPHONE").DecryptString();
                print.SanBorderOriginal = reader.GetBoolValue("SANITBORDER");
                print.InstituteRegisterNumber = reader.GetStringValue("INSREGISTERNUMBER").DecryptString();
                // PRINTVERSION uses the plain Int32 getter with no default, unlike PRINTID.
                print.PrintVersion = reader.GetInt32Value("PRINTVERSION");
                // These three flags use the nullable getter, so a stored NULL stays null on the
                // print instead of becoming false.
                print.Vaccinated = reader.GetNullableBoolValue("PATIENTVACCINATED");
                print.VaccinatedText = reader.GetStringValue("PATIENTVACCINATEDTEXT").DecryptString();
                print.HospitalInfected = reader.GetNullableBoolValue("PATIENTHOSPITALINFECTED");
                print.ForeignCountryInfected = reader.GetNullableBoolValue("PATIENTFOREIGNCOUNTRYINFECTED");
                print.ForeignCountryInfectedText = reader.GetStringValue("PATIENTFOREIGNCOUNTRYINFECTEDTEXT").DecryptString();

                // Prints are appended in the order the reader returns rows. Because the list is
                // passed in, prints of several kinds can collect in one list across calls.
                list.Add(print);
            }
        }

        /// <summary>
        /// Maps pre-procedure certificate rows to PrintExtCert. Every text column, including
        /// medications, allergies, carrier status, addictions and notes, is decrypted.
        /// </summary>
        private static void getVisitPrints_ExtCert(SqlDataReader reader, VisitEdit edit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintExtCert print = new PrintExtCert();

                print.PrintName = "Zaświadczenie przed zabiegiem";
                // The row identifier falls back to -1, in the same way as in the other fixed-form
                // helpers.
                print.ExtCertId = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.Unit = reader.GetStringValue("UNIT").DecryptString();
                print.Date = reader.GetDateTimeValue("DATE");
                print.City = reader.GetStringValue("CITY").DecryptString();
                print.PatientName = reader.GetStringValue("PATIENTNAME").DecryptString();
                print.PatientPesel = reader.GetStringValue("PATIENTPESEL").DecryptString();
                print.DoctorStamp = reader.GetStringValue("DOCTORSTAMP").DecryptString();
                print.PatientAddress = reader.GetStringValue("PATIENTADDRESS").DecryptString();
                print.IcdOriginal = reader.GetStringValue("ICD").DecryptString();
                print.MedsOriginal = reader.GetStringValue("MEDICAMENTS").DecryptString();
                print.AllergiesOriginal = reader.GetStringValue("ALLERGIES").DecryptString();
                print.CarrierOriginal = reader.GetStringValue("CARRIER").DecryptString();
                print.AddictionsOriginal = reader.GetStringValue("ADDICTIONS").DecryptString();
                print.NotesOriginal = reader.GetStringValue("NOTES").DecryptString();

                list.Add(print);
            }
        }

        /// <summary>
        /// Maps rows of user-defined prints to CustomPrintBase. Unlike the fixed forms, the name
        /// comes from the row and nothing here is decrypted.
        /// </summary>
        private static void getVisitPrints_CustomPrints(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                CustomPrintBase print = new CustomPrintBase();
                // PRINTDATA holds XML text that XElement.Parse turns into an element and
                // CustomPrintsManager converts to a dictionary. Malformed XML throws and stops the
                // loop, while prints from earlier rows stay in the list.
                print.CustomPrintData = CustomPrintsManager.ConvertXElementToDictionary(
                  XElement.Parse(reader.GetStringValue("PRINTDATA")));
                print.Date = reader.GetDateTimeValue("PRINTDATE");
                print.CustomPrintId = reader.GetInt32Value("PRINTCUSTOMID");
                print.CustomPrintDataId = reader.GetInt32Value("PRINTCUSTOMDATAID");
                // The display name is stored per row, because custom prints have no fixed title in
                // code.
                print.PrintName = reader.GetStringValue("PRINTNAME");
                // The file identifier is read as a 64-bit integer, while the other two identifiers
                // are 32-bit.
                print.FileId = reader.GetInt64Value("PRINTCUSTOMFILEID");

                list.Add(print);
            }
        }

        /// <summary>
        /// Maps transport order rows to PrintDirectionTransport. Patient data columns are
        /// decrypted, while FROM1, TO1, ICD, ICDCODE, POSITION, WHENDATE and WHENHOUR are stored as
        /// read.
        /// </summary>
        private static void getVisitPrints_DirectionTransport(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintDirectionTransport print = new PrintDirectionTransport();

                print.PrintName = "Zlecenie na transport";
                print.DirectionTransportID = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.PatientAddress = reader.GetStringValue("PATIENTADDRESS").DecryptString();
                print.PatientAge = reader.GetStringValue("PATIENTAGE").DecryptString();
                print.Date = reader.GetDateTimeValue("PRINTDATE");
                // The disability level is a 16-bit column with -1 as its fallback. TRANSREASON
                // below follows the same pattern.
                print.DisLevelOriginal = reader.GetInt16WithDefaultValue("DISLEVEL", -1);
                print.FromOriginal = reader.GetStringValue("FROM1");
                print.IcdOriginal = reader.GetStringValue("ICD");
                print.IcdCodeOriginal = reader.GetStringValue("ICDCODE");
                print.PatientName = reader.GetStringValue("PATIENTNAME").DecryptString();
                print.PatientPesel = reader.GetStringValue("PATIENTPESEL").DecryptString();
                print.PatientPhone = reader.GetStringValue("PATIENTPHONE").DecryptString();
                print.PositionOriginal = reader.GetStringValue("POSITION");
                print.ToOriginal = reader.GetStringValue("TO1");
                print.TransReasonOriginal = reader.GetInt16WithDefaultValue("TRANSREASON", -1);
                print.Unit = reader.GetStringValue("UNIT").DecryptString();
                // The requested day and hour are kept as separate raw strings, not as a DateTime.
                print.WhenDateOriginal = reader.GetStringValue("WHENDATE");
                print.WhenHourOriginal = reader.GetStringValue("WHENHOUR");

                // PatientID comes from the visit, not from the row, so every print built in this
                // call carries the same patient.
                print.PatientID = visit.PatientID;

                list.Add(print);
            }
        }

        /// <summary>
        /// Maps specialist-clinic referral rows to PrintDirectionSpec, which mixes decrypted
        /// columns with raw ones such as EXAMINATION, REASON and SPECTYPE.
        /// </summary>
        private static void getVisitPrints_DirectionSpec(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintDirectionSpec print = new PrintDirectionSpec();

                print.PrintName = "Skierowanie do poradni specjalistycznej";
                print.DirectionSpecID = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.PatientAddress = reader.GetStringValue("PATIENTADDRESS").DecryptString();
                print.PatientAge = reader.GetStringValue("PATIENTAGE").DecryptString();
                print.Date = reader.GetDateTimeValue("PRINTDATE");
                print.ExaminationOriginal = reader.GetStringValue("EXAMINATION");
                print.IcdCodeOriginal = reader.GetStringValue("ICDCODE");
                // The ICDTEXT column feeds IcdOriginal, while ICDCODE above feeds the code field.
                print.IcdOriginal = reader.GetStringValue("ICDTEXT");
                print.PatientName = reader.GetStringValue("PATIENTNAME").DecryptString();
                print.PatientPesel = reader.GetStringValue("PATIENTPESEL").DecryptString();
                print.PatientPhone = reader.GetStringValue("PATIENTPHONE").DecryptString();
                print.ReasonOriginal = reader.GetStringValue("REASON");
                print.SpecTypeOriginal = reader.GetStringValue("SPECTYPE");
                print.Unit = reader.GetStringValue("UNIT").DecryptString();
                // The clinic address is read from UNITADDRESS and decrypted into ToSpecOriginal.
                print.ToSpecOriginal = reader.GetStringValue("UNITADDRESS").DecryptString();
                print.PhoneOriginal = reader.GetStringValue("PHONE").DecryptString();
                print.AdditionalInformationOriginal = reader.GetStringValue("ADDITIONALINFORMATION").DecryptString();
                print.FooterOnPrintOriginal = reader.GetStringValue("FOOTER").DecryptString();
                // The template name is stored on the print and, like the footer, is decrypted
                // first.
                print.TemplateNameOriginal = reader.GetStringValue("TEMPLATENAME").DecryptString();

                // As in the transport helper, the patient link is taken from the visit and not
                // from the row.
                print.PatientID = visit.PatientID;

                list.Add(print);
            }
        }

        /// <summary>
        /// Maps hospital referral rows to PrintDirectionHospital. The ICD and target columns are
        /// stored as read, while patient and unit columns are decrypted.
        /// </summary>
        private static void getVisitPrints_DirectionHospital(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintDirectionHospital print = new PrintDirectionHospital();

                // The code comes from the ICD10CODE column, a different name from the ICDCODE used
                // by the other direction helpers.
                print.Icd10CodeOriginal = reader.GetStringValue("ICD10CODE");
                print.IcdTextOriginal = reader.GetStringValue("ICDTEXT");
                print.TargetOriginal = reader.GetStringValue("TARGET");
                print.TargetAddressOriginal = reader.GetStringValue("TARGETADDRESS");
                print.TargetDepartmentOriginal = reader.GetStringValue("DEPARTMENT");
                print.TermOriginal = reader.GetStringValue("TERM");

                print.PatientName = reader.GetStringValue("PATIENTNAME").DecryptString();
                print.PatientAge = reader.GetStringValue("PATIENTAGE").DecryptString();
                print.PatientAddress = reader.GetStringValue("PATIENTADDRESS").DecryptString();
                print.Unit = reader.GetStringValue("UNIT").DecryptString();
                print.PatientPesel = reader.GetStringValue("PATIENTPESEL").DecryptString();
                // The identifier is stored in DirectionID and falls back to -1, as in the other
                // fixed forms.
                print.DirectionID = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.PatientPhone = reader.GetStringValue("PATIENTPHONE").DecryptString();
                print.PatientID = visit.PatientID;
                // The print date is read from the PRINDATE column, while the other direction
                // helpers read PRINTDATE.
                print.Date = reader.GetDateTimeValue("PRINDATE");
                // The title is assigned last here, but every row still gets the same fixed name
                // before it is added.
                print.PrintName = "Skierowanie do szpitala";
                list.Add(print);
            }
        }
        #endregion
    }
}
