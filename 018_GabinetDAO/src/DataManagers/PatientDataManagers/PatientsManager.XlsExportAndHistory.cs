/*
 * Loads patient records for a spreadsheet export, plus a patient's active allergies, active
 * hospitalizations and the files attached to one hospitalization. The export runs a stored
 * procedure over a SqlConnection, and the other three queries use an entity context from
 * ContextManager. Each method opens and disposes its own connection or context, so no state is
 * shared and the methods can be called in any order. Any exception is logged through
 * SelteTix.LogError and turned into a return value instead of being rethrown: the hospitalization
 * query returns an empty list, and the other methods return null.
 */
using AlneLin.Data;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {

        /// <summary>
        /// Returns one PatientToXls per row the procedure yields, in reader order. It returns null
        /// when anything fails, including a null patientIDs list, because the ForEach call on it
        /// throws inside the try.
        /// </summary>
        public static List<PatientToXls> GetPatientsToXls(List<int> patientIDs)
        {
            try
            {
                var sb = new StringBuilder();
                // Builds the comma-separated id list that the procedure takes as one string
                // parameter, so [3, 7, 12] gives "3,7,12," before trimming.
                patientIDs.ForEach(i => sb.AppendFormat("{0},", i));
                string patiens = sb.ToString();
                // Strips the single trailing comma, so "3,7,12," becomes "3,7,12". An empty id
                // list yields an empty string and skips this step.
                if (patiens.EndsWith(","))
                {
                    patiens = patiens.Substring(0, patiens.Length - 1);
                }

                using (SqlConnection conn = SQLConnectionManager.GetGabonetConnection())
                using (SqlCommand command = SQLConnectionManager.GetSqlProcedureCommand("usp_getPatientsDataXls", conn))
                {
                    // All ids travel in one string value rather than one parameter each, so
                    // splitting them back into ids is left to the procedure.
                    command.Parameters.AddWithValue("patientIds", patiens);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        var ret = new List<PatientToXls>();
                        while (reader.Read())
                        {
                            PatientToXls doc = new PatientToXls();
                            // Name, surname, PESEL and file id are stored as read into properties
                            // named Encrypted. The address, contact, note and NIP columns below
                            // are passed through ContextManager.DecryptString first, and TERYT,
                            // country, county, state, commune, sex and NFZ are copied unchanged.
                            doc.NameEncrypted = reader.GetStringValue("NAME");
                            doc.SurnameEncrypted = reader.GetStringValue("SURNAME");
                            doc.PeselEncrypted = reader.GetStringValue("PESEL");
                            doc.BirthDate = reader.GetNullableDateTimeValue("BIRTHDATE");
                            doc.BirthPlace = ContextManager.DecryptString(reader.GetStringValue("BIRTHPLACE"));
                            doc.City = ContextManager.DecryptString(reader.GetStringValue("CITY"));
                            doc.TransCode = ContextManager.DecryptString(reader.GetStringValue("TRANSCODE"));
                            doc.Terit = reader.GetStringValue("TERYT");
                            doc.Country = reader.GetStringValue("COUNTRY");
                            doc.County = reader.GetStringValue("COUNTY");
                            doc.State = reader.GetStringValue("STATE");
                            doc.Commune = reader.GetStringValue("COMMON");
                            doc.Street = ContextManager.DecryptString(reader.GetStringValue("STREET"));
                            doc.HouseNumber = ContextManager.DecryptString(reader.GetStringValue("HOUSENUMBER"));
                            doc.FlatNumber = ContextManager.DecryptString(reader.GetStringValue("FLATNUMBER"));
                            // The F-suffixed columns fill a second address set using the same
                            // split between decrypted and copied columns as the first set.
                            doc.CityForw = ContextManager.DecryptString(reader.GetStringValue("CITYF"));
                            doc.TransCodeForw = ContextManager.DecryptString(reader.GetStringValue("TRANSCODEF"));
                            doc.TeritForw = reader.GetStringValue("TERYTF");
                            doc.CountryForw = reader.GetStringValue("COUNTRYF");
                            doc.CountyForw = reader.GetStringValue("COUNTYF");
                            doc.StateForw = reader.GetStringValue("STATEF");
                            doc.CommuneForw = reader.GetStringValue("COMMONF");
                            doc.StreetForw = ContextManager.DecryptString(reader.GetStringValue("STREETF"));
                            doc.HouseNumberForw = ContextManager.DecryptString(reader.GetStringValue("HOUSENUMBERF"));
                            doc.FlatNumberForw = ContextManager.DecryptString(reader.GetStringValue("FLATNUMBERF"));
                            doc.Phone = ContextManager.DecryptString(reader.GetStringValue("PHONE"));
                            doc.CellPhone = ContextManager.DecryptString(reader.GetStringValue("CELLPHONE"));
                            doc.Email = ContextManager.DecryptString(reader.GetStringValue("EMAIL"));
                            doc.Nip = ContextManager.DecryptString(reader.GetStringValue("NIP"));
                            doc.Sex = reader.GetStringValue("SEX");
                            doc.Note = ContextManager.DecryptString(reader.GetStringValue("NOTE"));
                            doc.FileIDEncrypted = reader.GetStringValue("FILEID");
                            doc.Nfz = reader.GetStringValue("NFZ");
                            doc.OneAddress = reader.GetBoolValue("ONEADDRESS");

                            ret.Add(doc);
                        }
                        return ret;
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the exception is logged here, without the message text that the other
                // methods pass.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the patient's allergies whose active flag is true. The query projects straight
        /// into PatientAllergy, so only the description, allergy id and patient id are fetched, and
        /// the description goes into AllergyEncrypt without decryption. Returns null on failure.
        /// </summary>
        public static List<PatientAllergy> GetAllergiesEditByPatient(int patientID)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var res = context.patient_allergy.Include("patients").Where(pa => pa.active == true
                      && pa.patients.patient_id == patientID
                      )
                      .Select(pa => new PatientAllergy
                      {
                          AllergyEncrypt = pa.description
                      ,
                          PatientAllergyID = pa.allergy_id
                      ,
                          PatientID = pa.patients.patient_id
                      }).ToList();
                    // ToList runs the query while the context is still open. Returning the
                    // unexecuted query would fail when it was enumerated after the using block had
                    // disposed the context.
                    return res;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetAllergiesEditByPatient()");
                return null;
            }
        }

        public static List<PatientHospitalisation> GetHospitalisationsEditByPatient(int patientID)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Uses the same filter as the allergy query, keeping only active rows that
                    // belong to patientID. Ward and recognition go into the Encrypt properties as
                    // stored.
                    var res = context.patient_hospitalization.Include("patients").Where(pa => pa.active == true
                      && pa.patients.patient_id == patientID
                      )
                      .Select(pa => new PatientHospitalisation
                      {
                          WardEncrypt = pa.ward,
                          StartDate = pa.startdate,
                          EndDate = pa.enddate,
                          RecognitionEncrypt = pa.recognition,
                          HospitalizationID = pa.hospitalization_id,
                          PatientID = pa.patients.patient_id
                      }).ToList();
                    return res;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetAllergiesEditByPatient()");
                // Unlike the other methods, a failure here yields an empty list, so callers cannot
                // tell an error apart from a patient with no hospitalizations.
                return new List<PatientHospitalisation>();
            }
        }

        /// <summary>
        /// Lists the files attached to one hospitalization and returns null on any failure.
        /// </summary>
        public static List<PatientDocument> GetHospitalizationFiles(int hospID)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // The link row, the file and the hospitalization must all be active. An
                    // inactive hospitalization therefore hides all of its files, even when their
                    // link rows are still active.
                    var res = context.patient_hospitalization_file
                        .Include("patient_hospitalization")
                        .Include("file")
                        .Include("staff")
                        .Where(hf => hf.active == true
                            && hf.file.active == true
                            && hf.patient_hospitalization.hospitalization_id == hospID
                            && hf.patient_hospitalization.active == true
                            )
                        .Select(hf => new PatientDocument
                            {
                                ExtensionEncrypted = hf.file.extension,
                                FileID = hf.file.file_id,
                                FileNameEncrypted = hf.file.name,
                                PatientFileID = hf.patient_hospitalization_file_id,
                                AddedByID = hf.staff == null ? 0 : hf.staff.person_id,
                                AddedByNameEncrypted = hf.added_by_name ?? String.Empty,
                                AddedDate = hf.added_date ?? new DateTime(2000, 1, 1)
                            })
                        .ToList();
                    // Rows come back in whatever order the database returns, since no ordering is
                    // applied.
                    return res;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetHospitalizationFiles()");
                return null;
            }
        }
    }
}
