using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Xml.Linq;
using GabinetDB;
using NfzMessages.Messages;
using NfzMessages.Settlements;

namespace NfzMessages
{
    /// <summary>
    /// The session of the NFZ parts: the practice database's connection, the current institute,
    /// and the program's own encryption and dialogs, which the Gabinet module
    /// hands in when a user logs in (InitializeSession and the delegates below).
    /// </summary>
    public static class NfzContextManager
    {
        public delegate string EncryptDecrypt(string value);
        public delegate byte[] EncryptDecryptBytes(byte[] value);
        public delegate gabonetEntities GetEntityContext();
        public delegate void ShowSettlementHistory(VisitSettlement settlement);
        public delegate void ShowXmlPreview(XElement xml);
        public delegate void ShowXmlCompareResult(XmlComparator comparator);

        private static string _connectionString;

        public static EncryptDecrypt Encrypt;
        public static EncryptDecrypt Decrypt;
        public static EncryptDecryptBytes EncryptBytes;
        public static EncryptDecryptBytes DecryptBytes;
        public static GetEntityContext GetContext;

        public static ShowSettlementHistory OnShowSettlementHistory;
        public static ShowXmlPreview OnShowXmlPreview;
        public static ShowXmlCompareResult OnShowXmlCompareResult;

        /// <summary>
        /// The message versions by message code, filled once by the message versions manager.
        /// </summary>
        public static Dictionary<string, List<MessageVersionInfo>> MessageVersionInfos;

        public static string CryptKey { get; private set; }
        public static int CurrentInstituteId { get; private set; }

        public static byte[] EmptyTimeStamp
        {
            get { return new byte[0]; }
        }

        /// <summary>
        /// Keeps the login's connection to the practice database ("gabonet"), its key and the
        /// current institute. The password comes as it stands in the session.
        /// </summary>
        public static bool InitializeSession(string login, string password, string server, string cryptKey, int instituteId, int? cellId, int staffId)
        {
            _connectionString = new SqlConnectionStringBuilder
            {
                UserID = login,
                Password = password,
                DataSource = server,
                InitialCatalog = "gabonet",
                MultipleActiveResultSets = true
            }.ConnectionString;
            CryptKey = cryptKey;
            CurrentInstituteId = instituteId;
            return true;
        }

        /// <summary>
        /// An open connection, which the caller disposes.
        /// </summary>
        public static SqlConnection GetConnection()
        {
            if (_connectionString == null)
                throw new InvalidOperationException("The NFZ session is not initialized");
            SqlConnection connection = new SqlConnection(_connectionString);
            connection.Open();
            return connection;
        }

        public static SqlCommand GetSqlProcedureCommand(string procedureName, SqlConnection connection)
        {
            return new SqlCommand(procedureName, connection) { CommandType = CommandType.StoredProcedure };
        }

        /// <summary>
        /// A new transaction of its own, even inside another one.
        /// </summary>
        public static TransactionScope GetNewTransaction()
        {
            return new TransactionScope(TransactionScopeOption.RequiresNew, TimeSpan.FromMinutes(120));
        }
    }
}
