using System.Data;
using System.Data.SqlClient;
using System.Xml;
using AlneLin.Data;
using BelraVik;
using renneMex.Controls.Dialogs;

namespace NFZ
{
    /// <summary>
    /// Dane umowy NFZ (element "dane-umowy"). Wartości są jawne w pamięci, kody szyfrowane przy zapisie.
    /// </summary>
    public class UmowaNFZ
    {
        /// <summary>
        /// Kod bieżącego aneksu, ustawiany przy odczycie aneksów umowy.
        /// </summary>
        public static string Kod_aneksu { get; set; }
        public static int Swiadczeniodawca_idx { get; set; }

        public int Umowa_idx { get; set; }
        public string KodUmowy { get; set; }
        public int Rok { get; set; }
        public string Data_podpisania { get; set; }
        public string Data_od { get; set; }
        public string Data_do { get; set; }
        public double Kwota_umowy { get; set; }

        public UmowaNFZ(DataTableReader reader)
        {
            Umowa_idx = reader.GetInt32Value("ID");
            KodUmowy = Encryption.DecryptString(reader.GetStringValue("#KOD_UMOWY"));
            Rok = reader.GetInt32Value("ROK");
            Data_podpisania = reader.GetStringValue("DATA_PODPISANIA");
            Data_od = reader.GetStringValue("DATA_OD");
            Data_do = reader.GetStringValue("DATA_DO");
            Kwota_umowy = reader.GetDoubleValue("KWOTA_UMOWY");
        }

        public UmowaNFZ(XmlElement node)
        {
            Rok = Umowa.rok;
            KodUmowy = node.GetAttribute("kod-umowy");
            Data_podpisania = node.GetAttribute("data-podpisania");
            Data_od = node.GetAttribute("data-od");
            Data_do = node.GetAttribute("data-do");
            Kwota_umowy = XMLParse.GetDouble(node.GetAttribute("kwota-umowy"), 0d);
        }

        /// <summary>
        /// True (with a message) when this contract with the current annex was already imported.
        /// </summary>
        public bool sprawdzczyJestUmowawBazie()
        {
            using (SqlConnection con = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM NFZ_Umowa WHERE kod_umowy = @kod_umowy AND kod_aneksu = @kod_aneksu", con))
                {
                    cmd.Parameters.AddWithValue("@kod_umowy", Encryption.EncryptString(KodUmowy));
                    cmd.Parameters.AddWithValue("@kod_aneksu", Encryption.EncryptString(Kod_aneksu ?? ""));
                    if ((int)cmd.ExecuteScalar() == 0)
                        return false;
                }
            }
            MpMessageBox.ShowError("Umowa " + KodUmowy + " (aneks " + Kod_aneksu + ") jest już zaimportowana.");
            return true;
        }

        public bool ZapiszDoBazy(int instituteId)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_UmowaInsert", conn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@institute_idx", instituteId);
                    command.Parameters.AddWithValue("@swiadczeniodawca_idx", Swiadczeniodawca_idx);
                    command.Parameters.AddWithValue("@kod_umowy", Encryption.EncryptString(KodUmowy));
                    command.Parameters.AddWithValue("@kod_aneksu", Encryption.EncryptString(Kod_aneksu ?? ""));
                    command.Parameters.AddWithValue("@rok", Rok);
                    command.Parameters.AddWithValue("@data_podpisania", Data_podpisania);
                    command.Parameters.AddWithValue("@data_od", Data_od);
                    command.Parameters.AddWithValue("@data_do", Data_do);
                    command.Parameters.AddWithValue("@kwota_umowy", Kwota_umowy);
                    command.Parameters.Add("@Umowa_idx", SqlDbType.Int).Direction = ParameterDirection.Output;
                    if (command.ExecuteNonQuery() == 0)
                        return false;
                    Umowa_idx = (int)command.Parameters["@Umowa_idx"].Value;
                }
            }
            return true;
        }
    }
}
