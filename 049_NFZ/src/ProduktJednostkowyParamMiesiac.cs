using System.Data;
using System.Data.SqlClient;
using System.Xml;
using AlneLin.Data;
using BelraVik;

namespace NFZ
{
    /// <summary>
    /// Parametr miesięczny produktu jednostkowego (element "param-mies-prod-jedn"): kod katalogu
    /// obowiązujący w danym miesiącu.
    /// </summary>
    public class ProduktJednostkowyParamMiesiac
    {
        /// <summary>
        /// ProduktJednostkowy.Id produktu, do którego należy.
        /// </summary>
        public int ProduktJednostkowy_idx { get; set; }
        public int Miesiac { get; set; }
        public string KodKatalogu { get; set; }

        public ProduktJednostkowyParamMiesiac(DataTableReader reader)
        {
            ProduktJednostkowy_idx = reader.GetInt32Value("PRODUKT_JEDNOSTKOWY_IDX");
            Miesiac = reader.GetInt32Value("MIESIAC");
            KodKatalogu = Encryption.DecryptString(reader.GetStringValue("#KOD_KATALOGU"));
        }

        public ProduktJednostkowyParamMiesiac(XmlElement node, int produktJednostkowyIdx)
        {
            ProduktJednostkowy_idx = produktJednostkowyIdx;
            Miesiac = (int)XMLParse.GetDouble(node.GetAttribute("miesiac"), 0d);
            KodKatalogu = node.GetAttribute("kod-katalogu");
        }

        public bool ZapiszDoBazy(int produktJednostkowyIdx)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_ProduktJednostkowyParamMiesiacInsert", conn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@produkt_jednostkowy_idx", produktJednostkowyIdx);
                    command.Parameters.AddWithValue("@miesiac", Miesiac);
                    command.Parameters.AddWithValue("@kod_katalogu", Encryption.EncryptString(KodKatalogu));
                    return command.ExecuteNonQuery() != 0;
                }
            }
        }
    }
}
