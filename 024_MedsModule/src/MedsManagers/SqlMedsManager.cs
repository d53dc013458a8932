/*
 * Provides a SQL Server backed medication manager whose search looks up substances and trade names
 * by name prefix. The connection comes either from a given connection string or from
 * CreateContext, which builds the string from server and credentials, opens the connection and
 * then calls UpdateVersion. GetFilteredItems runs two queries on one command, turns each row into
 * a SearchHit with an mpslek link, and returns the combined list sorted.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using CommonModule;
using PluginBase;

namespace MedsModule.MedsManagers
{
    public class SqlMedsManager : AbstractMedsManager
    {
        public SqlMedsManager(String _connectionString)
            : base(_connectionString)
        {
            // The connection string goes both to the base and to the SqlConnection held in conn.
            conn = new System.Data.SqlClient.SqlConnection(_connectionString);
        }

        public SqlMedsManager()
        {
            // The connection is created here without a connection string.
            conn = new System.Data.SqlClient.SqlConnection();
        }


        public override void CreateContext(string server, string user, string passwd)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
            builder.DataSource = server;
            builder.InitialCatalog = "gambinet";
            builder.UserID = user;
            builder.Password = passwd;
            ConnectionString = builder.ToString();
            // The string is assigned before Open, and UpdateVersion runs only once the connection
            // is open.
            conn.Open();
            UpdateVersion();
        }

        internal override void updateToVersion35(System.Data.Common.DbTransaction transaction)
        {

        }
        /// <summary>
        /// Pobierz pary nazw substancji i nazw perpatetu
        /// </summary>
        /// <param name="query">filtr nazw</param>
        /// <returns>lista par</returns>
        public override List<SearchHit> GetFilteredItems(string query)
        {
            CheckConnection(conn);
            // Input is upper-cased and stripped of asterisks, and the pattern then gets a trailing
            // %, so "asp*" becomes "ASP%" and matches names starting with ASP; query must not be
            // null.
            query = query.ToUpper().Replace("*", "");
            List<SearchHit> list = new List<SearchHit>();
            int j = 0;
            using (DbCommand command = conn.CreateCommand())
            {
                String name = "";
                string sufix = "";
                DbParameter queryParam = command.CreateParameter();
                queryParam.ParameterName = "@query";
                queryParam.Value = query + "%";
                // This one parameter serves both queries, because only CommandText is replaced
                // between them.
                command.Parameters.Add(queryParam);
                command.CommandText = @"select subst_id,name_pl,name_in from substs where gabon = 1 
                                        and (UPPER(name_pl) like @query or UPPER(name_in) like @query) 
                                        and NOT(name_pl like '%+%') order by name_pl";
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Both values are reset for each row so nothing carries over from the
                        // previous row.
                        name = ""; sufix = "";
                        if (reader["name_pl"] != DBNull.Value)
                        {
                            name = Convert.ToString(reader["name_pl"]);
                        }
                        if (reader["name_in"] != DBNull.Value)
                        {
                            sufix = "(" + Convert.ToString(reader["name_in"]) + ")";
                        }
                        // The space is added only when name_pl exists, giving "name (intl)", just
                        // "(intl)", or an empty name when both columns are null.
                        if (name.Length > 0)
                        {
                            name += " ";
                        }
                        name += sufix;
                        // j keeps counting across both queries, so every hit gets a distinct
                        // number in the order its row was read.
                        SearchHit hit = new SearchHit(name, "mpslek://?S_" + Convert.ToInt32(reader["subst_id"]), "", j, j, -1);
                        list.Add(hit);
                        j++;
                    }
                }
                command.CommandText = @"select distinct tradename_id,name,name_sufix from tradenames,items 
                                        where items.gabon=1 and tradename_idx=tradename_id and UPPER(name) like @query 
                                        order by name";
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        name = "";
                        name = Convert.ToString(reader["name"]);
                        sufix = "";
                        if (reader["name_sufix"] != DBNull.Value)
                        {
                            sufix = " " + Convert.ToString(reader["name_sufix"]);
                        }
                        name += sufix;
                        SearchHit hit = new SearchHit(name, "mpslek://?T_" + Convert.ToInt32(reader["tradename_id"]), "", j, j, -1);
                        list.Add(hit);
                        j++;
                    }
                }
            }
            list.Sort();
            return list;
        }
    }
}
