/*
 * Loads patient and staff data for NFZ structures by running stored procedures over a connection
 * from NfzContextManager and handing the reader to DataReaders. Each method logs any exception and
 * returns null instead of throwing, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneLin.Data;
using SelteTix;
using System.Data.Objects;
using System.Data.SqlClient;
using GabinetDB;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages;
using Nfz;
using Nfz.Managers;
using NfzMessages.Patients;

namespace Nfz.Managers
{
    public class StructureManager
    {
        
        /// <summary>
        /// Pobiera dane pacjenta w formie gotowej do wydruku w strukturze
        /// </summary>
        /// <param name="patientID"></param>
        public static NfzPatient GetNfzPatient(int patientID)
        {
            try
            {
                using (SqlConnection con = NfzContextManager.GetConnection())
                {
                    using (var cmd = new SqlCommand("usp_getPatientsToSettlements", con))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // The single ID is wrapped in a list so that it uses the same ID-list
                        // parameter as GetNfzPatients.
                        cmd.Parameters.Add(new List<int>(){patientID}.GetIdListParameter("patients"));
                        using(var rdr = cmd.ExecuteReader())
                        {
                            // First throws when the reader yields no entries; the catch below
                            // turns that into null, so an ID the procedure does not return gives
                            // null.
                            return DataReaders.ReadNfzGetNfzPatient(rdr).Values.First();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }
            
        /// <summary>
        /// Pobiera dane pacjentów w formie gotowej do wydruku w strukturze
        /// </summary>
        public static Dictionary<int, NfzPatient> GetNfzPatients(List<int> patientsID)
        {
            try
            {
                using (SqlConnection con = NfzContextManager.GetConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("usp_getPatientsToSettlements", con))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // All IDs go to the procedure in one list parameter, so a single call
                        // fetches every patient. Any failure ends in a logged null rather than an
                        // empty dictionary.
                        cmd.Parameters.Add(patientsID.GetIdListParameter("patients"));
                        using(var rdr = cmd.ExecuteReader())
                        {
                            return DataReaders.ReadNfzGetNfzPatient(rdr);
                        }
                        
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        public static NfzStaffBase GetNfzStaff(int staffId)
        {
            try
            {
                using (SqlConnection con = NfzContextManager.GetConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("usp_getStaffDataToNfz", con))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // The staff ID is the procedure's only parameter, and errors from the
                        // connection, the procedure or the reader become a null result.
                        cmd.Parameters.AddWithValue("staffID", staffId);
                        using(var rdr = cmd.ExecuteReader())
                        {
                            return DataReaders.ReadNfzGetNfzStaff(rdr);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }
    }
}
