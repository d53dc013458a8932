using System.Data;
using System.Data.SqlClient;
using System.Xml;
using AlneLin.Data;
using BelraVik;

namespace NFZ
{
    /// <summary>
    /// Komórka organizacyjna z umowy NFZ, powiązana z komórką MP przez kod resortowy cz.7.
    /// Wartości są jawne w pamięci, szyfrowane przy zapisie.
    /// </summary>
    public class Komorka
    {
        public static int Swiadczeniodawca_idx { get; set; }

        public int Id { get; set; }
        /// <summary>
        /// Id komórki MP o tym samym kodzie resortowym cz.7; 0, gdy takiej nie ma.
        /// </summary>
        public int CellIdx { get; set; }
        public string KodKom { get; set; }
        public string Nazwa { get; set; }
        public string Kod_res_7 { get; set; }
        public string Kod_res_8 { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }

        public Komorka(DataTableReader reader)
        {
            Id = reader.GetInt32Value("ID");
            CellIdx = reader.GetInt32Value("CELL_IDX");
            KodKom = reader.GetStringValue("KOD_KOM");
            Nazwa = Encryption.DecryptString(reader.GetStringValue("#NAZWA"));
            Kod_res_7 = Encryption.DecryptString(reader.GetStringValue("#KOD_RES_7"));
            Kod_res_8 = Encryption.DecryptString(reader.GetStringValue("#KOD_RES_8"));
            Miejscowosc = Encryption.DecryptString(reader.GetStringValue("#MIEJSCOWOSC"));
            Ulica = Encryption.DecryptString(reader.GetStringValue("#ULICA"));
        }

        public Komorka(XmlElement node, int id)
        {
            Id = id;
            KodKom = node.GetAttribute("kod-kom");
            Nazwa = node.GetAttribute("nazwa");
            Kod_res_7 = node.GetAttribute("kod-res-7");
            Kod_res_8 = node.GetAttribute("kod-res-8");
            Miejscowosc = node.GetAttribute("miejscowosc");
            Ulica = node.GetAttribute("ulica");

            using (SqlConnection con = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                con.Open();
                // res_code_part7 is stored encrypted, so the plain code is encrypted before comparing.
                using (SqlCommand cmd = new SqlCommand("SELECT cell_id FROM cells WHERE res_code_part7 = @res_code_part7", con))
                {
                    cmd.Parameters.AddWithValue("@res_code_part7", Encryption.EncryptString(Kod_res_7));
                    object cellId = cmd.ExecuteScalar();
                    if (cellId != null)
                        CellIdx = (int)cellId;
                }
            }
        }

        public bool ZapiszDoBazy()
        {
            using (SqlConnection conn = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_KomorkaInsert", conn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@swiadczeniodawca_idx", Swiadczeniodawca_idx);
                    command.Parameters.AddWithValue("@cell_idx", CellIdx);
                    command.Parameters.AddWithValue("@kod_kom", KodKom);
                    command.Parameters.AddWithValue("@nazwa", Encryption.EncryptString(Nazwa));
                    command.Parameters.AddWithValue("@kod_res_7", Encryption.EncryptString(Kod_res_7));
                    command.Parameters.AddWithValue("@kod_res_8", Encryption.EncryptString(Kod_res_8));
                    command.Parameters.AddWithValue("@miejscowosc", Encryption.EncryptString(Miejscowosc));
                    command.Parameters.AddWithValue("@ulica", Encryption.EncryptString(Ulica));
                    return command.ExecuteNonQuery() != 0;
                }
            }
        }
    }
}
