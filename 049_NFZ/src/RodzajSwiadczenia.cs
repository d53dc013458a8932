/*
 * Carries a service type code and name read from an XML element, tagged with the year taken from
 * Umowa.rok, and inserts them through usp_NFZ_RodzajSwiadczeniaInsert, encrypting both strings
 * only at save time.
 */
using System.Data.SqlClient;
using System.Xml;
using BelraVik;
using static BelraVik.ConnectionSQL;

namespace NFZ
{
    public class RodzajSwiadczenia
    {
        int _rok;
        string _kod_rodzaj_swiadcz;
        string _nazwa_rodzaj_swiadcz;
        public int Rok { get { return _rok; } set { _rok = value; } }
        public string Kod_rodzaj_swiadcz { get { return _kod_rodzaj_swiadcz; } set { _kod_rodzaj_swiadcz = value; } }
        public string Nazwa_rodzaj_swiadcz { get { return _nazwa_rodzaj_swiadcz; } set { _nazwa_rodzaj_swiadcz = value; } }

        public RodzajSwiadczenia(XmlElement node)
        {
            // The year is copied from the static Umowa.rok when the object is built, so it must be
            // set before parsing; later changes do not affect existing objects.
            Rok = Umowa.rok;
            Kod_rodzaj_swiadcz = node.GetAttribute("kod-rodzaj-swiadcz");
            Nazwa_rodzaj_swiadcz = node.GetAttribute("nazwa-rodzaj-swiadcz");
        }

        public bool ZapiszDoBazy()
        {
            using (SqlConnection conn = new SqlConnection(Connect.ConnectionString))
            {
                if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_RodzajSwiadczeniaInsert", conn))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@rok", Rok);
                    command.Parameters.AddWithValue("@kod_rodzaj_swiadcz", Encryption.EncryptString(Kod_rodzaj_swiadcz));
                    command.Parameters.AddWithValue("@nazwa_rodzaj_swiadcz", Encryption.EncryptString(Nazwa_rodzaj_swiadcz));
                    int rows = command.ExecuteNonQuery();
                    // Only a count of exactly 0 fails; ExecuteNonQuery reports -1 when the
                    // procedure suppresses row counts, and that case returns true.
                    if (rows == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

    }
}
