/*
 * Builds print objects from database rows for four kinds of visit printout, as part of
 * VisitManager. Each static method takes an open SqlDataReader and loops over every remaining row.
 * It builds one print object per row and appends it to the caller's list, so the reader is drained
 * on return and the list grows by zero or more entries. Columns stored encrypted go through
 * ContextManager.DecryptString, while the rest are copied as read into the matching properties.
 * PatientID always comes from the passed visit, but the source of VisitID differs from method to
 * method.
 */
namespace GabinetDAO.DataManagers.VisitsDataManager
{
    #region Using directives

    using ComponentFactory.Krypton.Toolkit;

    using GabinetCustomPrints;

    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Visits;



    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using AlneLin.Data;

    #endregion

    public partial class VisitManager
    {
        #region Methods

        /// <summary>
        /// Both PatientID and VisitID are taken from the visit argument rather than the row, so
        /// every print built here is tied to that visit whatever the query returned. Reading stops
        /// when Read returns false, so an empty result set leaves the list unchanged.
        /// </summary>
        private static void getVisitPrints_FarTransport(SqlDataReader reader, VisitEdit visit,
     List<PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintFarTransportData();
                print.PrintName = "Wniosek o zlecenie transportu sanitarnego w POZ (na odległość tam i z powrotem, powyżej 120km)";
                print.PrintId = reader.GetInt32Value("PID");
                print.PatientID = visit.PatientID;

                print.VisitID = visit.VisitID;
                // PUNIT, PCITY, PPESEL, PNAME and PADDRESS hold encrypted text and are decrypted
                // before assignment. The doctor, route, reason, contractor and the four flags
                // below are copied raw into the *Original properties.
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("PUNIT"));

                print.Date = reader.GetDateTimeValue("PDATE");
                print.City = ContextManager.DecryptString(reader.GetStringValue("PCITY"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PPESEL"));
                print.PatientName = ContextManager.DecryptString(reader.GetStringValue("PNAME"));
                print.PatientAddress = ContextManager.DecryptString(reader.GetStringValue("PADDRESS"));

                print.PatientDeclarationDoctor = reader.GetStringValue("PDOCTOR");
                print.TransportFromOriginal = reader.GetStringValue("PFROM");
                print.TransportToOriginal = reader.GetStringValue("PTO");
                print.ReasonOriginal = reader.GetStringValue("PREASON");
                print.ContractorOriginal = reader.GetStringValue("PCONTR");
                print.BackTransportOriginal = reader.GetBoolValue("PBACK");
                print.ContinueTreatOriginal = reader.GetBoolValue("PCONT");
                print.FirstAttOriginal = reader.GetBoolValue("PATTONE");
                print.SecondAttOriginal = reader.GetBoolValue("PATTTWO");

                // The seven O-prefixed columns feed the Ord* properties without decryption, as a
                // block separate from the patient's own decrypted address.
                print.OrdNameOriginal = reader.GetStringValue("ONAME");
                print.OrdCityOriginal = reader.GetStringValue("OCITY");
                print.OrdStreetOriginal = reader.GetStringValue("OSTREET");
                print.OrdHouseOriginal = reader.GetStringValue("OHOUSE");
                print.OrdFlatOriginal = reader.GetStringValue("OFLAT");
                print.OrdTransOriginal = reader.GetStringValue("OTRANS");
                print.OrdPhoneOriginal = reader.GetStringValue("OPHONE");

                list.Add(print);
            }
        }

        /// <summary>
        /// PatientID comes from the visit argument, and every other field comes from the current
        /// row. A row with no matching data still yields a print object, because nothing here
        /// filters rows.
        /// </summary>
        private static void getVisitPrints_Psycho(SqlDataReader reader, VisitEdit visit,
            List<PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintPsychoData();
                print.PrintName = "Skierowanie do szpitala psychiatrycznego";
                print.PrintId = reader.GetInt32Value("PID");
                print.PatientID = visit.PatientID;
                print.CareTakerOriginal = reader.GetStringValue("PCARE");
                print.City = ContextManager.DecryptString(reader.GetStringValue("PCITY"));
                print.CourtCareTakerOriginal = reader.GetStringValue("PCOURT");
                print.Date = reader.GetDateTimeValue("PDATE");
                // The educational, final-conclusion, marital, self-control and working status
                // columns are read with GetInt16Value. Their numeric codes are copied unchanged,
                // and turning them into text is left to the print object.
                print.EducationalStatusOriginal = reader.GetInt16Value("PEDU");
                print.FamilyInterviewOriginal = reader.GetStringValue("PFAMINT");
                print.FinalConclusionOriginal = reader.GetInt16Value("PFINAL");
                print.FinalConlusionReasonOriginal = reader.GetStringValue("FREASON");
                print.InitialDiagnosisOriginal = reader.GetStringValue("PINITIAL");
                print.IsLivingAloneOriginal = reader.GetBoolValue("PLIVING");
                print.MaritialStatusOriginal = reader.GetInt16Value("PMAR");
                print.MentalStateOriginal = reader.GetStringValue("PMENT");
                print.PatientAddress = ContextManager.DecryptString(reader.GetStringValue("PATADDR"));
                // The birth date is stored as encrypted text. It is decrypted first, then parsed
                // with DateTime.TryParse under the current culture. If parsing fails, for example
                // on an empty or malformed value, PatientBirthDateOriginal keeps the value the new
                // object started with and no exception is raised.
                DateTime birthDate;
                if (DateTime.TryParse(ContextManager.DecryptString(reader.GetStringValue("PBIRTH")), out birthDate))
                {
                    print.PatientBirthDateOriginal = birthDate;
                }
                print.PatientBirhtPlaceOriginal = reader.GetStringValue("PBIRTHPLACE");
                // DOCKIND and PSUR are decrypted like the address, while PHYSTATE, PTARGET and the
                // other text columns around them are read as stored.
                print.DocumentSerieOriginal = ContextManager.DecryptString(reader.GetStringValue("DOCKIND"));
                print.PatientSurnameOriginal = ContextManager.DecryptString(reader.GetStringValue("PSUR"));
                print.PhysicalStateOriginal = reader.GetStringValue("PHYSTATE");
                print.SelfControlStatusOriginal = reader.GetInt16Value("PSEFL");
                print.TargetOriginal = reader.GetStringValue("PTARGET");
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("PUNIT"));
                print.WifeHusbandOriginal = reader.GetStringValue("PWIFE");
                print.WorkingStatusOriginal = reader.GetInt16Value("PWORKING");
                print.PatientInterviewOriginal = reader.GetStringValue("PINTERV");

                list.Add(print);
            }
        }
        /// <summary>
        /// VisitID here comes from the PVISID column rather than from the visit argument, and
        /// MonthOriginal is read from PMONTH as an Int32. A row can therefore carry a visit ID
        /// different from the visit passed in.
        /// </summary>
        private static void getVisitPrints_Monthly(SqlDataReader reader, VisitEdit visit,
            List<PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintMonthlyDeliveryData();
                print.PrintName = "Zlecenie na zaopatrzenie w środki pomocnicze przysługujące comiesięcznie";
                print.PrintId = reader.GetInt32Value("PID");
                print.PatientID = visit.PatientID;

                // The code, count, name, additional-info and ICD columns are plain text. The
                // patient identity, document and address block that follows is decrypted column by
                // column.
                print.CodeOriginal = reader.GetStringValue("PORTOCODE");
                print.NumberOfPartsOriginal = reader.GetStringValue("PORTONUMBER");
                print.NameOriginal = reader.GetStringValue("PROTONAME");
                print.AddotionalInfoOriginal = reader.GetStringValue("PADDIT");
                print.IcdCodeOriginal = reader.GetStringValue("PICD");
                print.PatientFirstName = ContextManager.DecryptString(reader.GetStringValue("PATFIRST"));
                print.PatientSurname = ContextManager.DecryptString(reader.GetStringValue("PATSURNAME"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATPESEL"));
                print.PatientTranscode = ContextManager.DecryptString(reader.GetStringValue("PATTRANS"));
                print.PatientCity = ContextManager.DecryptString(reader.GetStringValue("PATCITY"));
                print.PatientStreet = ContextManager.DecryptString(reader.GetStringValue("PATSTREET"));
                print.DocumentSerie = ContextManager.DecryptString(reader.GetStringValue("PATDOCKIND"));
                print.DocumentNumber = ContextManager.DecryptString(reader.GetStringValue("PATDOCNUMBER"));
                print.PatientHouseNumber = ContextManager.DecryptString(reader.GetStringValue("PATHOUSE"));
                print.PatientFlatNumber = ContextManager.DecryptString(reader.GetStringValue("PATFLAT"));
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("PUNIT"));
                print.Date = reader.GetDateTimeValue("PDATE");

                // PATBIRTH is parsed directly as read, with no DecryptString step. A value that
                // does not parse leaves PatientBirthDateOriginal at its initial value.
                string birthDateString = reader.GetStringValue("PATBIRTH");
                DateTime birthDate;
                if (DateTime.TryParse(birthDateString, out birthDate))
                {
                    print.PatientBirthDateOriginal = birthDate;
                }

                print.VisitID = reader.GetInt32Value("PVISID");
                print.MonthOriginal = reader.GetInt32Value("PMONTH");

                list.Add(print);
            }
        }

        /// <summary>
        /// VisitID comes from the PVISIT column. Each row also carries three fixed procedure slots,
        /// PROC1 to PROC3, which are packed into the Procedures array after the scalar fields.
        /// </summary>
        private static void getVisitPrints_Physio(SqlDataReader reader, VisitEdit visit,
            List<PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintPhysioData();
                print.PrintName = "Skierowanie na zabiegi fizjoterapeutyczne";
                print.PrintId = reader.GetInt32Value("PID");
                print.PatientID = visit.PatientID;
                print.AimOfProcedureOriginal = reader.GetStringValue("PAIM");
                print.City = ContextManager.DecryptString(reader.GetStringValue("PCITY"));
                print.Date = reader.GetDateTimeValue("PDATE");
                print.DiagnosisOriginal = reader.GetStringValue("PDIAG");
                print.Icd10Original = reader.GetStringValue("PICD");
                print.PatientAddress = ContextManager.DecryptString(reader.GetStringValue("PATADDR"));
                print.PatientCommune = ContextManager.DecryptString(reader.GetStringValue("PATCOMM"));
                print.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATNAME"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATPESEL"));
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("PUNIT"));
                print.VisitID = reader.GetInt32Value("PVISIT");

                // Slots are added in the order 1, 2, 3 and empty ones are skipped, so a
                // procedure's position in the array need not match its slot number. With slots 1
                // and 3 filled, Procedures has length 2 and slot 3 sits at index 1. With all three
                // empty, the array has length 0 rather than being null.
                List<PrintPhysioData.SingleProcedure> procedures = new List<PrintPhysioData.SingleProcedure>();

                PrintPhysioData.SingleProcedure procedureFirst = new PrintPhysioData.SingleProcedure();
                // Each of the four fields is read with string.Empty as its default value, so the
                // emptiness test below compares strings the reader supplied or that default.
                procedureFirst.BodyOriginal = reader.GetStringValueWithDefaultValue("PROC1BODY", string.Empty);
                procedureFirst.KindOriginal = reader.GetStringValueWithDefaultValue("PROC1KIND", string.Empty);
                procedureFirst.ParamsOriginal = reader.GetStringValueWithDefaultValue("PROC1PARAMS", string.Empty);
                procedureFirst.NumberOfRepeatsOriginal = reader.GetStringValueWithDefaultValue("PROC1REP", string.Empty);
                // The slot is kept only when at least one of Body, KindOriginal, ParamsOriginal or
                // NumberOfRepeatsOriginal is non-empty. A slot where all four are empty is
                // dropped.
                if ((string.IsNullOrEmpty(procedureFirst.Body) == false) || (string.IsNullOrEmpty(procedureFirst.KindOriginal) == false) || (string.IsNullOrEmpty(procedureFirst.ParamsOriginal) == false) || (string.IsNullOrEmpty(procedureFirst.NumberOfRepeatsOriginal) == false))
                {
                    procedures.Add(procedureFirst);
                }

                // Slot 2 repeats slot 1's read-and-test pattern with the PROC2 columns. A change
                // to the keep test or to the column handling has to be made in all three blocks to
                // keep them consistent.
                PrintPhysioData.SingleProcedure procedureSecond = new PrintPhysioData.SingleProcedure();
                procedureSecond.BodyOriginal = reader.GetStringValueWithDefaultValue("PROC2BODY", string.Empty);
                procedureSecond.KindOriginal = reader.GetStringValueWithDefaultValue("PROC2KIND", string.Empty);
                procedureSecond.ParamsOriginal = reader.GetStringValueWithDefaultValue("PROC2PARAMS", string.Empty);
                procedureSecond.NumberOfRepeatsOriginal = reader.GetStringValueWithDefaultValue("PROC2REP", string.Empty);
                if ((string.IsNullOrEmpty(procedureSecond.Body) == false) || (string.IsNullOrEmpty(procedureSecond.KindOriginal) == false) || (string.IsNullOrEmpty(procedureSecond.ParamsOriginal) == false) || (string.IsNullOrEmpty(procedureSecond.NumberOfRepeatsOriginal) == false))
                {
                    procedures.Add(procedureSecond);
                }

                // Slot 3 follows the same pattern with the PROC3 columns, and it is appended last
                // so that it comes after any kept earlier slot.
                PrintPhysioData.SingleProcedure procedureThird = new PrintPhysioData.SingleProcedure();
                procedureThird.BodyOriginal = reader.GetStringValueWithDefaultValue("PROC3BODY", string.Empty);
                procedureThird.KindOriginal = reader.GetStringValueWithDefaultValue("PROC3KIND", string.Empty);
                procedureThird.ParamsOriginal = reader.GetStringValueWithDefaultValue("PROC3PARAMS", string.Empty);
                procedureThird.NumberOfRepeatsOriginal = reader.GetStringValueWithDefaultValue("PROC3REP", string.Empty);
                if ((string.IsNullOrEmpty(procedureThird.Body) == false) || (string.IsNullOrEmpty(procedureThird.KindOriginal) == false) || (string.IsNullOrEmpty(procedureThird.ParamsOriginal) == false) || (string.IsNullOrEmpty(procedureThird.NumberOfRepeatsOriginal) == false))
                {
                    procedures.Add(procedureThird);
                }

                // ToArray copies the collected slots into a new array, so the print holds a
                // fixed-size result independent of the local list.
                print.Procedures = procedures.ToArray();

                list.Add(print);
            }
        }
        #endregion Methods
    }
}
