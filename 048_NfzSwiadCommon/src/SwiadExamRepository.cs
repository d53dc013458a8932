/*
 * Loads the exam messages stored for one contract and rebuilds them as message models, each
 * holding its exam sets. ReadExistingExams runs a stored procedure that returns two result sets
 * and passes the reader to ReadExamsMessage. The first result set yields the messages; the second
 * yields the sets, each attached to its message by message ID. Errors are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using NfzMessages.Interfaces;
using NfzMessages.SwiadExams;
using AlneLin.Data;
using SelteTix;
using NfzMessages.Contracts;
using NfzMessages;

namespace NfzSwiad_Common
{
    public class SwiadExamRepository : ISwiadExamRepository
    {
        public List<Icd9ExamMessageModel> ReadExistingExams(NfzContractInDB contract)
        {
            try
            {
                using (SqlConnection con = NfzContextManager.GetConnection())
                using (SqlCommand cmd = new SqlCommand("usp_getNfzExamMessages", con))
                {
                    var mesList = new List<Icd9ExamMessageModel>();
                    // The contract is identified to the procedure only by its ID.
                    cmd.Parameters.AddWithValue("contractId", contract.ID);
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        mesList = ReadExamsMessage(dr);
                    }

                    return mesList;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        private List<Icd9ExamMessageModel> ReadExamsMessage(SqlDataReader reader)
        {
            var result = new List<Icd9ExamMessageModel>();
            // Indexes the messages by their ID so that rows in the second result set can find
            // their parent in constant time.
            var examDictionary = new Dictionary<int, Icd9ExamMessageModel>();

            while (reader.Read())
            {
                var item = new Icd9ExamMessageModel();
                item.NrGen = reader.GetInt32Value("ID");
                item.Year = reader.GetInt32Value("MESYEAR");
                item.Month = reader.GetInt32Value("MESMONTH");
                item.GenDate = reader.GetDateTimeValue("GENDATE");
                item.ExamSet = new List<IExamSet>();
                result.Add(item);

                // Dictionary.Add throws ArgumentException if two message rows share an ID. That
                // exception reaches the catch above and is rethrown.
                examDictionary.Add(item.NrGen, item);
            }

            // Moves to the sets result set. The procedure must return messages first and sets
            // second.
            reader.NextResult();

            while (reader.Read())
            {
                var set = new ExamSetModel();
                set.Id = reader.GetInt32Value("NUMBER");
                set.PatientId = reader.GetInt32Value("PATIENTID");
                set.IsActive = reader.GetBoolValue("ACTIVE");
                set.Status = (MessageStatus)reader.GetInt32Value("STAT");
                set.ConfirmMessageId = reader.GetNullableInt32Value("CONFIRMID");
                set.Version = reader.GetInt32Value("VERSION");

                int messageId = reader.GetInt32Value("MESID");

                // Every MESID must belong to a message from the first result set. Otherwise the
                // indexer throws KeyNotFoundException.
                examDictionary[messageId].ExamSet.Add(set);
            }
            return result;
        }
    }
}
