/*
 * Stores, updates and soft-deletes visit printouts, and serves a cached list of print kinds plus
 * per-staff history lists for form fields. SavePrint checks the runtime type of a PrintBase and
 * calls the matching private saver. That saver either loads the existing row by id or builds a new
 * one through a Get* stub factory, attaches it to the caller's entity context, and copies the form
 * fields across, passing text through ContextManager.EncryptString. DeletePrint uses the same kind
 * of type checks but only clears the active flag. GetAll and GetByCode share one static list that
 * CacheData fills and ClearData empties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GabinetDAO.UIObjects.UnitData;
using GabinetCustomPrints;
using GabinetDB;
using GabinetDAO.UIObjects.Visits.Prints;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.Common;
using System.Data.SqlClient;
using AlneLin.Data;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    /// <summary>
    /// Every member is static, so the cached print list is shared by all callers in the process.
    /// None of the save or delete methods call SaveChanges on the gabonetEntities they receive. The
    /// caller must save that context afterwards for inserts, edits or deactivations to be written
    /// to the database.
    /// </summary>
    public class PrintsManager
    {
        /// <summary>
        /// Lista wszystkich wydruków
        /// </summary>
        static List<Print> _printsList = null;


        /// <summary>
        /// Zwraca listę wszystkich wydruków;
        /// </summary>
        /// <returns></returns>
        public static List<Print> GetAll()
        {
            // GetAll hands back the shared list instance itself, not a copy. A caller that adds or
            // removes items changes what every later GetAll and GetByCode call sees, until
            // ClearData drops the list and the next call reloads it.
            try
            {
                // A null field means either nothing has been loaded yet or ClearData has run since
                // the last load. In both cases CacheData queries the database once, and later
                // calls reuse the loaded list without touching the database.
                if (_printsList == null)
                {
                    // Jeżeli jeszcze nie było jeszcze cashowanych danych
                    CacheData();
                }
                // CacheData catches its own errors and leaves the field as it was. If the very
                // first load fails, the field stays null and this line returns null without
                // throwing, so callers must be ready for a null list.
                return _printsList;
            }
            catch (Exception err)
            {
                // The exception is logged and swallowed here, so a caller never sees why the list
                // is missing. Null is the only failure signal.
                SelteTix.SelteTix.LogError(err, "Error in PrintsManager.GetAll()");
                return null;
            }
        }


        /// <summary>
        /// Zwraca wydruk o podanym kodzie
        /// </summary>
        /// <returns></returns>
        public static Print GetByCode(string code)
        {
            // GetByCode triggers the same lazy load as GetAll and then searches the cached list in
            // memory. No database query runs for the lookup once the cache is filled.
            try
            {
                if (_printsList == null)
                {
                    // Jeżeli jeszcze nie było jeszcze cashowanych danych
                    CacheData();
                }
                // First throws when no cached print has the code. Enumerable.Where also throws
                // when CacheData left the list null. Both cases end in the catch below and give
                // null. If several prints share a code, the earliest in the list wins, which is
                // the one with the lowest name because CacheData sorts by name. For example, code
                // "07" on prints named "B" and "A" returns the "A" entry.
                return _printsList.Where(p => p.Code == code).First();
            }
            catch (Exception err)
            {
                // A missing code and a database failure are both logged and turned into null.
                // Callers cannot tell them apart from the return value alone.
                SelteTix.SelteTix.LogError(err, "Error in PrintsManager.GetByCode()");
                return null;
            }
        }


        /// <summary>
        /// Zwraca zaślepkę zaświadczenia lekarskiego
        /// </summary>
        /// <param name="visit"></param>
        /// <returns></returns>
        internal static print_medical_certificate GetMedicalCertificate(visits visit)
        {
            // Builds a new, unattached medical certificate row with id -1, empty text columns,
            // DateTime.Now and ContextManager.EmptyTimeStamp. SaveMedicalCertificate overwrites
            // the text columns right after, so these empty strings are only starting values for an
            // insert.
            print_medical_certificate print = print_medical_certificate.Createprint_medical_certificate(
                -1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, true,
                DateTime.Now, ContextManager.EmptyTimeStamp, string.Empty);
            // SaveMedicalCertificate never writes print_code. The value set in this stub is
            // therefore the code a new certificate row keeps, and existing rows keep whatever code
            // they already hold.
            print.print_code = "07";
            // Assigning the visits navigation property links the stub to its visit, so the new row
            // is tied to that visit when the context is saved.
            print.visits = visit;

            return print;
        }

        /// <summary>
        /// Zwraca zaślepkę druku ZUS ZLA
        /// </summary>
        /// <param name="visit"></param>
        /// <returns></returns>
        internal static print_zuszla GetZusZla(visits visit)
        {
            // The ZUS ZLA stub fills numeric columns with -1, date columns with DateTime.MinValue
            // and text columns with string.Empty, then stamps DateTime.Now and the empty
            // timestamp. Neither this factory nor SaveZusZla assigns print_code.
            print_zuszla print = print_zuszla.Createprint_zuszla(-1, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue, -1, string.Empty,
                    DateTime.MinValue, DateTime.MinValue, -1, -1, -1, string.Empty, string.Empty,
                    -1, string.Empty, string.Empty, string.Empty, DateTime.MinValue, string.Empty,
                    string.Empty, true, -1, string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, DateTime.Now, ContextManager.EmptyTimeStamp);
            // The visit link is the only property changed after construction. Every other column
            // is filled by SaveZusZla from the form.
            print.visits = visit;
            return print;
        }

        /// <summary>
        /// Zwraca zaślepkę zaświadczenia Kierujący skierowania do szpitala
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_direction_hospital GetDirectionHospital(visits Visit)
        {
            // The hospital referral stub is used by SaveDirectionHospital only when the print's
            // DirectionID is exactly 0. Any other id goes to the lookup path.
            print_direction_hospital pr = print_direction_hospital.Createprint_direction_hospital(-1,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, true, DateTime.Now, ContextManager.EmptyTimeStamp);
            pr.visits = Visit;
            // SaveDirectionHospital does not touch print_code. The "01" set here is kept by new
            // rows, and an updated row keeps its stored code.
            pr.print_code = "01";
            return pr;
        }
             
        /// <summary>
        /// Zwraca zaślepkę zaświadczenia Komisja lekarska
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_commision GetCommision(visits Visit)
        {
            // The commission stub takes only the id, one text value, the creation time and a flag.
            // SaveCommision writes "13" again on every save, so new and updated rows end with the
            // same code.
            print_commision pr = print_commision.Createprint_commision(-1,
                string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "13";
            return pr;
        }

        /// <summary>
        /// Zwraca zaślepkę wydruku stwierdzenia
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_statement GetStatement(visits Visit)
        {
            // The statement stub has the same shape as the commission one. SaveStatement rewrites
            // "15" on each save, so the value here only matters until that assignment runs.
            print_statement pr = print_statement.Createprint_statement(-1,
                string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "15";
            return pr;
        }

        /// <summary>
        /// Zwraca zaślepkę wydruku prefuse
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_prefuse GetPrefuse(visits Visit)
        {
            // The prefuse stub is created only for new prints in SavePrefuse. That method sets
            // "16" again, matching the code set here.
            print_prefuse pr = print_prefuse.Createprint_prefuse(-1,
                string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "16";
            return pr;
        }

        /// <summary>
        /// Zwraca zaślepkę wydruku N9/N14
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_n9n14 GetN9N14(visits Visit)
        {
            // The N9/N14 stub follows the same pattern. SaveN9N14 reassigns "17" on both the
            // insert and the update path.
            print_n9n14 pr = print_n9n14.Createprint_n9n14(-1,
                string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "17";
            return pr;
        }

        /// <summary>
        /// Zwraca zaślepkę skierowania na badanie RTG
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_xray GetXRay(visits Visit)
        {
            // The X-ray referral stub carries code "14". SaveXRay writes that same code on every
            // save.
            print_xray pr = print_xray.Createprint_xray(-1,
                string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "14";
            return pr;
        }

        /// <summary>
        /// Zwraca zaślepkę zgłoszenia sanitarno-epidemiologicznego
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_saninfect GetSanInfect(visits Visit)
        {
            // The sanitary-epidemiological report stub passes four true flags and the value 1
            // positionally to the generated factory. Their meaning is fixed by the factory's
            // parameter order, so the argument order must stay in step with it.
            print_saninfect pr = print_saninfect.Createprint_saninfect(-1,
                string.Empty, DateTime.Now, true, true, true, true, 1);
            pr.visits = Visit;
            pr.print_code = "12";
            return pr;
        }

        /// <summary>
        /// Builds the stub used by SaveExtCert for a new print, with id -1 and code "18".
        /// SaveExtCert writes "18" again afterwards.
        /// </summary>
        internal static print_extcert GetExtCert(visits Visit)
        {
            print_extcert pr = print_extcert.Createprint_extcert(-1, string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "18";
            return pr;
        }

        /// <summary>
        /// Zwraca zaślepkę zaświadczenia Kierujący skierowania do specjalisty
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_direction_spec GetDirectionSpec(visits Visit)
        {
            // The specialist referral stub sets code "02". SaveDirectionSpec never assigns
            // print_code, so this is the code every new specialist referral row keeps.
            print_direction_spec pr = print_direction_spec.Createprint_direction_spec(-1,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, true, DateTime.Now, ContextManager.EmptyTimeStamp);
            pr.print_code = "02";
            pr.visits = Visit;
            return pr;
        }


        /// <summary>
        /// Zwraca zaślepkę zaświadczenia Kierujący skierowania do transportu
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_direction_transport GetDirectionTransport(visits Visit)
        {
            // The transport referral stub includes two (byte)0 arguments for byte columns.
            // SaveDirectionTransport later fills dis_level and trans_reason through byte casts.
            print_direction_transport pr = print_direction_transport.Createprint_direction_transport(-1,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, (byte)0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                (byte)0, string.Empty, true, DateTime.Now, ContextManager.EmptyTimeStamp);
            pr.visits = Visit;
            pr.print_code = "03";
            return pr;
        }


        /// <summary>
        /// Zwraca zaślepkę informacji dla lekarza
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_information_doctor GetInformationDoctor(visits Visit)
        {
            // The information-for-doctor stub sets code "11". SaveInformationDoctor does not
            // change print_code afterwards.
            print_information_doctor pr = print_information_doctor.Createprint_information_doctor(-1,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 
                string.Empty, true, DateTime.Now, ContextManager.EmptyTimeStamp);
            pr.visits = Visit;
            pr.print_code = "11";
            return pr;
        }



        /// <summary>
        /// Zapisuje wydruk do bazy
        /// </summary>
        /// <param name="pr"></param>
        internal static void SavePrint(PrintBase pr, visits visit, gabonetEntities entity)
        {
            // SavePrint routes a print by its runtime type to one private saver, which adds or
            // edits an entity in the given context. The caller commits the context.
            try
            {
                // Each check is a separate if, not an else-if. A print object that passes more
                // than one is-test, for instance through inheritance between these types, would
                // run every matching saver in this order against the same context.
                if (pr is PrintDirectionHospital)
                    SaveDirectionHospital(pr, visit, entity);
                if (pr is PrintDirectionSpec)
                    SaveDirectionSpec(pr, visit, entity);
                if (pr is PrintMedicalCertificate)
                    SaveMedicalCertificate(pr, visit, entity);
                if (pr is PrintDirectionTransport)
                    SaveDirectionTransport(pr, visit, entity);
                if (pr is PrintInformationForDoctor)
                    SaveInformationDoctor(pr, visit, entity);
                if (pr is PrintZusZla)
                    SaveZusZla(pr, visit, entity);
                // Template prints go to SavePrintTemplate, which writes only the text and name
                // columns.
                if (pr is PrintTemplate)
                    SavePrintTemplate(pr, visit, entity);
                if (pr is PrintCommision)
                    SaveCommision(pr, visit, entity);
                if (pr is PrintStatement)
                    SaveStatement(pr, visit, entity);
                if (pr is PrintPrefuse)
                    SavePrefuse(pr, visit, entity);
                if (pr is PrintN9N14)
                    SaveN9N14(pr, visit, entity);
                if (pr is PrintXRay)
                    SaveXRay(pr, visit, entity);
                if (pr is PrintSanInfect)
                    SaveSanInfect(pr, visit, entity);
                if (pr is PrintExtCert)
                    SaveExtCert(pr, visit, entity);
                // The sanatorium saver reads SanatId rather than a PrintId-style property to
                // decide between insert and update.
                if (pr is PrintSanat)
                    SaveSanat(pr, visit, entity);
                // From here on the saver methods take the *Data print classes. Their existing-row
                // lookups use FirstOrDefault instead of First.
                if (pr is PrintPhysioData)
                    SavePhysio(pr, visit, entity);
                if (pr is PrintMonthlyDeliveryData)
                    SavePrintMonthlyDelivery(pr, visit, entity);
                if (pr is PrintOrtoDeliveryData)
                    SavePrintOrtoDelivery(pr, visit, entity);
                if (pr is PrintMedDeliveryData)
                    SavePrintMedDelivery(pr, visit, entity);
                if (pr is PrintPsychoData)
                    SavePrintPsycho(pr, visit, entity);
                if (pr is PrintFarTransportData)
                    SavePrintFarTransport(pr, visit, entity);
            }
            catch (Exception err)
            {
                // Errors are logged with a fixed message and then rethrown with a bare throw,
                // which keeps the original stack trace. The context may still hold any field
                // assignments made before the failure.
                SelteTix.SelteTix.LogError(err, "Error during adding print to database in PrintsManager.SavaPrint()");
                throw;
            }
        }

        /// <summary>
        /// Saves a far-transport print. A positive PrintId loads the existing row with
        /// FirstOrDefault. If no row matches, dbPrint is null, the first field assignment throws
        /// NullReferenceException, and SavePrint logs and rethrows it.
        /// </summary>
        private static void SavePrintFarTransport(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintFarTransportData print = (PrintFarTransportData)pr;
            print_far_transport dbPrint = null;
            // A PrintId of zero or less means the print has never been stored, so a new row is
            // created. Only positive ids trigger a lookup.
            if (print.PrintId > 0)
                dbPrint = entity.print_far_transport.Where(c => c.print_psycho_id == print.PrintId).FirstOrDefault();
            else
            {
                // Code "24" is set only on the insert path. An updated far-transport row keeps
                // whatever code it already has.
                dbPrint = print_far_transport.Createprint_far_transport(-1, string.Empty, DateTime.Now, true);
                dbPrint.print_code = "24";
                dbPrint.visits = visit;
                // AddToprint_far_transport registers the new row with the context as a pending
                // insert. Nothing is written to the database until the caller saves.
                entity.AddToprint_far_transport(dbPrint);
            }
            // The attachment flags, back_transport, continue_treat and date are stored as plain
            // values. Every text column below goes through EncryptString.
            dbPrint.att_one = print.FirstAtt;
            dbPrint.att_two = print.SecondAtt;
            dbPrint.back_transport = print.BackTransport;
            // Text columns hold EncryptString output, so any reader must pass them through
            // ContextManager.DecryptString, as the history methods at the end of this class do.
            dbPrint.city = ContextManager.EncryptString(print.City);
            dbPrint.continue_treat = print.ContinueTreat;
            dbPrint.contractor = ContextManager.EncryptString(print.Contractor);
            dbPrint.date = print.Date;
            dbPrint.from = ContextManager.EncryptString(print.TransportFrom);
            dbPrint.patient_address = ContextManager.EncryptString(print.PatientAddress);
            dbPrint.patient_doctor = ContextManager.EncryptString(print.PatientDeclarationDoctor);
            dbPrint.patient_name = ContextManager.EncryptString(print.PatientName);
            dbPrint.patient_pesel = ContextManager.EncryptString(print.PatientPesel);
            dbPrint.reason = ContextManager.EncryptString(print.Reason);
            dbPrint.to = ContextManager.EncryptString(print.TransportTo);
            dbPrint.unit = ContextManager.EncryptString(print.Unit);
            // The ord_* columns are filled one to one from the Ord* properties, each encrypted
            // like the patient fields above.
            dbPrint.ord_city = ContextManager.EncryptString(print.OrdCity);
            dbPrint.ord_flat = ContextManager.EncryptString(print.OrdFlat);
            dbPrint.ord_house = ContextManager.EncryptString(print.OrdHouse);
            dbPrint.ord_name = ContextManager.EncryptString(print.OrdName);
            dbPrint.ord_phone = ContextManager.EncryptString(print.OrdPhone);
            dbPrint.ord_street = ContextManager.EncryptString(print.OrdStreet);
            dbPrint.ord_trans = ContextManager.EncryptString(print.OrdTrans);
        }

        /// <summary>
        /// Saves a psycho print. The existing row is found with FirstOrDefault on print_psycho_id,
        /// so a missing row makes the next assignment throw NullReferenceException.
        /// </summary>
        private static void SavePrintPsycho(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintPsychoData print = (PrintPsychoData)pr;
            print_psycho dbPrint = null;
            if (print.PrintId > 0)
                dbPrint = entity.print_psycho.Where(c => c.print_psycho_id == print.PrintId).FirstOrDefault();
            else
            {
                // GetPsycho builds the stub with code "23" and the visit link. The row is then
                // attached to the context before its fields are filled.
                dbPrint = GetPsycho(visit);
                entity.AddToprint_psycho(dbPrint);
            }
            // Writing "23" here covers the update path too, so every saved psycho row ends with
            // that code.
            dbPrint.print_code = "23";
            dbPrint.caretaker = ContextManager.EncryptString(print.CareTaker);
            dbPrint.city = ContextManager.EncryptString(print.City);
            dbPrint.courtCaretaker = ContextManager.EncryptString(print.CourtCareTaker);
            dbPrint.date = print.Date;
            // Status properties are stored through explicit short casts, so only their numeric
            // values reach the database.
            dbPrint.educational_status = (short)print.EducationalStatus;
            dbPrint.family_interview = ContextManager.EncryptString(print.FamilyInterview);
            dbPrint.final_index = (short)print.FinalConclusion;
            dbPrint.final_reason = ContextManager.EncryptString(print.FinalConlusionReason);
            dbPrint.initial_diagnosis = ContextManager.EncryptString(print.InitialDiagnosis);
            // living_alone is a plain value. The other unencrypted columns in this method are date
            // and the short-cast status columns.
            dbPrint.living_alone = print.IsLivingAlone;
            dbPrint.maritial_status = (short)print.MaritialStatus;
            dbPrint.mental_state = ContextManager.EncryptString(print.MentalState);
            dbPrint.patient_address = ContextManager.EncryptString(print.PatientAddress);
            // The birth date arrives as text in PatientBirth and is encrypted as is, without any
            // date formatting.
            dbPrint.patient_birth_date = ContextManager.EncryptString(print.PatientBirth);
            dbPrint.patient_birth_place = ContextManager.EncryptString(print.PatientBirthPlace);
            dbPrint.patient_doc_kind = ContextManager.EncryptString(print.DocumentSerie);
            dbPrint.patient_doc_number = ContextManager.EncryptString(print.DocumentNumber);
            dbPrint.patient_first_name = ContextManager.EncryptString(print.PatientFirstName);
            dbPrint.patient_interview = ContextManager.EncryptString(print.PatientInterview);
            dbPrint.patient_parents = ContextManager.EncryptString(print.PatientParents);
            dbPrint.patient_pesel = ContextManager.EncryptString(print.PatientPesel);
            dbPrint.patient_surname = ContextManager.EncryptString(print.PatientSurname);
            dbPrint.physical_state = ContextManager.EncryptString(print.PhysicalState);
            dbPrint.self_restricted = (short)print.SelfControlStatus;
            dbPrint.target = ContextManager.EncryptString(print.Target);
            dbPrint.unit = ContextManager.EncryptString(print.Unit);
            dbPrint.wifehusband = ContextManager.EncryptString(print.WifeHusband);
            dbPrint.working_status = (short)print.WorkingStatus;
        }

        /// <summary>
        /// Saves an orthopaedic supply order with code "21". It uses the same insert-or-update
        /// pattern with FirstOrDefault, so an unknown positive id leads to a NullReferenceException
        /// on the first assignment.
        /// </summary>
        private static void SavePrintOrtoDelivery(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintOrtoDeliveryData print = (PrintOrtoDeliveryData)pr;
            print_orto_delivery dbPrint = null;
            if (print.PrintId > 0)
                dbPrint = entity.print_orto_delivery.Where(c => c.print_orto_delivery_id == print.PrintId).FirstOrDefault();
            else
            {
                // GetOrto returns a stub already carrying code "21" and the visit link. The stub
                // is attached to the context before any fields are set.
                dbPrint = GetOrto(visit);
                entity.AddToprint_orto_delivery(dbPrint);
            }

            dbPrint.print_code = "21";

            dbPrint.orto_code = ContextManager.EncryptString(print.Code);
            dbPrint.orto_number = ContextManager.EncryptString(print.NumberOfParts);
            dbPrint.orto_name = ContextManager.EncryptString(print.Name);
            dbPrint.orto_code = ContextManager.EncryptString(print.Code);
            dbPrint.idc10 = ContextManager.EncryptString(print.IcdCode);
            // The four side and permanence flags are stored exactly as the form gives them.
            // Nothing here checks that left, right and both are consistent with each other.
            dbPrint.is_permament = print.IsPermament;
            dbPrint.is_right = print.IsRightSide;
            dbPrint.is_left = print.IsLeftSide;
            dbPrint.is_both = print.IsBothSides;
            dbPrint.additional_info = ContextManager.EncryptString(print.AdditionalInfo);
            // Lens values for far and near vision, right and left, are stored as encrypted text.
            // Each *Os property feeds the matching *_axis column.
            dbPrint.far_right_cylinder = ContextManager.EncryptString(print.FarRightCylinder);
            dbPrint.far_right_axis = ContextManager.EncryptString(print.FarRightOs);
            dbPrint.far_right_prism = ContextManager.EncryptString(print.FarRightPrism);
            dbPrint.far_right_sphere = ContextManager.EncryptString(print.FarRightSphere);
            dbPrint.far_left_cylinder = ContextManager.EncryptString(print.FarLeftCylinder);
            dbPrint.far_left_axis = ContextManager.EncryptString(print.FarLeftOs);
            dbPrint.far_left_prism = ContextManager.EncryptString(print.FarLeftPrism);
            dbPrint.far_left_sphere = ContextManager.EncryptString(print.FarLeftSphere);
            dbPrint.far_distance = ContextManager.EncryptString(print.FarDistance);
            dbPrint.near_right_cylinder = ContextManager.EncryptString(print.NearRightCylinder);
            dbPrint.near_right_axis = ContextManager.EncryptString(print.NearRightOs);
            dbPrint.near_right_prism = ContextManager.EncryptString(print.NearRightPrism);
            dbPrint.near_right_sphere = ContextManager.EncryptString(print.NearRightSphere);
            dbPrint.near_left_cylinder = ContextManager.EncryptString(print.NearLeftCylinder);
            dbPrint.near_left_axis = ContextManager.EncryptString(print.NearLeftOs);
            dbPrint.near_left_prism = ContextManager.EncryptString(print.NearLeftPrism);
            dbPrint.near_left_sphere = ContextManager.EncryptString(print.NearLeftSphere);
            dbPrint.near_distance = ContextManager.EncryptString(print.NearDistance);
            dbPrint.patient_pesel = ContextManager.EncryptString(print.PatientPesel);
            dbPrint.patient_doc_kind = ContextManager.EncryptString(print.DocumentSerie);
            dbPrint.patient_doc_number = ContextManager.EncryptString(print.DocumentNumber); ;
            dbPrint.patient_first_name = ContextManager.EncryptString(print.PatientFirstName);
            dbPrint.patient_surname = ContextManager.EncryptString(print.PatientSurname);
            dbPrint.patient_transcode = ContextManager.EncryptString(print.PatientTranscode);
            dbPrint.patient_city = ContextManager.EncryptString(print.PatientCity);
            dbPrint.patient_street = ContextManager.EncryptString(print.PatientStreet);
            dbPrint.patient_house = ContextManager.EncryptString(print.PatientHouseNumber);
            dbPrint.patient_flat = ContextManager.EncryptString(print.PatientFlatNumber);
            dbPrint.unti = ContextManager.EncryptString(print.Unit);
            // The birth date is written only when it has a value. On an update, a null date leaves
            // the previously stored one in place. The dd-MM-yyyy format turns 5 March 1980 into
            // "05-03-1980" before encryption.
            if (print.PatientBirthDate != null)
                dbPrint.patient_birth_date = ContextManager.EncryptString(print.PatientBirthDate.Value.ToString("dd-MM-yyyy"));
        }

        /// <summary>
        /// Saves a medical supply order with code "25". The field layout matches the orthopaedic
        /// order, plus three month slots and the isMonthly flag.
        /// </summary>
        private static void SavePrintMedDelivery(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintMedDeliveryData print = (PrintMedDeliveryData)pr;
            print_med_delivery dbPrint = null;
            if (print.PrintId > 0)
                dbPrint = entity.print_med_delivery.Where(c => c.print_med_delivery_id == print.PrintId).FirstOrDefault();
            else
            {
                // GetMed passes an extra false argument to the generated factory and sets code
                // "25" and the visit link.
                dbPrint = GetMed(visit);
                entity.AddToprint_med_delivery(dbPrint);
            }

            dbPrint.print_code = "25";

            dbPrint.orto_code = ContextManager.EncryptString(print.Code);
            dbPrint.orto_number = ContextManager.EncryptString(print.NumberOfParts);
            dbPrint.orto_name = ContextManager.EncryptString(print.Name);
            dbPrint.orto_code = ContextManager.EncryptString(print.Code);
            dbPrint.idc10 = ContextManager.EncryptString(print.IcdCode);
            dbPrint.is_permament = print.IsPermament;
            dbPrint.is_right = print.IsRightSide;
            dbPrint.is_left = print.IsLeftSide;
            dbPrint.is_both = print.IsBothSides;
            dbPrint.additional_info = ContextManager.EncryptString(print.AdditionalInfo);
            dbPrint.far_right_cylinder = ContextManager.EncryptString(print.FarRightCylinder);
            dbPrint.far_right_axis = ContextManager.EncryptString(print.FarRightOs);
            dbPrint.far_right_prism = ContextManager.EncryptString(print.FarRightPrism);
            dbPrint.far_right_sphere = ContextManager.EncryptString(print.FarRightSphere);
            dbPrint.far_left_cylinder = ContextManager.EncryptString(print.FarLeftCylinder);
            dbPrint.far_left_axis = ContextManager.EncryptString(print.FarLeftOs);
            dbPrint.far_left_prism = ContextManager.EncryptString(print.FarLeftPrism);
            dbPrint.far_left_sphere = ContextManager.EncryptString(print.FarLeftSphere);
            dbPrint.far_distance = ContextManager.EncryptString(print.FarDistance);
            dbPrint.near_right_cylinder = ContextManager.EncryptString(print.NearRightCylinder);
            dbPrint.near_right_axis = ContextManager.EncryptString(print.NearRightOs);
            dbPrint.near_right_prism = ContextManager.EncryptString(print.NearRightPrism);
            dbPrint.near_right_sphere = ContextManager.EncryptString(print.NearRightSphere);
            dbPrint.near_left_cylinder = ContextManager.EncryptString(print.NearLeftCylinder);
            dbPrint.near_left_axis = ContextManager.EncryptString(print.NearLeftOs);
            dbPrint.near_left_prism = ContextManager.EncryptString(print.NearLeftPrism);
            dbPrint.near_left_sphere = ContextManager.EncryptString(print.NearLeftSphere);
            dbPrint.near_distance = ContextManager.EncryptString(print.NearDistance);
            dbPrint.patient_pesel = ContextManager.EncryptString(print.PatientPesel);
            dbPrint.patient_doc_kind = ContextManager.EncryptString(print.DocumentSerie);
            dbPrint.patient_doc_number = ContextManager.EncryptString(print.DocumentNumber); ;
            dbPrint.patient_first_name = ContextManager.EncryptString(print.PatientFirstName);
            dbPrint.patient_surname = ContextManager.EncryptString(print.PatientSurname);
            dbPrint.patient_transcode = ContextManager.EncryptString(print.PatientTranscode);
            dbPrint.patient_city = ContextManager.EncryptString(print.PatientCity);
            dbPrint.patient_street = ContextManager.EncryptString(print.PatientStreet);
            dbPrint.patient_house = ContextManager.EncryptString(print.PatientHouseNumber);
            dbPrint.patient_flat = ContextManager.EncryptString(print.PatientFlatNumber);
            // MonthNew is spread over three nullable columns. Slots without a matching list entry
            // are set to null. For example, [4, 5] gives month 4, month2 5 and month3 null.
            dbPrint.month = print.MonthNew.Count > 0 ? print.MonthNew[0] : (int?)null;
            dbPrint.month2 = print.MonthNew.Count > 1 ? print.MonthNew[1] : (int?)null;
            // The third slot uses Count == 3, not > 2. With exactly three entries, for example [4,
            // 5, 6], month3 is 6. With four entries, month3 is set to null and the later entries
            // are not stored.
            dbPrint.month3 = print.MonthNew.Count == 3 ? print.MonthNew[2] : (int?)null;

            // isMonthly is copied as a plain flag next to the month slots.
            dbPrint.isMonthly = print.isMonthly;
            dbPrint.unti = ContextManager.EncryptString(print.Unit);
            // The same dd-MM-yyyy birth date rule applies as in the orthopaedic order. A null date
            // keeps the stored value on update.
            if (print.PatientBirthDate != null)
                dbPrint.patient_birth_date = ContextManager.EncryptString(print.PatientBirthDate.Value.ToString("dd-MM-yyyy"));
        }


        /// <summary>
        /// Saves a monthly supply order with code "22". It writes the product, ICD, patient and
        /// unit fields plus a single month value.
        /// </summary>
        private static void SavePrintMonthlyDelivery(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintMonthlyDeliveryData print = (PrintMonthlyDeliveryData)pr;
            print_monthly_delivery dbPrint = null;
            if (print.PrintId > 0)
                dbPrint = entity.print_monthly_delivery.Where(c => c.print_monthly_delivery_id == print.PrintId).FirstOrDefault();
            else
            {
                // GetMonthly builds the stub with code "22" and the visit, and the row is added to
                // the context as a pending insert.
                dbPrint = GetMonthly(visit);
                entity.AddToprint_monthly_delivery(dbPrint);
            }

            dbPrint.print_code = "22"; 
            dbPrint.orto_code = ContextManager.EncryptString(print.Code);
            dbPrint.orto_number = ContextManager.EncryptString(print.NumberOfParts);
            dbPrint.orto_name = ContextManager.EncryptString(print.Name);
            dbPrint.additional_info = ContextManager.EncryptString(print.AdditionalInfo);
            dbPrint.idc10 = ContextManager.EncryptString(print.IcdCode);
            dbPrint.patient_pesel = ContextManager.EncryptString(print.PatientPesel);
            dbPrint.patient_doc_kind = ContextManager.EncryptString(print.DocumentSerie);
            dbPrint.patient_doc_number = ContextManager.EncryptString(print.DocumentNumber); ;
            dbPrint.patient_first_name = ContextManager.EncryptString(print.PatientFirstName);
            dbPrint.patient_surname = ContextManager.EncryptString(print.PatientSurname);
            dbPrint.patient_transcode = ContextManager.EncryptString(print.PatientTranscode);
            dbPrint.patient_city = ContextManager.EncryptString(print.PatientCity);
            dbPrint.patient_street = ContextManager.EncryptString(print.PatientStreet);
            dbPrint.patient_house = ContextManager.EncryptString(print.PatientHouseNumber);
            dbPrint.patient_flat = ContextManager.EncryptString(print.PatientFlatNumber);
            dbPrint.unti = ContextManager.EncryptString(print.Unit);
            // The month is copied as is, unlike the three-slot spreading used in
            // SavePrintMedDelivery.
            dbPrint.month = print.Month;
            // A null birth date skips the column, so an update keeps the earlier encrypted value.
            if (print.PatientBirthDate != null)
                dbPrint.patient_birth_date = ContextManager.EncryptString(print.PatientBirthDate.Value.ToString("dd-MM-yyyy"));
        }


        /// <summary>
        /// Saves a physiotherapy order with code "20". It finds existing rows by print_physio_id
        /// with FirstOrDefault, so a missing row makes the next assignment throw.
        /// </summary>
        private static void SavePhysio(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintPhysioData print = (PrintPhysioData)pr;
            print_physio dbPrint = null;
            if (print.PrintId > 0)
                dbPrint = entity.print_physio.Where(c => c.print_physio_id == print.PrintId).FirstOrDefault();
            else
            {
                // GetPhysio returns a stub with code "20" and the visit link, which is then
                // registered with the context.
                dbPrint = GetPhysio(visit);
                entity.AddToprint_physio(dbPrint);
            }

            dbPrint.print_code = "20";
            dbPrint.aim_of_procedures = ContextManager.EncryptString(print.AimOfProcedure);
            dbPrint.city = ContextManager.EncryptString(print.City);
            dbPrint.date = print.Date;
            dbPrint.diagnose = ContextManager.EncryptString(print.Diagnosis);
            dbPrint.icd_code = ContextManager.EncryptString(print.Icd10);
            dbPrint.patient_address = ContextManager.EncryptString(print.PatientAddress);
            dbPrint.patient_commune = ContextManager.EncryptString(print.PatientCommune);
            dbPrint.patient_name = ContextManager.EncryptString(print.PatientName);
            dbPrint.patient_pesel = ContextManager.EncryptString(print.PatientPesel);
            dbPrint.unit = ContextManager.EncryptString(print.Unit);
            // The visit is reassigned on every save, including updates. An existing row is
            // therefore linked to whichever visit is passed in.
            dbPrint.visits = visit;
            // Procedures fill up to three fixed column groups by position. With two procedures,
            // groups 1 and 2 are written and group 3 is not touched, so on an update any earlier
            // group 3 values stay. A fourth or later procedure is not stored.
            if (print.Procedures.Count() > 0)
            {
                PrintPhysioData.SingleProcedure proc = print.Procedures[0];
                dbPrint.proc_1_body = ContextManager.EncryptString(proc.Body);
                dbPrint.proc_1_kind = ContextManager.EncryptString(proc.Kind);
                dbPrint.proc_1_params = ContextManager.EncryptString(proc.Parameters);
                dbPrint.proc_1_repeats = ContextManager.EncryptString(proc.NumberOrRepeats);
            }
            // Procedures[1] exists only when the count is at least two. This guard keeps the index
            // inside the list.
            if (print.Procedures.Count() > 1)
            {
                PrintPhysioData.SingleProcedure proc = print.Procedures[1];
                dbPrint.proc_2_body = ContextManager.EncryptString(proc.Body);
                dbPrint.proc_2_kind = ContextManager.EncryptString(proc.Kind);
                dbPrint.proc_2_params = ContextManager.EncryptString(proc.Parameters);
                dbPrint.proc_2_repeats = ContextManager.EncryptString(proc.NumberOrRepeats);
            }
            // The third group is the last one, so Procedures[2] is the highest index this method
            // reads.
            if (print.Procedures.Count() > 2)
            {
                PrintPhysioData.SingleProcedure proc = print.Procedures[2];
                dbPrint.proc_3_body = ContextManager.EncryptString(proc.Body);
                dbPrint.proc_3_kind = ContextManager.EncryptString(proc.Kind);
                dbPrint.proc_3_params = ContextManager.EncryptString(proc.Parameters);
                dbPrint.proc_3_repeats = ContextManager.EncryptString(proc.NumberOrRepeats);
            }
        }

        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveSanat(PrintBase pr, visits visit, gabonetEntities entity)
        {
            // The as-cast cannot give null here, because SavePrint calls this only after an is
            // PrintSanat check.
            PrintSanat comm = pr as PrintSanat;

            print_sanat saninfect = null;


            // A positive SanatId loads the existing row with First, which throws
            // InvalidOperationException if the row is gone. SavePrint logs and rethrows that
            // exception.
            if (comm.SanatId > 0)
                saninfect = entity.print_sanat.Where(c => c.print_sanat_id == comm.SanatId).First();
            else
            {
                // GetSanat creates the stub with code "19", but the assignment below replaces it
                // immediately.
                saninfect = GetSanat(visit);
                entity.AddToprint_sanat(saninfect);
            }

            // Because this runs on both paths, every saved sanatorium print ends with print_code
            // "05", whatever the stub set.
            saninfect.print_code = "05";
            saninfect.unit = ContextManager.EncryptString(comm.Unit);
            saninfect.date = comm.Date;
            saninfect.city = ContextManager.EncryptString(comm.City);
            saninfect.pt_name = ContextManager.EncryptString(comm.PatientName);
            saninfect.pt_pesel = ContextManager.EncryptString(comm.PatientPesel);
            saninfect.dct_stamp = ContextManager.EncryptString(comm.DoctorStamp);
            saninfect.pt_tutor = ContextManager.EncryptString(comm.TutorName);
            saninfect.pt_tutor_pesel = ContextManager.EncryptString(comm.TutorPesel);
            saninfect.pt_school = ContextManager.EncryptString(comm.PatientSchool);
            saninfect.exam = ContextManager.EncryptString(comm.Exam);
            saninfect.inoculation = ContextManager.EncryptString(comm.Inoculation);
            saninfect.resort_history = ContextManager.EncryptString(comm.ResortHistory);
            saninfect.pt_weight = ContextManager.EncryptString(comm.PatientWeight);
            saninfect.pt_height = ContextManager.EncryptString(comm.PatientHeight);
            saninfect.pt_rr1 = ContextManager.EncryptString(comm.PatientRr1);
            saninfect.pt_rr2 = ContextManager.EncryptString(comm.PatientRr2);
            saninfect.pt_skin = ContextManager.EncryptString(comm.Skin);
            saninfect.pt_breath = ContextManager.EncryptString(comm.Breath);
            saninfect.pt_breath_nyha = ContextManager.EncryptString(comm.BreathNyha);
            saninfect.pt_digestive = ContextManager.EncryptString(comm.Digestive);
            saninfect.pt_urinary = ContextManager.EncryptString(comm.Urinary);
            saninfect.pt_motion = ContextManager.EncryptString(comm.Motion);
            // The self-ability, self-move, rehabilitation and natural-use values are stored
            // unencrypted, as are date, ver and pt_oncological_treatment.
            saninfect.pt_selfability = comm.SelfAbility;
            saninfect.pt_self_move = comm.SelfMove;
            saninfect.is_rehab = comm.IsRehab;
            saninfect.can_use_natural = comm.CanUseNatural;
            saninfect.pt_move_support = ContextManager.EncryptString(comm.MoveSupport);
            saninfect.pt_nervous = ContextManager.EncryptString(comm.Nervous);
            saninfect.icd_main = ContextManager.EncryptString(comm.IcdMain);
            saninfect.icd_code_main = ContextManager.EncryptString(comm.IcdCodeMain);
            saninfect.icd_other_1 = ContextManager.EncryptString(comm.IcdOther1);
            saninfect.icd_code_other_1 = ContextManager.EncryptString(comm.IcdCodeOther1);
            saninfect.icd_other_2 = ContextManager.EncryptString(comm.IcdOther2);
            saninfect.icd_code_other_2 = ContextManager.EncryptString(comm.IcdCodeOther2);
            saninfect.reason = ContextManager.EncryptString(comm.Reason);
            saninfect.pt_ob = ContextManager.EncryptString(comm.PatientOb);
            saninfect.pt_morf = ContextManager.EncryptString(comm.PatientMorf);
            saninfect.pt_urin_exam = ContextManager.EncryptString(comm.PatientUrinExam);
            saninfect.pt_rtg_chest = ContextManager.EncryptString(comm.PatientRtgChest);
            saninfect.pt_ekg = ContextManager.EncryptString(comm.PatientEkg);
            saninfect.pt_other = ContextManager.EncryptString(comm.PatientOther);
            saninfect.sanat_type = ContextManager.EncryptString(comm.SanatType);
            saninfect.treat_type = ContextManager.EncryptString(comm.TreatType);
            // The phone goes through StringsManager.GetString with 30 before encryption, the same
            // handling the other savers give a patient phone.
            saninfect.pt_phone = ContextManager.EncryptString(NfzMessages.Commons.StringsManager.GetString(comm.PatientPhone, 30));
            saninfect.pt_address = ContextManager.EncryptString(comm.PatientAddress);
            saninfect.pt_address_forw = ContextManager.EncryptString(comm.PatientAddressForw);
            saninfect.pt_pulse = ContextManager.EncryptString(comm.PatientPulse);

            saninfect.doctor_name = ContextManager.EncryptString(comm.DoctorFirstName);
            saninfect.doctor_surname = ContextManager.EncryptString(comm.DoctorSurname);
            saninfect.ins_nfz_code = ContextManager.EncryptString(comm.NfzIntituteCode);
            saninfect.payer_code = ContextManager.EncryptString(comm.NfzPayerCode);
            saninfect.tutor_first_name = ContextManager.EncryptString(comm.TutorFirstName);
            saninfect.tutor_surname = ContextManager.EncryptString(comm.TutorSurname);
            saninfect.pt_teryt = ContextManager.EncryptString(comm.PatientTeryt);
            saninfect.pt_sex = ContextManager.EncryptString(comm.PatientSex);
            // This saver formats the birth date as yyyy-MM-dd, unlike the dd-MM-yyyy used by the
            // supply orders. 5 March 1980 becomes "1980-03-05". A null date passes null to
            // EncryptString.
            saninfect.pt_birth_date = ContextManager.EncryptString(comm.PatientBirthDate != null ? comm.PatientBirthDate.Value.ToString("yyyy-MM-dd") : null);
            saninfect.pt_first_name = ContextManager.EncryptString(comm.PatientFirstName);
            saninfect.pt_surname = ContextManager.EncryptString(comm.PatientSurname);
            saninfect.pt_street = ContextManager.EncryptString(comm.PatientStreet);
            saninfect.pt_house_number = ContextManager.EncryptString(comm.PatientHouseNumber);
            saninfect.pt_flat_number = ContextManager.EncryptString(comm.PatientFlatNumber);
            saninfect.pt_zip_code = ContextManager.EncryptString(comm.PatientTranscode);
            saninfect.pt_city = ContextManager.EncryptString(comm.PatientCity);
            // The *_2 columns take the forwarding address fields (the *Forw properties), mirroring
            // the main address columns above.
            saninfect.pt_street_2 = ContextManager.EncryptString(comm.PatientStreetForw);
            saninfect.pt_house_number_2 = ContextManager.EncryptString(comm.PatientHouseForw);
            saninfect.pt_flat_number_2 = ContextManager.EncryptString(comm.PatientFlatForw);
            saninfect.pt_zip_code_2 = ContextManager.EncryptString(comm.PatientTranscodeForw);
            saninfect.pt_city_2 = ContextManager.EncryptString(comm.PatientCityForw);
            saninfect.pt_oncological_treatment = comm.OncologicalTreatment;

            // ver stores PrintVersion unencrypted next to the encrypted form data.
            saninfect.ver = comm.PrintVersion;

            saninfect.doctor_id = ContextManager.EncryptString(comm.DoctorId);
        }

        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveZusZla(PrintBase pr, visits visit, gabonetEntities entity)
        {
            // Saves a ZUS ZLA print keyed by PrintID. A positive id uses First, so an unknown id
            // throws. Zero or less creates a new stub through GetZusZla.
            PrintZusZla zus = pr as PrintZusZla;
            print_zuszla dbZus = null;
            if (zus.PrintID > 0)
                dbZus = entity.print_zuszla.Where(p => p.print_zuszla_id == zus.PrintID).First();
            else
            {
                dbZus = GetZusZla(visit);
                entity.AddToprint_zuszla(dbZus);
            }

            // Enumerated form values are narrowed to short for storage, as are doctor_indication,
            // document_type and insurance_ina below.
            dbZus.affinity_level = (short)zus.AffinitiLevel;
            dbZus.charge_birthday = zus.ChargeBirth;
            dbZus.disease_id = ContextManager.EncryptString(zus.DiseaseId);
            // An empty code list stores string.Empty without encryption. Otherwise the codes are
            // joined with no separator and then encrypted, so ["A1", "B"] becomes "A1B". The
            // boundaries between codes are not kept in the column.
            if (zus.Codes.Count == 0)
                dbZus.codes = string.Empty;
            else
            {
                StringBuilder codes = new StringBuilder();
                foreach (string s in zus.Codes)
                {
                    codes.Append(s);
                }
                dbZus.codes = ContextManager.EncryptString(codes.ToString());
            }
            dbZus.document_date = zus.DocumentDate;
            // The doctor id and name come from the logged-in staff in GabinetCurrent, not from the
            // print. Saving the same print under another user replaces these three columns.
            dbZus.doctor_id = ContextManager.EncryptString(GabinetDAO.Common.GabinetCurrent.CurrentStaffWorkNumber);
            dbZus.doctor_name = ContextManager.EncryptString(GabinetDAO.Common.GabinetCurrent.CurrentStaff.Name);
            dbZus.doctor_surname = ContextManager.EncryptString(GabinetDAO.Common.GabinetCurrent.CurrentStaff.Surname);
            dbZus.doctor_indication = (short)zus.DoctorIndication;
            dbZus.document_type = (short)zus.DocumentTyp;
            dbZus.document_serie = ContextManager.EncryptString(zus.DocumentSerie);
            dbZus.company_name = ContextManager.EncryptString(zus.CompanyName);
            dbZus.company_nip = ContextManager.EncryptString(zus.CompanyNip);
            dbZus.days = zus.Days;
            dbZus.hospital_days = zus.HospitalDays;
            dbZus.institute_nip = ContextManager.EncryptString(zus.InstituteNip);
            dbZus.insurance_ina = (short)zus.PatientInsuranceIn;
            // PatientBirthDate.Value throws InvalidOperationException when the date is null. That
            // aborts the save, and SavePrint logs and rethrows it.
            dbZus.patient_birthday = zus.PatientBirthDate.Value;
            dbZus.patient_city = ContextManager.EncryptString(zus.PatientCity);
            dbZus.patient_flatnumber = ContextManager.EncryptString(zus.PatientFlatNumber);
            dbZus.patient_housenumber = ContextManager.EncryptString(zus.PatientHouseNumber);
            dbZus.patient_name = ContextManager.EncryptString(zus.PatientFirstName);
            dbZus.patient_street = ContextManager.EncryptString(zus.PatientStreet);
            dbZus.patient_surname = ContextManager.EncryptString(zus.PatientSurname);
            dbZus.patient_transcode = ContextManager.EncryptString(zus.PatientTranscode);
            dbZus.pesel = ContextManager.EncryptString(zus.PatientPesel);
            // The period bounds To and From, like days and hospital_days, are stored as plain
            // values.
            dbZus.to = zus.To;
            dbZus.from = zus.From;
        }


        /// <summary>
        /// Zwraca zaślepkę wydruku szablonu
        /// </summary>
        /// <returns></returns>
        internal static print_template GetPrintTemplate(visits visit)
        {
            // The template stub has id -1 and empty text, and does not set print_code.
            // SavePrintTemplate then fills text and name.
            print_template pt = print_template.Createprint_template(-1, string.Empty,
                true, string.Empty,
                DateTime.Now, ContextManager.EmptyTimeStamp);
            pt.visits = visit;
            return pt;
        }



        /// <summary>
        /// Ładuje wszystkie wydruki do listy
        /// </summary>
        public static void CacheData()
        {
            // CacheData loads every active print kind, ordered by name, into a fresh list and
            // replaces the shared field with it.
            try
            {
                // The context is disposed when the block ends. ToList has already materialised
                // plain Print objects by then, so the cache holds no entities tied to a closed
                // context.
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // The filter and sort run in the database. Inactive prints never reach the
                    // cache, so GetByCode cannot return them.
                    var q = from p in entity.print
                            where p.active == true
                            orderby p.name
                            select new Print
                            {
                                Name = p.name,
                                Code = p.code,
                                PrintID = p.print_id,
                                Timestamp = p.timestamp
                            };
                    // ToList runs the query while the context is still open and swaps in the new
                    // list in a single assignment.
                    _printsList = q.ToList();
                }
            }
            catch (Exception err)
            {
                // On failure the field keeps its previous value: null before the first successful
                // load, otherwise the last loaded list.
                SelteTix.SelteTix.LogError(err, "Error in PrintsManager.CacheData()");
                return;
            }
        }

        /// <summary>
        /// Czyści buforowane dane o wydrukach
        /// </summary>
        public static void ClearData()
        {
            // Nulling the list forces the next GetAll or GetByCode to reload from the database.
            if (_printsList != null)
            {
                _printsList = null;
            }
        }


        /// <summary>
        /// Usuwa wydruk
        /// </summary>
        /// <param name="pr"></param>
        internal static void DeletePrint(PrintBase pr, gabonetEntities entity)
        {
            // Marks a stored print inactive instead of deleting its row. There is no try/catch:
            // each First throws if the id has no row, and the exception goes straight to the
            // caller. The caller must save the context for the change to persist. A print type
            // with no branch below changes nothing.
            if (pr is PrintDirectionHospital)
            {
                PrintDirectionHospital dirHosp = (PrintDirectionHospital)pr;
                // Hospital referrals are keyed by the print_direction_hospital1 column, the same
                // key SaveDirectionHospital uses for its lookup.
                print_direction_hospital dbDirHosp = entity.print_direction_hospital.Where(p => p.print_direction_hospital1 == dirHosp.DirectionID).First();
                dbDirHosp.active = false;
            }
            if (pr is PrintDirectionSpec)
            {
                PrintDirectionSpec dirSpec = (PrintDirectionSpec)pr;
                print_direction_spec dbDirSpec = entity.print_direction_spec.Where(p => p.print_direction_spec_id == dirSpec.DirectionSpecID).First();
                dbDirSpec.active = false;
            }                       
            if (pr is PrintMedicalCertificate)
            {
                PrintMedicalCertificate medCert = (PrintMedicalCertificate)pr;
                // Medical certificates use print_medical_certificate1 as the key column, matching
                // SaveMedicalCertificate.
                print_medical_certificate dbMedCert = entity.print_medical_certificate.Where(p => p.print_medical_certificate1 == medCert.PrintMedicalCertificateID).First();
                dbMedCert.active = false;
            }
            if (pr is PrintDirectionTransport)
            {
                PrintDirectionTransport dirTrans = (PrintDirectionTransport)pr;
                print_direction_transport dbTrans = entity.print_direction_transport.Where(p => p.print_direction_transport_id == dirTrans.DirectionTransportID).First();
                dbTrans.active = false;
            }
            if (pr is PrintInformationForDoctor)
            {
                PrintInformationForDoctor infDoc = (PrintInformationForDoctor)pr;
                print_information_doctor dbInfDoc = entity.print_information_doctor.Where(p => p.print_information_doctor_id == infDoc.InformationID).First();
                dbInfDoc.active = false;
            }
            if (pr is PrintCommision)
            {
                PrintCommision pc = pr as PrintCommision;
                // Commissions match print_commission_id against CommisionId. The column and the
                // property are spelled differently, so they must be kept as they are.
                print_commision dbPc = entity.print_commision.Where(c => c.print_commission_id == pc.CommisionId).First();
                dbPc.active = false;
            }
            if (pr is PrintStatement)
            {
                PrintStatement pc = pr as PrintStatement;
                print_statement dbPc = entity.print_statement.Where(c => c.print_statement_id == pc.StatementId).First();
                dbPc.active = false;
            }
            if (pr is PrintPrefuse)
            {
                PrintPrefuse pc = pr as PrintPrefuse;
                print_prefuse dbPc = entity.print_prefuse.Where(c => c.print_prefuse_id == pc.PrefuseId).First();
                dbPc.active = false;
            }
            if (pr is PrintN9N14)
            {
                PrintN9N14 pc = pr as PrintN9N14;
                print_n9n14 dbPc = entity.print_n9n14.Where(c => c.print_n9n14_id == pc.N9N14Id).First();
                dbPc.active = false;
            }
            if (pr is PrintXRay)
            {
                PrintXRay pc = pr as PrintXRay;
                print_xray dbPc = entity.print_xray.Where(c => c.print_xray_id == pc.XRayId).First();
                dbPc.active = false;
            }
            if (pr is PrintSanInfect)
            {
                PrintSanInfect pc = pr as PrintSanInfect;
                print_saninfect dbPc = entity.print_saninfect.Where(c => c.print_saninfect_id == pc.SanInfectId).First();
                dbPc.active = false;
            }
            if (pr is PrintExtCert)
            {
                PrintExtCert pc = pr as PrintExtCert;
                print_extcert dbPc = entity.print_extcert.Where(c => c.print_extcert_id == pc.ExtCertId).First();
                dbPc.active = false;
            }
            // Template prints are deactivated by PrintTemplateID, the same property
            // SavePrintTemplate uses to choose between insert and update.
            if (pr is PrintTemplate)
            {
                PrintTemplate temp = (PrintTemplate)pr;
                print_template dbTemp = entity.print_template.Where(p => p.print_template_id == temp.PrintTemplateID).First();
                dbTemp.active = false;
            }
            if (pr is PrintSanat)
            {
                PrintSanat pc = pr as PrintSanat;
                print_sanat dbPc = entity.print_sanat.Where(c => c.print_sanat_id == pc.SanatId).First();
                dbPc.active = false;
            }
            // ZUS ZLA prints are found by PrintID against print_zuszla_id, the same lookup
            // SaveZusZla uses.
            if (pr is PrintZusZla)
            {
                PrintZusZla zus = pr as PrintZusZla;
                print_zuszla dbZus = entity.print_zuszla.Where(p => p.print_zuszla_id == zus.PrintID).First();
                dbZus.active = false;
            }
            // Custom prints are deactivated through the print_custom_data table by
            // CustomPrintDataId. SavePrint has no CustomPrintBase branch, so this method is the
            // only one here that touches that table.
            if (pr is CustomPrintBase)
            {
                CustomPrintBase cpb = pr as CustomPrintBase;
                print_custom_data dbcpb = entity.print_custom_data.Where(p => p.print_custom_data_id == cpb.CustomPrintDataId).First();
                dbcpb.active = false;
            }
        }
        



        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk szablonu</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="context">Obiekt encji</param>
        private static void SavePrintTemplate(PrintBase pr, visits visit, gabonetEntities context)
        {
            // The hard cast cannot fail when reached through SavePrint, which checks is
            // PrintTemplate first.
            PrintTemplate temp = (PrintTemplate)pr;
            print_template print = null;
            
            // A positive PrintTemplateID loads the row with First and throws if it is missing.
            // Zero or less builds a new stub.
            if (temp.PrintTemplateID > 0)
                print = context.print_template.Where(p => p.print_template_id == temp.PrintTemplateID).First();
            else
            {
                print = GetPrintTemplate(visit);
                context.AddToprint_template(print);
            }

            // Only the text and name change on an update. Both are encrypted, so the stored
            // template name is not readable without DecryptString.
            print.text = ContextManager.EncryptString(temp.Text);
            print.name = ContextManager.EncryptString(temp.PrintName);
        }


        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveCommision(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintCommision comm = pr as PrintCommision;
            
            print_commision print = null;
            
            
            // A positive CommisionId selects the existing row with First. An id with no row throws
            // InvalidOperationException, which reaches SavePrint's catch.
            if (comm.CommisionId > 0)
                print = entity.print_commision.Where(p => p.print_commission_id == comm.CommisionId).First();
            else
            {
                print = GetCommision(visit);
                entity.AddToprint_commision(print);
            }

            // The code is written again on every save, so an updated row is brought to "13" even
            // if it held something else.
            print.print_code = "13";
            print.unit = ContextManager.EncryptString(comm.Unit);
            print.date = comm.Date;
            print.city = ContextManager.EncryptString(comm.City);
            print.pt_name = ContextManager.EncryptString(comm.PatientName);
            print.pt_pesel = ContextManager.EncryptString(comm.PatientPesel);
            print.dct_stamp = ContextManager.EncryptString(comm.DoctorStamp);
            // The Procedurs text is encrypted into the procedures column.
            print.procedures = ContextManager.EncryptString(comm.Procedurs);
        }


        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveStatement(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintStatement comm = pr as PrintStatement;

            print_statement print = null;


            // StatementId decides insert versus update. Zero or negative ids always create a new
            // row through GetStatement.
            if (comm.StatementId > 0)
                print = entity.print_statement.Where(p => p.print_statement_id == comm.StatementId).First();
            else
            {
                print = GetStatement(visit);
                entity.AddToprint_statement(print);
            }

            // Rewriting "15" keeps the code the same on the insert and update paths.
            print.print_code = "15";
            print.unit = ContextManager.EncryptString(comm.Unit);
            print.date = comm.Date;
            print.city = ContextManager.EncryptString(comm.City);
            print.pt_name = ContextManager.EncryptString(comm.PatientName);
            print.pt_pesel = ContextManager.EncryptString(comm.PatientPesel);
            print.dct_stamp = ContextManager.EncryptString(comm.DoctorStamp);
            print.pt_age = ContextManager.EncryptString(comm.PatientAge);
            print.statement = ContextManager.EncryptString(comm.Statement);
            // able and learning are stored as plain values. All other form fields in this method
            // are encrypted text, apart from date.
            print.able = comm.Able;
            print.learning = comm.Learning;
        }

        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SavePrefuse(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintPrefuse comm = pr as PrintPrefuse;

            print_prefuse print = null;


            // The prefuse saver follows the shared pattern: a positive id is looked up with First,
            // otherwise a stub is created and added to the context.
            if (comm.PrefuseId > 0)
                print = entity.print_prefuse.Where(p => p.print_prefuse_id == comm.PrefuseId).First();
            else
            {
                print = GetPrefuse(visit);
                entity.AddToprint_prefuse(print);
            }

            print.print_code = "16";
            print.unit = ContextManager.EncryptString(comm.Unit);
            print.date = comm.Date;
            print.city = ContextManager.EncryptString(comm.City);
            print.pt_name = ContextManager.EncryptString(comm.PatientName);
            print.pt_pesel = ContextManager.EncryptString(comm.PatientPesel);
            print.dct_stamp = ContextManager.EncryptString(comm.DoctorStamp);
            // The prefuse text is the field that GetPrefuseHistory later reads back and decrypts
            // through its PREFUSE column.
            print.prefuse = ContextManager.EncryptString(comm.Prefuse);
        }


        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveN9N14(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintN9N14 comm = pr as PrintN9N14;

            print_n9n14 print = null;


            // A positive N9N14Id loads the existing row, and any other id creates a new one
            // through GetN9N14.
            if (comm.N9N14Id > 0)
                print = entity.print_n9n14.Where(p => p.print_n9n14_id == comm.N9N14Id).First();
            else
            {
                print = GetN9N14(visit);
                entity.AddToprint_n9n14(print);
            }

            print.print_code = "17";
            print.unit = ContextManager.EncryptString(comm.Unit);
            print.date = comm.Date;
            print.city = ContextManager.EncryptString(comm.City);
            print.pt_name = ContextManager.EncryptString(comm.PatientName);
            print.pt_pesel = ContextManager.EncryptString(comm.PatientPesel);
            print.dct_stamp = ContextManager.EncryptString(comm.DoctorStamp);
            print.pt_address = ContextManager.EncryptString(comm.PatientAddress);
            print.pt_document_type = ContextManager.EncryptString(comm.DocumentType);
            print.pt_document_number = ContextManager.EncryptString(comm.DocumentNumber);
            print.icd = ContextManager.EncryptString(comm.Icd);
            print.other_disease = ContextManager.EncryptString(comm.OtherDisease);
            print.main_disease = ContextManager.EncryptString(comm.MainDisease);
            print.history = ContextManager.EncryptString(comm.History);
            print.results = ContextManager.EncryptString(comm.Result);
            print.assesment = ContextManager.EncryptString(comm.Assesement);
            print.transport = ContextManager.EncryptString(comm.Transport);
            print.attachements = ContextManager.EncryptString(comm.Attachements);
            // n9 is stored unencrypted next to the encrypted medical text fields.
            print.n9 = comm.N9;
        }

        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveXRay(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintXRay comm = pr as PrintXRay;

            print_xray print = null;


            // XRayId chooses the path. A positive id with no row throws from First and aborts
            // SavePrint after logging.
            if (comm.XRayId > 0)
                print = entity.print_xray.Where(p => p.print_xray_id == comm.XRayId).First();
            else
            {
                print = GetXRay(visit);
                entity.AddToprint_xray(print);
            }

            print.print_code = "14";
            print.unit = ContextManager.EncryptString(comm.Unit);
            print.date = comm.Date;
            // target and inspection are written encrypted. GetXRayHistory decrypts the TARGET and
            // INSPECTION columns returned by its procedure for the suggestion lists.
            print.target = ContextManager.EncryptString(comm.Target);
            print.inspection = ContextManager.EncryptString(comm.Inspection);
            print.city = ContextManager.EncryptString(comm.City);
            print.pt_name = ContextManager.EncryptString(comm.PatientName);
            print.pt_pesel = ContextManager.EncryptString(comm.PatientPesel);
            print.dct_stamp = ContextManager.EncryptString(comm.DoctorStamp);
            print.pt_address = ContextManager.EncryptString(comm.PatientAddress);
            print.icd = ContextManager.EncryptString(comm.Icd);
            print.history = ContextManager.EncryptString(comm.History);
            print.spec_address = ContextManager.EncryptString(comm.SpecAddress);
            print.procedures = ContextManager.EncryptString(comm.Procedures);
            print.pt_age = ContextManager.EncryptString(comm.PatientAge);
            // The patient phone is passed through StringsManager.GetString with 30, then
            // encrypted. The separate phone column below stores Phone encrypted without that call.
            print.pt_phone = ContextManager.EncryptString(NfzMessages.Commons.StringsManager.GetString(comm.PatientPhone, 30));
            print.icd_code = ContextManager.EncryptString(comm.IcdCode);
            print.aim = ContextManager.EncryptString(comm.Aim);
            print.phone = ContextManager.EncryptString(comm.Phone);
            print.additional_information = ContextManager.EncryptString(comm.AdditionalInformation);
            print.footer_on_print = ContextManager.EncryptString(comm.FooterOnPrint);
            print.template_name = ContextManager.EncryptString(comm.TemplateName);
        }

        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveSanInfect(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintSanInfect comm = pr as PrintSanInfect;

            print_saninfect sanInf = null;


            // SanInfectId decides insert versus update. The new-row path uses GetSanInfect and its
            // fixed flag arguments.
            if (comm.SanInfectId > 0)
                sanInf = entity.print_saninfect.Where(p => p.print_saninfect_id == comm.SanInfectId).First();
            else
            {
                sanInf = GetSanInfect(visit);
                entity.AddToprint_saninfect(sanInf);
            }

            sanInf.print_code = "12";
            sanInf.unit = ContextManager.EncryptString(comm.Unit);
            sanInf.date = comm.Date;
            // sanit_border, suspicion, chem_poisoning, ambulatory_treat, hospital_direc and the
            // vaccination and infection flags are stored unencrypted.
            sanInf.sanit_border = comm.SanBorder;
            sanInf.city = ContextManager.EncryptString(comm.City);
            sanInf.pt_name = ContextManager.EncryptString(comm.PatientName);
            sanInf.pt_pesel = ContextManager.EncryptString(comm.PatientPesel);
            sanInf.dct_stamp = ContextManager.EncryptString(comm.DoctorStamp);
            sanInf.icd = ContextManager.EncryptString(comm.Icd);
            sanInf.icd_code = ContextManager.EncryptString(comm.IcdCode);
            sanInf.suspicion = comm.Suspicion;
            sanInf.sanit_address = ContextManager.EncryptString(comm.SanitAddress);
            sanInf.ins_reGOn = ContextManager.EncryptString(comm.InstituteRegon);
            sanInf.ins_teryt = ContextManager.EncryptString(comm.InstituteTeryt);
            sanInf.ins_subject = ContextManager.EncryptString(comm.InstituteSubject);
            sanInf.ins_specjal = ContextManager.EncryptString(comm.InstituteSpecjal);
            sanInf.icd_date = comm.IcdDate;
            sanInf.@base = ContextManager.EncryptString(comm.Base);
            sanInf.other_base = ContextManager.EncryptString(comm.OtherBase);
            sanInf.pt_first_name = ContextManager.EncryptString(comm.PatientFirstName);
            sanInf.pt_second_name = ContextManager.EncryptString(comm.PatientSurname);
            // The birth date is kept as a plain nullable DateTime, not encrypted text. A missing
            // date is stored as null.
            sanInf.pt_birthdate = comm.PatientBirthDate.HasValue ? comm.PatientBirthDate : null;
            sanInf.pt_other_document = ContextManager.EncryptString(comm.PatientOtherDoc);
            sanInf.pt_sex = ContextManager.EncryptString(comm.PatientSex);
            sanInf.pt_nationality = ContextManager.EncryptString(comm.PatientNationality);
            sanInf.pt_transcode = ContextManager.EncryptString(comm.PatientTranscode);
            sanInf.pt_city = ContextManager.EncryptString(comm.PatientCity);
            sanInf.pt_street = ContextManager.EncryptString(comm.PatientStreet);
            sanInf.pt_house = ContextManager.EncryptString(comm.PatientHouseNumber);
            sanInf.pt_flat = ContextManager.EncryptString(comm.PatientFlatNumber);
            sanInf.pt_commune = ContextManager.EncryptString(comm.PatientCommune);
            sanInf.pt_transcode_forw = ContextManager.EncryptString(comm.PatientTranscodeForw);
            sanInf.pt_city_forw = ContextManager.EncryptString(comm.PatientCityForw);
            sanInf.pt_street_forw = ContextManager.EncryptString(comm.PatientStreetForw);
            sanInf.pt_house_forw = ContextManager.EncryptString(comm.PatientHouseForw);
            sanInf.pt_flat_forw = ContextManager.EncryptString(comm.PatientFlatForw);
            sanInf.pt_commune_forw = ContextManager.EncryptString(comm.PatientCommuneForw);
            // A DateTime whose year is 1, such as default(DateTime) or DateTime.MinValue, counts
            // as not entered and is stored as null. A real date such as 2020-03-05 is stored as
            // given.
            if (comm.SymptomDate.Year == 1)
                sanInf.symptom_date = null;
            else
                sanInf.symptom_date = comm.SymptomDate;
            sanInf.chem_poisoning = comm.ChemPoison;
            sanInf.chem_subs = ContextManager.EncryptString(comm.ChemSubs);
            sanInf.pt_work_name_address = ContextManager.EncryptString(comm.PatientWorkAddress);
            sanInf.ambulatory_treat = comm.AmbulTreat;
            sanInf.hospital_address = ContextManager.EncryptString(comm.HospitalAddress);
            sanInf.hospital_direc = comm.HospitalDires;
            sanInf.dct_city = ContextManager.EncryptString(comm.DoctorCity);
            sanInf.dct_street = ContextManager.EncryptString(comm.DoctorStreet);
            sanInf.dct_house = ContextManager.EncryptString(comm.DoctorHouse);
            sanInf.dct_flat = ContextManager.EncryptString(comm.DoctorFlat);
            sanInf.dct_phone = ContextManager.EncryptString(comm.DoctorPhone);
            sanInf.ins_register_number = ContextManager.EncryptString(comm.InstituteRegisterNumber);
            // ver records the PrintVersion of the form unencrypted, next to the encrypted
            // institute and doctor address fields.
            sanInf.ver = comm.PrintVersion;
            sanInf.pt_vaccinated = comm.Vaccinated;
            sanInf.pt_vaccinated_text = ContextManager.EncryptString(comm.VaccinatedText);
            sanInf.pt_hospital_infected = comm.HospitalInfected;
            sanInf.pt_foreign_country_infected = comm.ForeignCountryInfected;
            sanInf.pt_foreign_country_infected_text = ContextManager.EncryptString(comm.ForeignCountryInfectedText);
        }

        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveExtCert(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintExtCert comm = pr as PrintExtCert;

            print_extcert extcert = null;


            // ExtCertId chooses between loading with First and creating a stub through GetExtCert.
            if (comm.ExtCertId > 0)
                extcert = entity.print_extcert.Where(c => c.print_extcert_id == comm.ExtCertId).First();
            else
            {
                extcert = GetExtCert(visit);
                entity.AddToprint_extcert(extcert);
            }

            // The code is reassigned to "18" on each save, the same value GetExtCert sets.
            extcert.print_code = "18";
            extcert.unit = ContextManager.EncryptString(comm.Unit);
            extcert.date = comm.Date;
            extcert.city = ContextManager.EncryptString(comm.City);
            extcert.pt_name = ContextManager.EncryptString(comm.PatientName);
            extcert.pt_pesel = ContextManager.EncryptString(comm.PatientPesel);
            extcert.dct_stamp = ContextManager.EncryptString(comm.DoctorStamp);
            extcert.icd = ContextManager.EncryptString(comm.Icd);
            extcert.pt_address = ContextManager.EncryptString(comm.PatientAddress);
            extcert.pt_meds = ContextManager.EncryptString(comm.Meds);
            extcert.pt_allergies = ContextManager.EncryptString(comm.Allergies);
            extcert.pt_carrier = ContextManager.EncryptString(comm.Carrier);
            extcert.pt_addictions = ContextManager.EncryptString(comm.Addictions);
            extcert.pt_notes = ContextManager.EncryptString(comm.Notes);
        }


        /// <summary>
        /// Zapisuje zaśw eckranowane z Informacją dla lekarza
        /// </summary>
        /// <param name="pr"></param>
        /// <param name="visit"></param>
        /// <param name="entity"></param>
        private static void SaveInformationDoctor(PrintBase pr, visits visit, gabonetEntities entity)
        {
            // The hard cast is covered by SavePrint's is PrintInformationForDoctor check.
            PrintInformationForDoctor inf = (PrintInformationForDoctor)pr;

            print_information_doctor print = null;


            // A positive InformationID loads the row with First. Zero or less creates a stub
            // through GetInformationDoctor.
            if (inf.InformationID > 0)
                print = entity.print_information_doctor.Where(p => p.print_information_doctor_id == inf.InformationID).First();
            else
            {
                print = GetInformationDoctor(visit);
                entity.AddToprint_information_doctor(print);
            }
            print.address = ContextManager.EncryptString(inf.PatientAddress);
            print.age = ContextManager.EncryptString(inf.PatientAge);
            // The date is stored twice: print_date as a DateTime, and date as encrypted text from
            // ToString(). ToString() follows the current culture, so the text form depends on the
            // machine's regional settings when the save runs.
            print.print_date = inf.Date;
            print.date = ContextManager.EncryptString(inf.Date.ToString());
            print.description1 = ContextManager.EncryptString(inf.Description);
            print.patient_birth = ContextManager.EncryptString(inf.PatientBirth);
            print.patient_name = ContextManager.EncryptString(inf.PatientName);
            print.pesel = ContextManager.EncryptString(inf.PatientPesel);
            // The patient phone gets the same StringsManager.GetString(…, 30) treatment before
            // encryption as in the other savers.
            print.phone = ContextManager.EncryptString(NfzMessages.Commons.StringsManager.GetString(inf.PatientPhone, 30));
            print.recomendation = ContextManager.EncryptString(inf.Recomendation);
            // choice and newVer are stored as plain values. The remaining fields are encrypted
            // text.
            print.choice = inf.ChosenOption;
            print.require = ContextManager.EncryptString(inf.NeedTreat);
            print.doNotRequire = ContextManager.EncryptString(inf.DoNotNeed);
            print.diag = ContextManager.EncryptString(inf.Diag);
            print.farm = ContextManager.EncryptString(inf.Farma);
            print.others = ContextManager.EncryptString(inf.Others);
            print.icd_code = ContextManager.EncryptString(inf.IcdCode);
            print.newVer = inf.NewVer;
            print.unit = ContextManager.EncryptString(inf.Unit);
            print.recomendation_details1 = ContextManager.EncryptString(inf.RecomendationDetails);
        }


        /// <summary>
        /// Zapisuje Skierowanie do Transportu
        /// </summary>
        /// <param name="pr"></param>
        /// <param name="visit"></param>
        /// <param name="entity"></param>
        private static void SaveDirectionTransport(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintDirectionTransport tr = (PrintDirectionTransport)pr;

            print_direction_transport print = null;


            // A positive DirectionTransportID loads the row with First. Otherwise
            // GetDirectionTransport builds the stub and it is added to the context.
            if (tr.DirectionTransportID > 0)
                print = entity.print_direction_transport.Where(p => p.print_direction_transport_id == tr.DirectionTransportID).First();
            else
            {
                print = GetDirectionTransport(visit);
                entity.AddToprint_direction_transport(print);
            }

            print.address = ContextManager.EncryptString(tr.PatientAddress);
            // print_date keeps the typed date, while the date column below gets the
            // culture-dependent ToString() text, encrypted.
            print.print_date = tr.Date;
            print.age = ContextManager.EncryptString(tr.PatientAge);
            print.date = ContextManager.EncryptString(tr.Date.ToString());
            // DisLevel and TransReason are narrowed to byte. Only values 0 to 255 are stored
            // unchanged.
            print.dis_level = (byte)tr.DisLevel;
            print.from1 = ContextManager.EncryptString(tr.From);
            print.icd = ContextManager.EncryptString(tr.Icd);
            print.icd_code = ContextManager.EncryptString(tr.IcdCode);
            print.patient_name = ContextManager.EncryptString(tr.PatientName);
            print.pesel = ContextManager.EncryptString(tr.PatientPesel);
            print.phone = ContextManager.EncryptString(NfzMessages.Commons.StringsManager.GetString(tr.PatientPhone, 30));
            print.position = ContextManager.EncryptString(tr.Position);
            print.to1 = ContextManager.EncryptString(tr.To);
            print.trans_reason = (byte)tr.TransReason;
            print.unit = ContextManager.EncryptString(tr.Unit);
            // The requested day and hour are stored as encrypted strings, not as date or time
            // values.
            print.when_date = ContextManager.EncryptString(tr.WhenDate);
            print.when_hour = ContextManager.EncryptString(tr.WhenHour);

        }
        
        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveMedicalCertificate(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintMedicalCertificate cert= pr as PrintMedicalCertificate;

            print_medical_certificate print = null;

            
            // A positive PrintMedicalCertificateID loads the existing certificate by
            // print_medical_certificate1. Any other id creates a new one through
            // GetMedicalCertificate.
            if (cert.PrintMedicalCertificateID > 0)
                print = entity.print_medical_certificate.Where(p => p.print_medical_certificate1 == cert.PrintMedicalCertificateID).First();
            else
            {
                print = GetMedicalCertificate(visit);
                entity.AddToprint_medical_certificate(print);
            }

            print.target = ContextManager.EncryptString(cert.Target);
            print.address = ContextManager.EncryptString(cert.PatientAddress);
            print.print_date = cert.Date;
            print.age = ContextManager.EncryptString(cert.PatientAge);
            // As in the other referral savers, the date is stored both as a typed print_date and
            // as encrypted culture-dependent text.
            print.date = ContextManager.EncryptString(cert.Date.ToString());
            print.icd = ContextManager.EncryptString(cert.Icd);
            print.patient_name = ContextManager.EncryptString(cert.PatientName);
            print.pesel = ContextManager.EncryptString(cert.PatientPesel);
            print.phone = ContextManager.EncryptString(NfzMessages.Commons.StringsManager.GetString(cert.PatientPhone, 30));
            print.unit = ContextManager.EncryptString(cert.Unit);
        }


        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Obiekt encji</param>
        private static void SaveDirectionSpec(PrintBase pr, visits visit, gabonetEntities entity)
        {
            PrintDirectionSpec trans = pr as PrintDirectionSpec;

            print_direction_spec print = null;


            // DirectionSpecID selects the path. A new row gets code "02" from GetDirectionSpec,
            // because this method never sets print_code.
            if (trans.DirectionSpecID > 0)
                print = entity.print_direction_spec.Where(p => p.print_direction_spec_id == trans.DirectionSpecID).First();
            else
            {
                print = GetDirectionSpec(visit);
                entity.AddToprint_direction_spec(print);
            }

            print.address = ContextManager.EncryptString(trans.PatientAddress);
            print.age = ContextManager.EncryptString(trans.PatientAge);
            print.print_date = trans.Date;
            // The encrypted text date uses the current culture's default DateTime format. Changing
            // regional settings changes how new rows store it.
            print.date = ContextManager.EncryptString(trans.Date.ToString());
            print.examination1 = ContextManager.EncryptString(trans.Examination);
            print.icd_code = ContextManager.EncryptString(trans.IcdCode);
            print.icd = ContextManager.EncryptString(trans.Icd);
            print.patient_name = ContextManager.EncryptString(trans.PatientName);
            print.pesel = ContextManager.EncryptString(trans.PatientPesel);
            print.phone = ContextManager.EncryptString(NfzMessages.Commons.StringsManager.GetString(trans.PatientPhone, 30));
            print.reason = ContextManager.EncryptString(trans.Reason);
            print.spectype = ContextManager.EncryptString(trans.Spectype);
            print.unit = ContextManager.EncryptString(trans.Unit);
            // unit_address takes the ToSpec property, encrypted like the other text fields.
            print.unit_address = ContextManager.EncryptString(trans.ToSpec);
            print.phone = ContextManager.EncryptString(trans.Phone);
            print.additional_information = ContextManager.EncryptString(trans.AdditionalInformation);
            print.footer_on_print = ContextManager.EncryptString(trans.FooterOnPrint);
            print.template_name = ContextManager.EncryptString(trans.TemplateName);
        }



        /// <summary>
        /// Wykonuje kod dodający wydruk zaświadczenia do bazy danych.
        /// </summary>
        /// <param name="pr">Wydruk</param>
        /// <param name="visit">Wizyta do którego należy wydruk</param>
        /// <param name="entity">Model Entity Framework</param>
        private static void SaveDirectionHospital(PrintBase pr, visits visit, gabonetEntities entity)
        {
            // The as-cast is guarded by SavePrint's is PrintDirectionHospital check, so hosp is
            // not null here.
            PrintDirectionHospital hosp = pr as PrintDirectionHospital;

            print_direction_hospital print = null;


            // This saver tests DirectionID == 0 instead of > 0. A negative id such as -1 goes to
            // the lookup path, and First throws if no row has that key.
            if (hosp.DirectionID == 0)
            {
                print = GetDirectionHospital(visit);
                entity.AddToprint_direction_hospital(print);
            }
            else
                print = entity.print_direction_hospital.Where(p => p.print_direction_hospital1 == hosp.DirectionID).First();


            print.address = ContextManager.EncryptString(hosp.PatientAddress);
            // print_date stores the raw DateTime even when it is the year-1 default. The text date
            // below maps that case to an empty string.
            print.print_date = hosp.Date;

            print.age = ContextManager.EncryptString(hosp.PatientAge);
            // A year-1 date, meaning no date was entered, becomes string.Empty before encryption.
            // Any other date is stored as its culture-dependent ToString() text.
            print.date = ContextManager.EncryptString(hosp.Date.Year == 1 ? string.Empty : hosp.Date.ToString());
            print.department = ContextManager.EncryptString(hosp.TargetDepartment);
            print.icd_code = ContextManager.EncryptString(hosp.IcdCode);
            print.icd = ContextManager.EncryptString(hosp.IcdText);
            print.patient_name = ContextManager.EncryptString(hosp.PatientName);
            print.pesel = ContextManager.EncryptString(hosp.PatientPesel);
            // The patient phone passes through StringsManager.GetString with 30 and is then
            // encrypted, as in the other referral savers.
            print.phone = ContextManager.EncryptString(NfzMessages.Commons.StringsManager.GetString(hosp.PatientPhone, 30));
            print.target = ContextManager.EncryptString(hosp.Target);
            print.term = ContextManager.EncryptString(hosp.Term);
            print.target_address = ContextManager.EncryptString(hosp.TargetAddress);
            print.unit = ContextManager.EncryptString(hosp.Unit);
        }

        /// <summary>
        /// Zwraca zaślepkę skierowania do sanatorium
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_sanat GetSanat(visits Visit)
        {
            // The sanatorium stub passes an extra 1 to the generated factory and then sets active
            // to true. SaveSanat replaces the "19" set here with "05" on every save.
            print_sanat pr = print_sanat.Createprint_sanat(-1, string.Empty, DateTime.Now, true, 1);
            pr.active = true;
            pr.visits = Visit;
            pr.print_code = "19";
            return pr;
        }


        /// <summary>
        /// Zwraca zaślepkę zaświadczenia fizjoterapia
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_physio GetPhysio(visits Visit)
        {
            // The physiotherapy stub carries code "20" and the visit. SavePhysio sets both again
            // on each save.
            print_physio pr = print_physio.Createprint_physio(-1, string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "20";
            return pr;
        }


        /// <summary>
        /// Zwraca zaślepkę zlecenia na zaopatrzenie ortopedyczne
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_orto_delivery GetOrto(visits Visit)
        {
            // The orthopaedic stub is created only for new prints in SavePrintOrtoDelivery, which
            // then writes "21" again.
            print_orto_delivery pr = print_orto_delivery.Createprint_orto_delivery(-1, string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "21";
            return pr;
        }

        /// <summary>
        /// Zwraca zaślepkę zapotrzebowania na środki medyczne
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_med_delivery GetMed(visits Visit)
        {
            // The medical supply stub passes a trailing false to the generated factory.
            // SavePrintMedDelivery later sets isMonthly from the form.
            print_med_delivery pr = print_med_delivery.Createprint_med_delivery(-1, string.Empty, DateTime.Now, true, false);
            pr.visits = Visit;
            pr.print_code = "25";
            return pr;
        }


        /// <summary>
        /// Zwraca zaślepkę zaświadczenia psychologa
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_psycho GetPsycho(visits Visit)
        {
            // The psycho stub sets code "23", which SavePrintPsycho also writes on the update
            // path.
            print_psycho pr = print_psycho.Createprint_psycho(-1, string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "23";
            return pr;
        }


        /// <summary>
        /// Zwraca zaślepkę zaświadczenia zapotrzebowania miesięcznego
        /// </summary>
        /// <param name="Visit"></param>
        /// <returns></returns>
        internal static print_monthly_delivery GetMonthly(visits Visit)
        {
            // The monthly supply stub sets "22", the same code SavePrintMonthlyDelivery writes on
            // every save.
            print_monthly_delivery pr = print_monthly_delivery.Createprint_monthly_delivery(-1, string.Empty, DateTime.Now, true);
            pr.visits = Visit;
            pr.print_code = "22";
            return pr;
        }

        /// <summary>
        /// Zwraca historię wprowadzonych adresów jednostek w skierowaniu do specjalisty
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static List<string> GetSpecsHistory(long staffCellID)
        {
            // The connection and reader are declared outside try so finally can close them on
            // every path. If GetGabonetConnection or ExecuteReader fails, CloseConnectionReader
            // receives whichever of them are still null.
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                List<string> consults = new List<string>();
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetPrintSpecsHistory", conn))
                {
                    cmd.Parameters.AddWithValue("@staffCellID", staffCellID);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // The stored procedure receives the staff id, so each history is scoped to the
                    // one staff cell passed in.
                    reader = cmd.ExecuteReader();

                    string consult = string.Empty;
                    while (reader.Read())
                    {
                        // Each value is decrypted, then skipped if empty or already present.
                        // List.Contains keeps the order in which values first appear but scans the
                        // list each time. Rows "A", "", "A", "B" give ["A", "B"].
                        consult = ContextManager.DecryptString(reader.GetStringValue("UNITADDRESS"));
                        if (!String.IsNullOrEmpty(consult) && !consults.Contains(consult))
                            consults.Add(consult);
                    }
                }
                // The return happens inside try, and finally still closes the reader and
                // connection before the list reaches the caller.
                return consults;
            }
            catch (Exception err)
            {
                // Any failure is logged and returns null. A staff member with no history gets an
                // empty list instead, so null means an error occurred.
                SelteTix.SelteTix.LogError(err);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        /// <summary>
        /// Zwraca historię wprowadzonych danych dla skierowania do szpitala
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static DirectionHospitalHistory GetDirectionHospitalHistory(long staffCellID)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                // DirectionHospitalHistory is created before the query. Its Targets,
                // TargetAddressess and Departments lists are used directly below, so they must
                // exist once the constructor has run.
                DirectionHospitalHistory dd = new DirectionHospitalHistory();
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetPrintHospitalHistory", conn))
                {
                    cmd.Parameters.AddWithValue("@staffCellID", staffCellID);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = cmd.ExecuteReader();

                    string str = string.Empty;
                    while (reader.Read())
                    {
                        // Each row feeds three independent lists. Within a row, an empty or
                        // repeated value in one column does not stop the other columns from being
                        // added.
                        str = ContextManager.DecryptString(reader.GetStringValue("TARGET"));
                        if (!String.IsNullOrEmpty(str) && !dd.Targets.Contains(str))
                            dd.Targets.Add(str);
                        str = ContextManager.DecryptString(reader.GetStringValue("TARGETADDRESS"));
                        if (!String.IsNullOrEmpty(str) && !dd.TargetAddressess.Contains(str))
                            dd.TargetAddressess.Add(str);
                        str = ContextManager.DecryptString(reader.GetStringValue("DEPARTMENT"));
                        if (!String.IsNullOrEmpty(str) && !dd.Departments.Contains(str))
                            dd.Departments.Add(str);
                    }
                }
                // The three lists are deduplicated separately, so the same text can appear in
                // several of them.
                return dd;
            }
            catch (Exception err)
            {
                // As in the other history readers, an exception is logged and the caller receives
                // null instead of a partly filled object.
                SelteTix.SelteTix.LogError(err);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }


        /// <summary>
        /// Zwraca historię wprowadzonych danych dla komisji
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static CommisionHistory GetCommisionHistory(long staffCellID)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                // The commission history collects one decrypted COMMISION value per row into
                // dd.Commisions, skipping empty and repeated text.
                CommisionHistory dd = new CommisionHistory();
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetCommisionHistory", conn))
                {
                    cmd.Parameters.AddWithValue("@staffCellID", staffCellID);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = cmd.ExecuteReader();

                    string str = string.Empty;
                    while (reader.Read())
                    {
                        // DecryptString reverses the EncryptString applied in SaveCommision and
                        // the other savers. The stored procedure is expected to return the
                        // encrypted column under this name.
                        str = ContextManager.DecryptString(reader.GetStringValue("COMMISION"));
                        if (!String.IsNullOrEmpty(str) && !dd.Commisions.Contains(str))
                            dd.Commisions.Add(str);
                    }
                }
                return dd;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }


        /// <summary>
        /// Zwraca historię wprowadzonych danych dla Wydruk ISANT
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static SanInfectHistory GetSanInfectHistory(long staffCellID)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                // The SanInfect history gathers two suggestion lists, institute addresses and
                // nationalities, from one result set.
                SanInfectHistory dd = new SanInfectHistory();
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetSanInfectHistory", conn))
                {
                    cmd.Parameters.AddWithValue("@staffCellID", staffCellID);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = cmd.ExecuteReader();

                    string str = string.Empty;
                    while (reader.Read())
                    {
                        // ISADDRESS and NATIONALITY are checked independently, so a row can add to
                        // one list and not the other.
                        str = ContextManager.DecryptString(reader.GetStringValue("ISADDRESS"));
                        if (!String.IsNullOrEmpty(str) && !dd.ISAddress.Contains(str))
                            dd.ISAddress.Add(str);
                        str = ContextManager.DecryptString(reader.GetStringValue("NATIONALITY"));
                        if (!String.IsNullOrEmpty(str) && !dd.Nationality.Contains(str))
                            dd.Nationality.Add(str);
                    }
                }
                return dd;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }



        /// <summary>
        /// Zwraca historię wprowadzonych danych dla Wydruk Transport
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static TransportHistory GetTransportHistory(long staffCellID)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                // The transport history reads FROM and TO columns into two suggestion lists.
                TransportHistory dd = new TransportHistory();
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetTransportHistory", conn))
                {
                    cmd.Parameters.AddWithValue("@staffCellID", staffCellID);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = cmd.ExecuteReader();

                    string str = string.Empty;
                    // Froms and Tos are replaced with new empty lists before reading. Anything the
                    // TransportHistory constructor put there is discarded.
                    dd.Froms = new List<string>();
                    dd.Tos = new List<string>();
                    while (reader.Read())
                    {
                        // Empty values and values already in the list are skipped, so each list
                        // keeps one copy of each address in first-seen order.
                        str = ContextManager.DecryptString(reader.GetStringValue("FROM"));
                        if (!String.IsNullOrEmpty(str) && !dd.Froms.Contains(str))
                            dd.Froms.Add(str);
                        str = ContextManager.DecryptString(reader.GetStringValue("TO"));
                        if (!String.IsNullOrEmpty(str) && !dd.Tos.Contains(str))
                            dd.Tos.Add(str);
                    }
                }
                return dd;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }



        /// <summary>
        /// Zwraca historię wprowadzonych wskazówek
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static List<string> GetTipsHistory(long staffCellID)
        {

            // Unlike the other history readers, this method opens its own connection from
            // ContextManager.ConnectionString and releases the connection, command and reader
            // through using blocks.
            try
            {
                using (SqlConnection conn = new SqlConnection(ContextManager.ConnectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "usp_GetInfTipsHistory";
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // The parameter is added as "staffCellID" without the @ prefix used by the
                        // other history readers.
                        cmd.Parameters.AddWithValue("staffCellID", staffCellID);
                        List<String> descs = new List<string>();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Only repeats are filtered here. An empty decrypted value is kept
                                // once, unlike the readers that check IsNullOrEmpty.
                                string str = ContextManager.DecryptString(dr.GetStringValue("DESCR"));
                                if (!descs.Contains(str))
                                    descs.Add(str);
                            }
                        }
                        // Returning inside the using blocks still disposes the reader, command and
                        // connection before the list reaches the caller.
                        return descs;
                    }
                }
            }
            catch (Exception err)
            {
                // Failures are logged under the GetDescHistory name and return null.
                SelteTix.SelteTix.LogError(err, "Error in PrintsManager.GetDescHistory");
                return null;
            }
        }

        /// <summary>
        /// Zwraca historię wprowadzonych danych w polu opis
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static List<string> GetDescHistory(long staffCellID)
        {

            // This method has the same structure as GetTipsHistory but calls
            // usp_GetInfDescHistory. Both read a DESCR column.
            try
            {
                using (SqlConnection conn = new SqlConnection(ContextManager.ConnectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "usp_GetInfDescHistory";
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("staffCellID", staffCellID);
                        List<String> descs = new List<string>();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Repeated descriptions are dropped, but an empty string may
                                // appear once, because there is no IsNullOrEmpty check.
                                string str = ContextManager.DecryptString(dr.GetStringValue("DESCR"));
                                if (!descs.Contains(str))
                                    descs.Add(str);
                            }
                        }
                        return descs;
                    }
                }
            }
            catch (Exception err)
            {
                // Any error, including a failed Open, is logged and turned into null.
                SelteTix.SelteTix.LogError(err, "Error in PrintsManager.GetDescHistory");
                return null;
            }
        }


        /// <summary>
        /// Zwraca historię wprowadzonych danych dla wydruku prefuse
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static PrefuseHistory GetPrefuseHistory(long staffCellID)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                // The prefuse history gathers distinct, non-empty prefuse texts for the staff cell
                // into dd.Prefuse.
                PrefuseHistory dd = new PrefuseHistory();
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetPrefuseHistory", conn))
                {
                    cmd.Parameters.AddWithValue("@staffCellID", staffCellID);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = cmd.ExecuteReader();

                    string str = string.Empty;
                    while (reader.Read())
                    {
                        // The column is decrypted before the duplicate check. Identical plaintexts
                        // therefore collapse to one entry even if their stored ciphertexts differ.
                        str = ContextManager.DecryptString(reader.GetStringValue("PREFUSE"));
                        if (!String.IsNullOrEmpty(str) && !dd.Prefuse.Contains(str))
                            dd.Prefuse.Add(str);
                    }
                }
                return dd;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }


        /// <summary>
        /// Zwraca historię wprowadzonych danych w polu do stwierdzenia
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static StatementHistory GetStatementHistory(long staffCellID)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                // The statement history gathers distinct, non-empty STATEMENT texts into
                // dd.Statement.
                StatementHistory dd = new StatementHistory();
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetStatementHistory", conn))
                {
                    cmd.Parameters.AddWithValue("@staffCellID", staffCellID);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = cmd.ExecuteReader();

                    string str = string.Empty;
                    while (reader.Read())
                    {
                        // Values are matched after decryption, so the list is in first-seen order
                        // from the procedure's rows.
                        str = ContextManager.DecryptString(reader.GetStringValue("STATEMENT"));
                        if (!String.IsNullOrEmpty(str) && !dd.Statement.Contains(str))
                            dd.Statement.Add(str);
                    }
                }
                return dd;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }


        /// <summary>
        /// Zwraca historię wprowadzonych danych w polu badanie, cel 
        /// </summary>
        /// <param name="staffCellID"></param>
        /// <returns></returns>
        public static XRayHistory GetXRayHistory(long staffCellID)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                // The X-ray history collects target and inspection suggestions from one result set
                // into two lists.
                XRayHistory dd = new XRayHistory();
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetXRayHistory", conn))
                {
                    cmd.Parameters.AddWithValue("@staffCellID", staffCellID);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    reader = cmd.ExecuteReader();

                    string str = string.Empty;
                    while (reader.Read())
                    {
                        // Target and inspection are filtered separately, each skipping empty and
                        // already-seen values.
                        str = ContextManager.DecryptString(reader.GetStringValue("TARGET"));
                        if (!String.IsNullOrEmpty(str) && !dd.Target.Contains(str))
                            dd.Target.Add(str);
                        str = ContextManager.DecryptString(reader.GetStringValue("INSPECTION"));
                        if (!String.IsNullOrEmpty(str) && !dd.Inspection.Contains(str))
                            dd.Inspection.Add(str);
                    }
                }
                // When the configured CryptKey starts with the given prefix, both lists are
                // reversed in place after deduplication. ["A", "B", "C"] becomes ["C", "B", "A"].
                // With any other key, the first-seen order is kept.
                if (CommonGabinetSettings.CryptKey.StartsWith("CRYPT_KEY_PREFIX_PLACEHOLDER"))
                {
                    dd.Target.Reverse();
                    dd.Inspection.Reverse();
                }

                // The returned object holds the lists in their final order. Only this history
                // reader applies the key-dependent reversal.
                return dd;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }
    }
}
