using System.Data;
using System.Data.SqlClient;
using System.Xml;
using AlneLin.Data;
using BelraVik;

namespace NFZ
{
    /// <summary>
    /// Plan miesięczny pozycji planu umowy NFZ (element "plan-mies" z "plan-mies-akt"): liczba,
    /// cena i pakiet w danym miesiącu.
    /// </summary>
    public class UmowaPlanPozycja
    {
        /// <summary>
        /// Id własne planu miesięcznego.
        /// </summary>
        public int UmowaPlan_id { get; set; }
        /// <summary>
        /// UmowaPlan.ID pozycji planu, do której należy.
        /// </summary>
        public int UmowaPlan_idx { get; set; }
        public int Miesiac { get; set; }
        public double Umowa_liczba { get; set; }
        public double Umowa_cena { get; set; }
        public int Id_pakietu { get; set; }

        public UmowaPlanPozycja(DataTableReader reader)
        {
            UmowaPlan_id = reader.GetInt32Value("ID");
            UmowaPlan_idx = reader.GetInt32Value("UMOWA_PLAN_IDX");
            Miesiac = reader.GetInt32Value("MIESIAC");
            Umowa_liczba = reader.GetDoubleValue("UMOWA_LICZBA");
            Umowa_cena = reader.GetDoubleValue("UMOWA_CENA");
            Id_pakietu = reader.GetInt32Value("ID_PAKIETU");
        }

        public UmowaPlanPozycja(XmlElement node, int umowaPlanIdx, int id)
        {
            UmowaPlan_id = id;
            UmowaPlan_idx = umowaPlanIdx;
            Miesiac = (int)XMLParse.GetDouble(node.GetAttribute("miesiac"), 0d);
            XmlElement akt = node["plan-mies-akt"];
            if (akt != null)
            {
                Umowa_liczba = XMLParse.GetDouble(akt.GetAttribute("umowa-liczba"), 0d);
                Umowa_cena = XMLParse.GetDouble(akt.GetAttribute("umowa-cena"), 0d);
                Id_pakietu = (int)XMLParse.GetDouble(akt.GetAttribute("id-pakietu"), 0d);
            }
        }

        public bool ZapiszDoBazy(int umowaPlanIdx)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_UmowaPlanPozycjaInsert", conn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@umowa_plan_idx", umowaPlanIdx);
                    command.Parameters.AddWithValue("@miesiac", Miesiac);
                    command.Parameters.AddWithValue("@umowa_liczba", Umowa_liczba);
                    command.Parameters.AddWithValue("@umowa_cena", Umowa_cena);
                    command.Parameters.AddWithValue("@id_pakietu", Id_pakietu);
                    return command.ExecuteNonQuery() != 0;
                }
            }
        }
    }
}
