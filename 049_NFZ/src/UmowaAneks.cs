/*
 * Holds a contract annex that is loaded from a database row or an XML element and inserted through
 * usp_NFZ_UmowaAneksInsert. The two codes are kept in the form returned by
 * Encryption.EncryptString and are decoded by their properties, while the dates stay as unparsed
 * strings. The contract index is static, so every instance saves with whatever value was last
 * assigned.
 */
using AlneLin.Data;
using System.Xml;
using System.Data.SqlClient;
using BelraVik;
using static BelraVik.ConnectionSQL;

namespace NFZ
{
    public class UmowaAneks
    {
        /// <summary>
        /// Static: constructing from a row overwrites it for all instances, and the XML constructor
        /// never sets it, so it must be assigned before ZapiszDoBazy.
        /// </summary>
        public static int Umowa_idx { get; set; }
        string KodAneksuHashed;
        string KodPierwAnekHashed;
        string _data_podpisania;
        string _data_od;
        string _data_do;

        public string Data_podpisania { get { return _data_podpisania; } set { _data_podpisania = value; } }
        public string Data_od { get { return _data_od; } set { _data_od = value; } }
        public string Data_do { get { return _data_do; } set { _data_do = value; } }

        public string KodAneksu
        {
            get { return Encryption.DecryptString(KodAneksuHashed); }
            set { KodAneksuHashed = Encryption.EncryptString(value); }
        }
        public string KodPierwAnek
        {
            get { return Encryption.DecryptString(KodPierwAnekHashed); }
            set { KodPierwAnekHashed = Encryption.EncryptString(value); }
        }

        public UmowaAneks(System.Data.DataTableReader reader)
        {
            Umowa_idx = reader.GetInt32Value("UMOWA_IDX");
            // Encoded columns go straight into the backing fields so they are not encrypted a
            // second time.
            KodAneksuHashed = reader.GetStringValue("#KOD_ANEKSU");
            KodPierwAnekHashed = reader.GetStringValue("#KOD_PIERW_ANEK");
            Data_podpisania = reader.GetStringValue("DATA_PODPISANIA");
            Data_od = reader.GetStringValue("DATA_OD");
            Data_do = reader.GetStringValue("DATA_DO");
        }

        public UmowaAneks(XmlElement node)
        {
            // The XML gives no first-annex code, so it is set through the setter to an empty
            // string before being sent with the insert.
            this.KodPierwAnek = "";
            // Also copies the decrypted annex code into the static UmowaNFZ.Kod_aneksu, so the
            // last annex parsed wins.
            this.KodAneksu = node.GetAttribute("kod-aneksu"); UmowaNFZ.Kod_aneksu = KodAneksu;
            this.Data_podpisania = node.GetAttribute("data-podpisania");
            this.Data_od = node.GetAttribute("data-od");
            this.Data_do = node.GetAttribute("data-do");
        }

        public bool ZapiszDoBazy()
        {
            using (SqlConnection conn = new SqlConnection(Connect.ConnectionString))
            {
                if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_UmowaAneksInsert", conn))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Umowa_IDX", Umowa_idx);
                    // Codes are sent in their encoded form, and a zero row count below returns
                    // false.
                    command.Parameters.AddWithValue("@kod_aneksu", KodAneksuHashed);
                    command.Parameters.AddWithValue("@kod_pierw_anek", KodPierwAnekHashed);
                    command.Parameters.AddWithValue("@data_podpisania", Data_podpisania);
                    command.Parameters.AddWithValue("@data_od", Data_od);
                    command.Parameters.AddWithValue("@data_do", Data_do);
                    int rows = command.ExecuteNonQuery();
                    if (rows == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


    }
}
