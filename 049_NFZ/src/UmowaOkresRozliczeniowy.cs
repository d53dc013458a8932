using System.Data;
using System.Data.SqlClient;
using System.Xml;
using AlneLin.Data;
using BelraVik;

namespace NFZ
{
    /// <summary>
    /// Okres rozliczeniowy umowy NFZ (element "okres"): miesiące od-do.
    /// </summary>
    public class UmowaOkresRozliczeniowy
    {
        public static int Umowa_idx { get; set; }

        public int Mies_od { get; set; }
        public int Mies_do { get; set; }

        public UmowaOkresRozliczeniowy(DataTableReader reader)
        {
            Umowa_idx = reader.GetInt32Value("UMOWA_IDX");
            Mies_od = reader.GetInt32Value("MIES_OD");
            Mies_do = reader.GetInt32Value("MIES_DO");
        }

        public UmowaOkresRozliczeniowy(XmlElement node)
        {
            Mies_od = (int)XMLParse.GetDouble(node.GetAttribute("mies-od"), 0d);
            Mies_do = (int)XMLParse.GetDouble(node.GetAttribute("mies-do"), 0d);
        }

        public bool ZapiszDoBazy()
        {
            using (SqlConnection conn = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_UmowaOkresRozliczeniowyInsert", conn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@umowa_idx", Umowa_idx);
                    command.Parameters.AddWithValue("@mies_od", Mies_od);
                    command.Parameters.AddWithValue("@mies_do", Mies_do);
                    return command.ExecuteNonQuery() != 0;
                }
            }
        }
    }
}
