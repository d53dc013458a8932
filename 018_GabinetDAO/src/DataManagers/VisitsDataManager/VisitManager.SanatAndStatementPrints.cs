/*
 * Turns the rows of an already-run SqlDataReader query into printable document objects, one helper
 * per print kind, and appends them to a list shared by the caller. Each helper loops until Read
 * returns false, builds one print per row and appends it, so several helpers can fill the same
 * list in turn. Each helper handles only the current result set and never calls NextResult, so the
 * caller must move the reader to the matching set before each call and still owns and closes it.
 * Most text columns are stored encrypted and pass through ContextManager.DecryptString. Dates,
 * flags and numbers are read as typed values.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;
using AlneLin.Data;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System.Xml.Serialization;
using GabinetCustomPrints;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        /// <summary>
        /// Builds one PrintSanat per row, mapping about seventy columns. Apart from the fixed
        /// title, PatientID is the only value taken from the visit rather than the row, so every
        /// print in one call shares the visit's patient. The column names must match the query
        /// exactly, including spellings such as INNOCULATION, because each lookup is by name.
        /// </summary>
        private static void getVisitPrints_Sanat(SqlDataReader reader, VisitEdit visit, List<GabinetCustomPrints.PrintBase> list)
        {
            // Each pass of the loop adds exactly one element. An empty result set adds nothing and
            // leaves the list unchanged.
            while (reader.Read())
            {
                var print = new PrintSanat();
                // The title is a fixed constant, so every sanat print gets the same PrintName
                // whatever the row holds.
                print.PrintName = "Skierowanie na leczenie uzdrowiskowe";
                // Passes -1 as the default value for the print's own id. Any caller test that
                // looks for a missing id depends on that sentinel.
                print.SanatId = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.PatientID = visit.PatientID;
                // Unit, City, PatientName, PatientPesel and DoctorStamp use the same column names
                // in every helper here. A query change for these shared headers has to reach each
                // print kind's query.
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));
                // Read as a typed date and not passed through DecryptString, unlike the text
                // columns around it.
                print.Date = reader.GetDateTimeValue("DATE");
                print.City = ContextManager.DecryptString(reader.GetStringValue("CITY"));
                print.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                print.DoctorStamp = ContextManager.DecryptString(reader.GetStringValue("DOCTORSTAMP"));
                print.DoctorFirstName = ContextManager.DecryptString(reader.GetStringValue("DOCTORNAME"));
                // Some property names differ from their column names: TUTOR fills
                // TutorNameOriginal, DOCTORNAME fills DoctorFirstName and, further down, MORF, RTG
                // and DOCTORNPWZ fill PatientMorfOriginal, PatientRtgChestOriginal and
                // DoctorIdOriginal. A rename must be made on both sides.
                print.TutorNameOriginal = ContextManager.DecryptString(reader.GetStringValue("TUTOR"));
                print.TutorPeselOriginal =ContextManager.DecryptString(reader.GetStringValue("TUTORPESEL"));
                print.TreatTypeOriginal = ContextManager.DecryptString(reader.GetStringValue("TREATTYPE"));
                print.UrinaryOriginal = ContextManager.DecryptString(reader.GetStringValue("URINARY"));
                print.SkinOriginal = ContextManager.DecryptString(reader.GetStringValue("SKIN"));
                // SELFMOVE and SELFABILITY are read as plain booleans with no decryption and no
                // default given.
                print.SelfMoveOriginal = reader.GetBoolValue("SELFMOVE");
                print.SelfAbilityOriginal = reader.GetBoolValue("SELFABILITY");
                print.SanatTypeOriginal = ContextManager.DecryptString(reader.GetStringValue("SANATTYPE"));
                print.ResortHistoryOriginal = ContextManager.DecryptString(reader.GetStringValue("RESORTHISTORY"));
                print.ReasonOriginal = ContextManager.DecryptString(reader.GetStringValue("REASON"));
                print.PatientWeightOriginal = ContextManager.DecryptString(reader.GetStringValue("WEIGHT"));
                print.BreathNyhaOriginal = ContextManager.DecryptString(reader.GetStringValue("BREATHNYHA"));
                print.BreathOriginal = ContextManager.DecryptString(reader.GetStringValue("BREATH"));
                print.DigestiveOriginal = ContextManager.DecryptString(reader.GetStringValue("DIGESTIVE"));
                print.ExamOriginal = ContextManager.DecryptString(reader.GetStringValue("EXAM"));
                print.IcdCodeMainOriginal = ContextManager.DecryptString(reader.GetStringValue("ICDCODEMAIN"));
                print.IcdCodeOther1Original = ContextManager.DecryptString(reader.GetStringValue("ICDCODEOTHER1"));
                print.IcdCodeOther2Original = ContextManager.DecryptString(reader.GetStringValue("ICDCODEOTHER2"));
                print.IcdMainOriginal = ContextManager.DecryptString(reader.GetStringValue("ICDMAIN"));
                print.IcdOther1Original = ContextManager.DecryptString(reader.GetStringValue("ICDOTHER1"));
                print.IcdOther2Original = ContextManager.DecryptString(reader.GetStringValue("ICDOTHER2"));
                print.InoculationOriginal = ContextManager.DecryptString(reader.GetStringValue("INNOCULATION"));
                print.MotionOriginal = ContextManager.DecryptString(reader.GetStringValue("MOTION"));
                print.MoveSupportOriginal = ContextManager.DecryptString(reader.GetStringValue("MOVESUPPORT"));
                print.NervousOriginal = ContextManager.DecryptString(reader.GetStringValue("NERVOUS"));
                print.PatientMorfOriginal = ContextManager.DecryptString(reader.GetStringValue("MORF"));
                print.PatientEkgOriginal = ContextManager.DecryptString(reader.GetStringValue("EKG"));
                print.PatientObOriginal = ContextManager.DecryptString(reader.GetStringValue("OB"));
                print.PatientRr1Original = ContextManager.DecryptString(reader.GetStringValue("RR1"));
                print.PatientRr2Original = ContextManager.DecryptString(reader.GetStringValue("RR2"));
                print.PatientRtgChestOriginal = ContextManager.DecryptString(reader.GetStringValue("RTG"));
                print.PatientSchoolOriginal = ContextManager.DecryptString(reader.GetStringValue("SCHOOL"));
                print.PatientUrinExamOriginal = ContextManager.DecryptString(reader.GetStringValue("URINEXAM"));
                print.PatientAddress = ContextManager.DecryptString(reader.GetStringValue("PATIENTADDRESS"));
                print.PatientPhone = ContextManager.DecryptString(reader.GetStringValue("PATIENTPHONE"));
                print.PatientAddressForw = ContextManager.DecryptString(reader.GetStringValue("PATIENTADDRESSFORW"));
                print.PatientHeightOriginal = ContextManager.DecryptString(reader.GetStringValue("HEIGHT"));
                print.PatientPulseOriginal = ContextManager.DecryptString(reader.GetStringValue("PULSE"));
                print.DoctorSurname = ContextManager.DecryptString(reader.GetStringValue("DOCTORSURNAME"));
                // INSTITUTENFZCODE fills NfzIntituteCode and PAYERCODE fills NfzPayerCode. The
                // property name is used exactly as it is spelled.
                print.NfzIntituteCode = ContextManager.DecryptString(reader.GetStringValue("INSTITUTENFZCODE"));
                print.NfzPayerCode = ContextManager.DecryptString(reader.GetStringValue("PAYERCODE"));
                print.TutorFirstNameOriginal = ContextManager.DecryptString(reader.GetStringValue("TUTORFIRSTNAME"));
                print.TutorSurnameOriginal = ContextManager.DecryptString(reader.GetStringValue("TUTORSURNAME"));
                print.PatientTeryt = ContextManager.DecryptString(reader.GetStringValue("PATIENTTERYT"));
                print.PatientSex = ContextManager.DecryptString(reader.GetStringValue("PATIENTSEX"));
                // This initial value is always overwritten by TryParse through the out parameter.
                // It only satisfies the declaration.
                DateTime birthDate = new DateTime();
                // The birth date is stored as encrypted text, so it is decrypted and then parsed
                // with DateTime.TryParse under the current culture. For example, "1980-05-17" sets
                // PatientBirthDateOriginal to that date. An empty or unparsable string makes
                // TryParse return false, and this method then leaves the property unassigned.
                if(DateTime.TryParse(ContextManager.DecryptString(reader.GetStringValue("PATIENTBIRTHDATE")), out birthDate))
                {
                    print.PatientBirthDateOriginal = birthDate; 
                }
                print.PatientFirstNameOriginal = ContextManager.DecryptString(reader.GetStringValue("PATIENTFIRSTNAME"));
                print.PatientSurnameOriginal = ContextManager.DecryptString(reader.GetStringValue("PATIENTSURNAME"));
                print.PatientStreet = ContextManager.DecryptString(reader.GetStringValue("PATIENTSTREET"));
                print.PatientHouseNumber = ContextManager.DecryptString(reader.GetStringValue("PATIENTHOUSENUMBER"));
                print.PatientFlatNumber = ContextManager.DecryptString(reader.GetStringValue("PATIENTFLATNUMBER"));
                // PATIENTZIPCODE fills PatientTranscode. Columns ending in 2 fill the matching
                // properties ending in Forw, so the second address keeps the same street, house,
                // flat, zip and city layout as the first.
                print.PatientTranscode = ContextManager.DecryptString(reader.GetStringValue("PATIENTZIPCODE"));
                print.PatientCity = ContextManager.DecryptString(reader.GetStringValue("PATIENTCITY"));
                print.PatientStreetForw = ContextManager.DecryptString(reader.GetStringValue("PATIENTSTREET2"));
                print.PatientHouseForw = ContextManager.DecryptString(reader.GetStringValue("PATIENTHOUSENUMBER2"));
                print.PatientFlatForw = ContextManager.DecryptString(reader.GetStringValue("PATIENTFLATNUMBER2"));
                print.PatientTranscodeForw = ContextManager.DecryptString(reader.GetStringValue("PATIENTZIPCODE2"));
                print.PatientCityForw = ContextManager.DecryptString(reader.GetStringValue("PATIENTCITY2"));
                print.DoctorIdOriginal = ContextManager.DecryptString(reader.GetStringValue("DOCTORNPWZ"));
                // Passes 1 as the default print version for this row.
                print.PrintVersion = reader.GetInt32WithDefaultValue("PRINTVERSION", 1);
                print.PatientOtherOriginal =ContextManager.DecryptString( reader.GetStringValue("PATIENTOTHER"));
                // This is the only flag here read with an explicit default, false, while ISREHAB
                // just below is read with GetBoolValue and no default.
                print.OncologicalTreatmentOriginal = reader.GetBoolWithDefaultValue("ONCOLOGICALTREATMENT", false);
                print.IsRehab = reader.GetBoolValue("ISREHAB");

                // The print is added only after every column has been read. An exception part way
                // through a row leaves that row out of the list, and rows added earlier remain in
                // it.
                list.Add(print);
            }
        }

        /// <summary>
        /// Builds one PrintCommision per row from the shared header columns plus PROCEDURES. It
        /// reads nothing from the visit argument.
        /// </summary>
        private static void getVisitPrints_Commision(SqlDataReader reader, VisitEdit edit, List<GabinetCustomPrints.PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintCommision();
                print.PrintName = "Zlecenie dla pielęgniarki";
                // The id goes into CommisionId with -1 as the default, following the same pattern
                // as the other kinds, each with its own id property.
                print.CommisionId = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));
                print.Date = reader.GetDateTimeValue("DATE");
                print.City = ContextManager.DecryptString(reader.GetStringValue("CITY"));
                print.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                // PROCEDURES is decrypted as a single string. Any inner structure of that text is
                // left to PrintCommision.
                print.ProceduresOriginal = ContextManager.DecryptString(reader.GetStringValue("PROCEDURES"));
                print.DoctorStamp = ContextManager.DecryptString(reader.GetStringValue("DOCTORSTAMP"));
                list.Add(print);
            }
        }

        /// <summary>
        /// Builds one PrintStatement per row: the shared header columns, then patient age,
        /// statement text and two flags.
        /// </summary>
        private static void getVisitPrints_Statement(SqlDataReader reader, VisitEdit edit, List<GabinetCustomPrints.PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintStatement();
                print.PrintName = "Oświadczenie lekarskie dot.kształcenia i nauki zawodu";
                print.StatementId = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));
                print.Date = reader.GetDateTimeValue("DATE");
                print.City = ContextManager.DecryptString(reader.GetStringValue("CITY"));
                print.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                print.DoctorStamp = ContextManager.DecryptString(reader.GetStringValue("DOCTORSTAMP"));
                // PATIENTAGE is decrypted text and is assigned as a string without being parsed
                // into a number.
                print.PatientAge = ContextManager.DecryptString(reader.GetStringValue("PATIENTAGE"));
                print.StatementOriginal = ContextManager.DecryptString(reader.GetStringValue("STATEMENT"));
                // LEARNING and ABLE are read as plain booleans with no decryption.
                print.LearningOriginal = reader.GetBoolValue("LEARNING");
                print.AbleOriginal = reader.GetBoolValue("ABLE");

                list.Add(print);
            }
        }

        /// <summary>
        /// Builds one PrintPrefuse per row from the shared header columns plus the decrypted
        /// PREFUSE text.
        /// </summary>
        private static void getVisitPrints_Prefuse(SqlDataReader reader, VisitEdit edit, List<GabinetCustomPrints.PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintPrefuse();
                print.PrintName = "Odmowa pacjenta";
                // The id goes into PrefuseId, with -1 passed as the default.
                print.PrefuseId = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));
                print.Date = reader.GetDateTimeValue("DATE");
                print.City = ContextManager.DecryptString(reader.GetStringValue("CITY"));
                print.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                print.DoctorStamp = ContextManager.DecryptString(reader.GetStringValue("DOCTORSTAMP"));
                print.PrefuseOriginal = ContextManager.DecryptString(reader.GetStringValue("PREFUSE"));
                list.Add(print);
            }
        }

        /// <summary>
        /// Builds one PrintN9N14 per row. Beyond the shared headers it reads the patient's address,
        /// identity document fields, diagnosis texts and one flag.
        /// </summary>
        private static void getVisitPrints_N9N14(SqlDataReader reader, VisitEdit edit, List<GabinetCustomPrints.PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintN9N14();
                print.PrintName = "Zaświadczenie o stanie zdrowia (N9/N14)";
                print.N9N14Id = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));
                print.Date = reader.GetDateTimeValue("DATE");
                print.City = ContextManager.DecryptString(reader.GetStringValue("CITY"));
                print.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                print.DoctorStamp = ContextManager.DecryptString(reader.GetStringValue("DOCTORSTAMP"));
                print.PatientAddress = ContextManager.DecryptString(reader.GetStringValue("PATIENTADDRESS"));
                // The document type, series and number come from three separate encrypted columns
                // and are kept as three separate properties.
                print.DocumentType = ContextManager.DecryptString(reader.GetStringValue("PATIENTDOCUMENTTYPE"));
                print.DocumentSerie = ContextManager.DecryptString(reader.GetStringValue("PATIENTDOCUMENTSERIE"));
                print.DocumentNumber = ContextManager.DecryptString(reader.GetStringValue("PATIENTDOCUMENTNUMBER"));
                print.IcdOriginal = ContextManager.DecryptString(reader.GetStringValue("ICD"));
                print.MainDiseaseOriginal = ContextManager.DecryptString(reader.GetStringValue("MAINDISEASE"));
                print.OtherDiseaseOriginal = ContextManager.DecryptString(reader.GetStringValue("OTHERDISEASE"));
                print.HistoryOriginal = ContextManager.DecryptString(reader.GetStringValue("HISTORY"));
                // RESULTS fills ResulOriginal, ASSESMENT fills AssesementOriginal and ATTACHEMENTS
                // fills AttachementsOriginal. Both names are used exactly as spelled.
                print.ResulOriginal = ContextManager.DecryptString(reader.GetStringValue("RESULTS"));
                print.AssesementOriginal = ContextManager.DecryptString(reader.GetStringValue("ASSESMENT"));
                print.TransportOriginal = ContextManager.DecryptString(reader.GetStringValue("TRANSPORT"));
                print.AttachementsOriginal = ContextManager.DecryptString(reader.GetStringValue("ATTACHEMENTS"));
                // N9 is the only typed column in this helper besides the id and date. It is read
                // as a boolean without decryption.
                print.N9Original = reader.GetBoolValue("N9");
                list.Add(print);
            }
        }

        /// <summary>
        /// Builds one PrintXRay per row. This helper has the longest list of text fields after the
        /// sanat one, and every column other than PRINTID and DATE is decrypted text.
        /// </summary>
        private static void getVisitPrints_XRay(SqlDataReader reader, VisitEdit edit, List<GabinetCustomPrints.PrintBase> list)
        {
            while (reader.Read())
            {
                var print = new PrintXRay();
                print.PrintName = "Skierowanie do pracowni diagnostycznej";
                print.XRayId = reader.GetInt32WithDefaultValue("PRINTID", -1);
                print.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));
                print.Date = reader.GetDateTimeValue("DATE");
                print.City = ContextManager.DecryptString(reader.GetStringValue("CITY"));
                print.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                print.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                print.DoctorStamp = ContextManager.DecryptString(reader.GetStringValue("DOCTORSTAMP"));
                // SPECADDRESS and PROCEDURES use the same decrypt-and-assign pattern as the other
                // Original fields. PROCEDURES is the same column name the commission helper reads.
                print.SpecAddressOriginal = ContextManager.DecryptString(reader.GetStringValue("SPECADDRESS"));
                print.ProceduresOriginal = ContextManager.DecryptString(reader.GetStringValue("PROCEDURES"));
                print.PatientAge = ContextManager.DecryptString(reader.GetStringValue("PATIENTAGE"));
                print.PatientAddress = ContextManager.DecryptString(reader.GetStringValue("PATIENTADDRESS"));
                print.PatientPhone = ContextManager.DecryptString(reader.GetStringValue("PATIENTPHONE"));
                // The ICD text and its code come from separate columns, ICD and ICDCODE, and are
                // kept as separate properties.
                print.IcdOriginal = ContextManager.DecryptString(reader.GetStringValue("ICD"));
                print.IcdCodeOriginal = ContextManager.DecryptString(reader.GetStringValue("ICDCODE"));
                print.AimOriginal = ContextManager.DecryptString(reader.GetStringValue("AIM"));
                print.HistoryOriginal = ContextManager.DecryptString(reader.GetStringValue("HISTORY"));
                print.InspectionOriginal = ContextManager.DecryptString(reader.GetStringValue("INSPECTION"));
                print.TargetOriginal = ContextManager.DecryptString(reader.GetStringValue("TARGET"));
                // PHONE fills PhoneOriginal, which is separate from PATIENTPHONE read a few lines
                // above into PatientPhone.
                print.PhoneOriginal = ContextManager.DecryptString(reader.GetStringValue("PHONE"));
                print.AdditionalInformationOriginal = ContextManager.DecryptString(reader.GetStringValue("ADDITIONALINFORMATION"));
                // FOOTER fills FooterOnPrintOriginal, so the footer text is stored with each print
                // row.
                print.FooterOnPrintOriginal = ContextManager.DecryptString(reader.GetStringValue("FOOTER"));
                // TEMPLATENAME is decrypted like the other text fields and stored per row in
                // TemplateNameOriginal.
                print.TemplateNameOriginal = ContextManager.DecryptString(reader.GetStringValue("TEMPLATENAME"));
                list.Add(print);
            }
        }

    }
}
