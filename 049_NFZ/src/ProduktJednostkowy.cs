/*
 * Holds one ProduktJednostkowy record and can save it through a stored procedure. The object is
 * built either from a database row, where the "#" columns are copied as stored into the private
 * *Hash properties, or from an XML element, where plain attribute text passes through the public
 * setters and is encrypted there. ZapiszDoBazy sends the *Hash values, not decrypted text, and on
 * success reads the id generated by the procedure into ProduktJednostkowy_idx. The XML path takes
 * Rok from the static Umowa.rok, so that value has to be set before parsing.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using System.Data;
using AlneLin.Data;
using static BelraVik.ConnectionSQL;
using BelraVik;

namespace NFZ
{
    public class ProduktJednostkowy
    {
        public Int32 Rok { get; set; }
        public Int32 Id { get; set; }
        public Int32 ProduktJednostkowy_idx { get; set; }
        public Int32 ProduktKontraktowy_Id { get; set; }

        /// <summary>
        /// These hold each value in the form that is written to and read from the database; the
        /// public properties below are views over them.
        /// </summary>
        private String NazwaHash { get; set; }
        private String SprawRsmHash { get; set; }
        private String SchemLeczHash { get; set; }
        private String KodJednHash { get; set; }

        /// <summary>
        /// Each get decrypts again and each set encrypts at once, so plain text is never kept in a
        /// field.
        /// </summary>
        public String Nazwa { get { return Encryption.DecryptString(NazwaHash); } set { NazwaHash = Encryption.EncryptString(value); } } 
        public String SprawRsm { get { return Encryption.DecryptString(SprawRsmHash); } set { SprawRsmHash = Encryption.EncryptString(value); } } 
        public String SchemLecz { get { return Encryption.DecryptString(SchemLeczHash); } set { SchemLeczHash = Encryption.EncryptString(value); } } 
        public String KodJedn { get { return Encryption.DecryptString(KodJednHash); } set { KodJednHash = Encryption.EncryptString(value); } }

        public ProduktJednostkowy(DataTableReader reader)
        {
            this.Rok = reader.GetInt32Value("ROK");
            // The ID column goes to ProduktKontraktowy_Id; Id and ProduktJednostkowy_idx stay 0 on
            // this path.
            this.ProduktKontraktowy_Id = reader.GetInt32Value("ID");
            // Values read from the "#" columns are assigned directly, without being encrypted a
            // second time.
            this.KodJednHash = reader.GetStringValue("#KOD_JEDN");
            this.NazwaHash = reader.GetStringValue("#NAZWA");
            this.SchemLeczHash = reader.GetStringValue("#SCHEM_LECZ");
            this.SprawRsmHash = reader.GetStringValue("#SPRAW_RSM");
        }
        public ProduktJednostkowy(XmlElement node, int id)
        {
            this.Id = id;
            // GetAttribute returns an empty string for an absent attribute, and that empty string
            // is then encrypted like any other value.
            this.KodJedn = node.GetAttribute("kod-jedn");
            this.Nazwa = node.GetAttribute("nazwa");
            this.Rok = Umowa.rok;
            this.SprawRsm = node.GetAttribute("spraw-rsm");
            this.SchemLecz = node.GetAttribute("schem-lecz");
        }
        public bool ZapiszDoBazy()
        {
            // The using block disposes the connection on every exit path, including the early
            // return false.
            using (SqlConnection conSQL = new SqlConnection(Connect.ConnectionString))
            {
                if (conSQL.State != ConnectionState.Open)
                    conSQL.Open();

                using (SqlCommand cmdSQL = new SqlCommand("usp_NFZ_ProduktJednostkowyInsert", conSQL))
                {
                    cmdSQL.CommandType = CommandType.StoredProcedure;
                    cmdSQL.Parameters.AddWithValue("@kod_jedn", this.KodJednHash);
                    cmdSQL.Parameters.AddWithValue("@rok", this.Rok);
                    cmdSQL.Parameters.AddWithValue("@Nazwa", this.NazwaHash);
                    cmdSQL.Parameters.AddWithValue("@spraw_rsm", this.SprawRsmHash);
                    cmdSQL.Parameters.AddWithValue("@schem_lecz ", this.SchemLeczHash);

                    // The procedure fills this output parameter with the id of the inserted row.
                    cmdSQL.Parameters.Add("@Id", SqlDbType.Int);
                    cmdSQL.Parameters["@id"].Direction = ParameterDirection.Output;

                    // ExecuteNonQuery reports affected rows; on 0 the method returns false and
                    // ProduktJednostkowy_idx keeps its old value.
                    if (cmdSQL.ExecuteNonQuery() == 0)
                    {
                        return false;
                    }
                    // The unboxing cast throws if the procedure leaves the output parameter as
                    // DBNull.
                    this.ProduktJednostkowy_idx = (Int32)cmdSQL.Parameters["@Id"].Value;
                }
                return true;
            }
        }



    }
}
