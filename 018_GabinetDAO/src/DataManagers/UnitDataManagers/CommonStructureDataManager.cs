/*
 * Builds one UnitDataToPrint from a single call to the usp_getUnitStaffData stored procedure. The
 * data covers an institute, an optional unit and cell, a staff member and that person's
 * specialisations, and most text fields are decrypted on the way in. GetUnitDataToPrint reads the
 * procedure's result sets in a fixed order and passes each one to a private helper that fills its
 * own group of properties. A separate static property reads the guid column from the version table
 * and keeps it once it is non-empty. Both public members log failures and return an empty string
 * or null instead of throwing.
 */
using AlneLin.Data;
using GabinetDAO.UIObjects.UnitData;
using SelteTix;
using System;
using System.Data.SqlClient;

namespace GabinetDAO.DataManagers.UnitDataManagers
{
    public class CommonStructureDataManager
    {
        /// <summary>
        /// Cache behind myGuid. While it is empty, every read of myGuid runs the query again, so an
        /// empty version table is queried on each access.
        /// </summary>
        private static string _myGuid = string.Empty;

        /// <summary>
        /// Returns the cached value or, when the cache is empty, the guid column of the first row
        /// in version. It opens its own connection from ContextManager.ConnectionString instead of
        /// using SQLConnectionManager.
        /// </summary>
        public static string myGuid
        {
            get
            {
                try
                {
                    if (!String.IsNullOrEmpty(_myGuid))
                    {
                        return _myGuid;
                    }
                    using (SqlConnection conn = new SqlConnection(ContextManager.ConnectionString))
                    {
                        conn.Open();
                        SqlCommand query = conn.CreateCommand();
                        query.CommandText = @"select guid GU from version";
                        SqlDataReader reader = query.ExecuteReader();
                        // Only the first row is used. No row stores an empty string, which counts
                        // as not loaded on the next read.
                        if (reader.Read())
                        {
                            string result = reader.GetStringValue("GU");
                            _myGuid = result;
                        }
                        else
                        {
                            _myGuid = string.Empty;
                        }
                        return _myGuid;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while connecting or reading is logged and returned as an empty
                    // string. Callers therefore cannot tell a failure apart from a missing row.
                    SelteTix.SelteTix.LogError(ex, "Error in Tools.MyGuid getter");
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// A null unitId or cellId is sent as -1. Returns null on any exception, including a
        /// missing institute row, so callers must check for null. The connection and reader are
        /// released in finally whatever the outcome.
        /// </summary>
        public static UnitDataToPrint GetUnitDataToPrint(short instituteId, int? unitId, int? cellId, int staffId)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                DateTime start = DateTime.Now;
                // The connection comes from SQLConnectionManager and is not opened in this method.
                // It is handed back together with the reader in finally.
                conn = SQLConnectionManager.GetGabonetConnection();
                using (var cmd = new SqlCommand {
                    CommandType = System.Data.CommandType.StoredProcedure,
                    CommandText = "usp_getUnitStaffData",
                    Connection = conn
                }) {
                    cmd.Parameters.AddWithValue("insID", instituteId);
                    // Example: unitId null sends unitID = -1, and unitId 7 sends 7. The same rule
                    // applies to cellId.
                    cmd.Parameters.AddWithValue("unitID", unitId ?? -1);
                    cmd.Parameters.AddWithValue("cellID", cellId ?? -1);
                    cmd.Parameters.AddWithValue("staffID", staffId);

                    UnitDataToPrint result = new UnitDataToPrint();
                    reader = cmd.ExecuteReader();
                    // The institute row is mandatory. Without it the exception below is thrown,
                    // caught in this method, and turns into a null return.
                    if (reader.Read())
                    {
                        readInstitute(reader, result);
                    }
                    else
                    {
                        throw new InvalidOperationException("Institute can't by null");
                    }
                    // Result sets must arrive as institute, unit, cell, staff, then
                    // specialisations. NextResult is called even when the previous set was empty.
                    // An empty unit, cell or staff set leaves those properties at whatever
                    // UnitDataToPrint sets by default.
                    reader.NextResult();
                    if (reader.Read())
                    {
                        readUnit(reader, result);
                    }
                    reader.NextResult();
                    if (reader.Read())
                    {
                        readCell(reader, result);
                    }
                    reader.NextResult();
                    if (reader.Read())
                    {
                        readStaff(reader, result);
                    }
                    reader.NextResult();
                    // This set may hold many rows. readStaffSpecs starts from the row that this
                    // Read has already positioned.
                    if (reader.Read())
                    {
                        readStaffSpecs(reader, result);
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Logs and swallows every exception, so the caller sees only null.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
            finally
            {
                // Runs after both return paths, so the reader and connection are handed back on
                // success and on failure.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        /// <summary>
        /// Fills the Institute*, RegisterNumber and Enterprise* properties from the current row of
        /// the first result set. Every string is passed through ContextManager.DecryptString except
        /// OFCODE and OFTYPE, and ISINVOICING is read as a boolean.
        /// </summary>
        private static void readInstitute(SqlDataReader reader, UnitDataToPrint result)
        {
            result.InstituteNameFull = ContextManager.DecryptString(reader.GetStringValue("NAMEFULL"));
            result.InstituteNameShort = ContextManager.DecryptString(reader.GetStringValue("NAMESHORT"));
            result.InstitutePhone1 = ContextManager.DecryptString(reader.GetStringValue("PHONE1"));
            result.InstitutePhone2 = ContextManager.DecryptString(reader.GetStringValue("PHONE2"));
            result.InstituteNIP = ContextManager.DecryptString(reader.GetStringValue("NIP"));
            result.InstituteRegon = ContextManager.DecryptString(reader.GetStringValue("REGON"));
            result.InstituteAccount = ContextManager.DecryptString(reader.GetStringValue("ACCOUNT"));
            result.InstituteAccountName = ContextManager.DecryptString(reader.GetStringValue("ACCOUNTNAME"));
            result.InstituteIsInvoicing = reader.GetBoolValue("ISINVOICING");
            result.InstituteStreet = ContextManager.DecryptString(reader.GetStringValue("STREET"));
            result.InstituteHouseNumber = ContextManager.DecryptString(reader.GetStringValue("HOUSENUMBER"));
            result.InstituteFlatNumber = ContextManager.DecryptString(reader.GetStringValue("FLATNUMBER"));
            result.InstituteTranscode = ContextManager.DecryptString(reader.GetStringValue("TRANSCODE"));
            result.InstituteCity = ContextManager.DecryptString(reader.GetStringValue("CITY"));
            // The organisation form code and type are stored exactly as read, without decryption.
            result.InstituteOrganizationFormCode = reader.GetStringValue("OFCODE");
            result.InstituteOrganizationFormType = reader.GetStringValue("OFTYPE");
            result.InstituteResCodePart1 = ContextManager.DecryptString(reader.GetStringValue("RESCODEPART1"));
            result.RegisterNumber = ContextManager.DecryptString(reader.GetStringValue("REGISTERNUMBER"));
            // Enterprise columns go through the default-value read with an empty string as the
            // default before decryption, unlike the institute columns above.
            result.EnterpriseCity = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTCITY", string.Empty));
            result.EnterpriseFlat = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTFLAT", string.Empty));
            result.EnterpriseHouse = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTHOUSE", string.Empty));
            result.EnterpriseName = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTNAME", string.Empty));
            result.EnterpriseNip = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTNIP", string.Empty));
            result.EnterpriseRegon = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTREGON", string.Empty));
            result.EnterpriseStreet = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTSTREET", string.Empty));
            result.EnterpriseTransCode = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTCODE", string.Empty));
            result.EnterpriseAccount = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTACCOUNT", string.Empty));
            result.EnterprisePhone = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ENTPHONE", string.Empty));
        }

        /// <summary>
        /// Reads the same column names as the institute row (NAMEFULL, PHONE1, STREET and so on),
        /// but from the unit result set, and writes them to the Unit* properties. It also reads
        /// RESCODEPART5.
        /// </summary>
        private static void readUnit(SqlDataReader reader, UnitDataToPrint result)
        {
            result.UnitNameFull = ContextManager.DecryptString(reader.GetStringValue("NAMEFULL"));
            result.UnitNameShort = ContextManager.DecryptString(reader.GetStringValue("NAMESHORT"));
            result.UnitPhone1 = ContextManager.DecryptString(reader.GetStringValue("PHONE1"));
            result.UnitPhone2 = ContextManager.DecryptString(reader.GetStringValue("PHONE2"));
            result.UnitResCodePart5 = ContextManager.DecryptString(reader.GetStringValue("RESCODEPART5"));
            result.UnitRegon = ContextManager.DecryptString(reader.GetStringValue("REGON"));
            result.UnitAccount = ContextManager.DecryptString(reader.GetStringValue("ACCOUNT"));
            result.UnitAccountName = ContextManager.DecryptString(reader.GetStringValue("ACCOUNTNAME"));
            result.UnitStreet = ContextManager.DecryptString(reader.GetStringValue("STREET"));
            result.UnitHouseNumber = ContextManager.DecryptString(reader.GetStringValue("HOUSENUMBER"));
            result.UnitFlatNumber = ContextManager.DecryptString(reader.GetStringValue("FLATNUMBER"));
            result.UnitTranscode = ContextManager.DecryptString(reader.GetStringValue("TRANSCODE"));
            result.UnitCity = ContextManager.DecryptString(reader.GetStringValue("CITY"));
        }

        /// <summary>
        /// Fills the Cell* properties from the cell result set, including RESCODEPART7 and
        /// RESCODEPART8.
        /// </summary>
        private static void readCell(SqlDataReader reader, UnitDataToPrint result)
        {
            result.CellNameFull = ContextManager.DecryptString(reader.GetStringValue("NAMEFULL"));
            result.CellNameShort = ContextManager.DecryptString(reader.GetStringValue("NAMESHORT"));
            result.CellPhone1 = ContextManager.DecryptString(reader.GetStringValue("PHONE1"));
            result.CellPhone2 = ContextManager.DecryptString(reader.GetStringValue("PHONE2"));
            result.CellAccount = ContextManager.DecryptString(reader.GetStringValue("ACCOUNT"));
            result.CellAccountName = ContextManager.DecryptString(reader.GetStringValue("ACCOUNTNAME"));
            result.CellStreet = ContextManager.DecryptString(reader.GetStringValue("STREET"));
            result.CellHouseNumber = ContextManager.DecryptString(reader.GetStringValue("HOUSENUMBER"));
            result.CellFlatNumber = ContextManager.DecryptString(reader.GetStringValue("FLATNUMBER"));
            result.CellTranscode = ContextManager.DecryptString(reader.GetStringValue("TRANSCODE"));
            result.CellCity = ContextManager.DecryptString(reader.GetStringValue("CITY"));
            result.CellResCodePart7 = ContextManager.DecryptString(reader.GetStringValue("RESCODEPART7"));
            result.CellResCodePart8 = ContextManager.DecryptString(reader.GetStringValue("RESCODEPART8"));
            // The additional line and NFZ code use the empty-string default read, like the
            // enterprise fields.
            result.CellAdditionalLine = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("CEADDLINE", string.Empty));
            result.CellNfzCode = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("NFZCODE", string.Empty));
        }

        /// <summary>
        /// Fills the Staff* properties from the staff row. Names, work number, PESEL and address
        /// are all decrypted.
        /// </summary>
        private static void readStaff(SqlDataReader reader, UnitDataToPrint result)
        {
            result.StaffName = ContextManager.DecryptString(reader.GetStringValue("NAME"));
            result.StaffSurname = ContextManager.DecryptString(reader.GetStringValue("SURNAME"));
            result.StaffWorkNumber = ContextManager.DecryptString(reader.GetStringValue("WORKNUMBER"));
            result.StaffPesel = ContextManager.DecryptString(reader.GetStringValue("PESEL"));
            result.StaffStreet = ContextManager.DecryptString(reader.GetStringValue("STREET"));
            result.StaffHouseNumber = ContextManager.DecryptString(reader.GetStringValue("HOUSENUMBER"));
            result.StaffFlatNumber = ContextManager.DecryptString(reader.GetStringValue("FLATNUMBER"));
            result.StaffTranscode = ContextManager.DecryptString(reader.GetStringValue("TRANSCODE"));
            result.StaffCity = ContextManager.DecryptString(reader.GetStringValue("CITY"));
        }

        /// <summary>
        /// Expects the reader to already sit on the first specialisation row. The do-while handles
        /// that row first and then each following row until Read returns false, appending one entry
        /// per row to StaffSpecs in row order. Spec columns are added without decryption.
        /// </summary>
        private static void readStaffSpecs(SqlDataReader reader, UnitDataToPrint result)
        {
            do
            {
                string title = reader.GetStringValue("LEVELNAME");
                if (title.StartsWith("I") && !title.StartsWith("II"))
                {
                    result.StaffSpecs.Add(reader.GetStringValue("TITLESPEC1"));
                }
                else
                {
                    result.StaffSpecs.Add(reader.GetStringValue("TITLESPEC2"));
                }
            } while (reader.Read());
        }
    }
}
