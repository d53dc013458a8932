using System.Data.SqlClient;
using SelteTix;
using System;


namespace BelraVik
{
	/// <summary>
	/// Класс описывает методы для работы связью с базой данных.
	/// </summary>
	/// <remarks>
	/// Contains and initialize information about connecting to database.
	/// </remarks>
	public static class ConnectionSQL
	{
		/// <summary>
		/// Proprty for database connection.
		/// </summary>
		public static SqlConnectionStringBuilder Connect = new SqlConnectionStringBuilder();

		#region Session properties
		/// <summary>
		/// Декодирующий ключ.
		/// </summary>
		public static string CryptKey { get; private set; }

		public static int InstituteID { get; private set; }

		#endregion

		/// <summary>
		/// Overwrites the shared builder in place, so every later GetNewSqlConnection uses these
		/// values. The catalog is always "gabonet" and the timeout is 60 seconds.
		/// </summary>
		public static void InitializeSession( string login, string password, string server, string cryptKey, int instituteID )
		{
			CryptKey = cryptKey;
			InstituteID = instituteID;
			Connect.DataSource = server;
			Connect.InitialCatalog = "gabonet";
			Connect.UserID = login;
			Connect.Password = password;
			Connect.ConnectTimeout = 60;
		}

		/// <summary>
		/// Returns a connection that is already open, and the caller must dispose it. Open failures
		/// are logged and rethrown.
		/// </summary>
		public static SqlConnection GetNewSqlConnection()
		{
			try
			{
				var sqlConnection = new SqlConnection( Connect.ConnectionString );
				sqlConnection.Open();
				return sqlConnection;
			}
			catch ( Exception ex )
			{
				SelteTix.SelteTix.LogError( ex );
				throw;
			}
		}

		/// <summary>
		/// Clean all connection data.
		/// </summary>
		public static void Clear()
		{
			Connect.ConnectionString = string.Empty;
			// Set to empty rather than null, so after Clear the Encryption methods return values
			// unchanged instead of throwing.
			CryptKey = string.Empty;
			InstituteID = 0;
		}
	}
}
