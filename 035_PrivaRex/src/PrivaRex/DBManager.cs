/*
 * Wraps a plain SQL Server connection string in an Entity Framework connection string and returns
 * a new welronexEntities built from it; any exception is passed to SelteTix.LogError and turned
 * into null.
 */
using System;
using System.Data.EntityClient;
using System.Data.SqlClient;

namespace PrivaRex
{
    public class DBManager
    {
        public static welronexEntities GetDrametraEntities(string connectionString)
        {

            try
            {

                EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();
                entityBuilder.Metadata = "res://*/DbModel.csdl|res://*/DbModel.ssdl|res://*/DbModel.msl";
                entityBuilder.Provider = "System.Data.SqlClient";
                entityBuilder.ProviderConnectionString = connectionString;
                return new welronexEntities(entityBuilder.ConnectionString);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in DBManager.GetDrametraEntities");
                // Callers must check for null.
                return null;
            }
        }
    }
}
