/*
 * Represents one item of an NFZ contract package, built either from a database row or from an XML
 * element, and inserted through the usp_NFZ_PakietPozycjaInsert stored procedure. The four text
 * fields are kept in the form returned by Encryption.EncryptString: the string properties decrypt
 * on read and encrypt on write. The row constructor and the insert use the backing fields
 * directly, so text read from the database and text sent back to it stay in that stored form. The
 * numeric fields are kept plain.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using AlneLin.Data;
using BelraVik;
using static BelraVik.ConnectionSQL;

namespace NFZ
{
    public class PakietPozycja
    {
        // pola tabeli
        double _waga_baz;
        double _wsp;
        double _waga_efekt;
        int _pakiet_idx;
        int _pakiet_id;
        string _kod_jedn;
        string _schemat_krot;
        string _schemat_mies;
        string _tryb_real;

        /// <summary>
        /// Waga bazowa
        /// </summary>
        public double Waga_baz
        {
            get { return _waga_baz; }
            set { _waga_baz = value; }
        }

        /// <summary>
        /// Współczynnik kwotowy CP
        /// </summary>
        public double Wsp
        {
            get { return _wsp; }
            set { _wsp = value; }
        }

        /// <summary>
        /// Waga efektywna
        /// </summary>
        public double Waga_efekt
        {
            get { return _waga_efekt; }
            set { _waga_efekt = value; }
        }

        /// <summary>
        /// Numer indeksu pakietu
        /// </summary>
        public int Pakiet_idx
        {
            get { return _pakiet_idx; }
            set { _pakiet_idx = value; }
        }

        /// <summary>
        /// Numer własny pozycji pakietu
        /// </summary>
        public int Pakiet_id
        {
            get { return _pakiet_id; }
            set { _pakiet_id = value; }
        }

        /// <summary>
        /// Kod jednostkowy
        /// </summary>
        public string KodJedn
        {
            // The backing field holds the encoded text, and every read calls DecryptString, so
            // callers see the decoded value and each access decodes again.
            get { return Encryption.DecryptString(_kod_jedn); }
            set { _kod_jedn = Encryption.EncryptString(value); }
        }

        /// <summary>
        /// Schemat kroczący (istotne w chemioterapii)
        /// </summary>
        public string SchematKrot
        {
            get { return Encryption.DecryptString(_schemat_krot); }
            set { _schemat_krot = Encryption.EncryptString(value); }
        }

        /// <summary>
        /// Schemat miesięczny (istotne w chemioterapii i gdy występuje)
        /// </summary>
        public string SchematMies
        {
            get { return Encryption.DecryptString(_schemat_mies); }
            set { _schemat_mies = Encryption.EncryptString(value); }
        }

        /// <summary>
        /// Tryb rządany (istotne dla wartości = tak)
        /// </summary>
        public string TrybReal
        {
            get { return Encryption.DecryptString(_tryb_real); }
            set { _tryb_real = Encryption.EncryptString(value); }
        }

        /// <summary>
        /// Shared by all instances and used only for the console log in ZapiszDoBazy; it is
        /// pre-incremented before printing, so the first saved item prints 2.
        /// </summary>
        public static int counter = 1;

        /// <summary>
        /// Dodanie pakietu NFZ z DataTableReader'a
        /// </summary>
        /// <param name="reader">DataTableReader zawierający wiersz z danymi uzyskany wcześniej z bazy</param>
        public PakietPozycja(System.Data.DataTableReader reader)
        {
            Pakiet_idx = reader.GetInt32Value("PAKIET_IDX");
            // ID is filled only from a row; items built from XML keep 0 here, and ZapiszDoBazy
            // does not send it.
            Pakiet_id = reader.GetInt32Value("ID");
            Waga_baz = reader.GetDoubleValue("WAGA_BAZ");
            Wsp = reader.GetDoubleValue("WSP");
            Waga_efekt = reader.GetDoubleValue("WAGA_EFEKT");
            // Columns prefixed with # are assigned to the backing fields, not the properties, so
            // the stored value is kept as read and is not passed through EncryptString a second
            // time.
            _kod_jedn = reader.GetStringValue("#KOD_JEDN");
            _schemat_krot = reader.GetStringValue("#SCHEMAT_KROT");
            _schemat_mies = reader.GetStringValue("#SCHEMAT_MIES");
            _tryb_real = reader.GetStringValue("#TRYB_REAL");

        }

        /// <summary>
        /// Tworzy pozycję pakietu umowy NFZ na podstawie elementu XML.
        /// </summary>
        /// <param name="node">XmlElement dla którego czytane są atrybuty</param>
        public PakietPozycja(XmlElement node, int pakiet_idx)
        {
            Pakiet_idx = pakiet_idx;
            // Going through the setters encrypts the XML text; GetAttribute returns an empty
            // string for a missing attribute, so absent text attributes are still encoded and sent
            // rather than left null.
            KodJedn = node.GetAttribute("kod-jedn");
            Waga_baz = XMLParse.GetDouble(node.GetAttribute("waga-baz"), 0d);
            Wsp = XMLParse.GetDouble(node.GetAttribute("wsp"), 0d);
            Waga_efekt = XMLParse.GetDouble(node.GetAttribute("waga-efekt"), 0d);
            SchematKrot = node.GetAttribute("schemat-krot");
            SchematMies = node.GetAttribute("schemat-mies");
            TrybReal = node.GetAttribute("tryb-real");
        }


        /// <summary>
        /// Zapisuje w bazie pozyjce umowy NFZ.
        /// </summary>
        public bool ZapiszDoBazy()
        {
            using (SqlConnection conn = new SqlConnection(Connect.ConnectionString))
            {
                // A newly created connection is closed, so Open runs on every call.
                if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_PakietPozycjaInsert", conn))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    // Text parameters take the backing fields, so the procedure receives the
                    // encoded form that the row constructor expects to read back.
                    command.Parameters.AddWithValue("@Pakiet_idx", Pakiet_idx);
                    command.Parameters.AddWithValue("@kod_jedn", _kod_jedn);
                    command.Parameters.AddWithValue("@waga_baz", Waga_baz);
                    command.Parameters.AddWithValue("@wsp", Wsp);
                    command.Parameters.AddWithValue("@waga_efekt", Waga_efekt);
                    command.Parameters.AddWithValue("@schemat_krot", _schemat_krot);
                    command.Parameters.AddWithValue("@schemat_mies", _schemat_mies);
                    command.Parameters.AddWithValue("@tryb_real", _tryb_real);
                    // The insert itself runs inside this log expression, so removing or changing
                    // the Console.WriteLine would also drop the ExecuteNonQuery call; on the first
                    // save the line begins with 2.
                    Console.WriteLine(++counter + " " + KodJedn + "rows: " + command.ExecuteNonQuery() + " " + command.Notification);                    
                }
                // True is returned whenever the command completes without throwing; the affected
                // row count is only printed.
                return true;
            }
        }

        /// <summary>
        /// Zwraca tekstową reprezentację pozycji pakietu.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // KodJedn is decrypted here, so an item with Pakiet_idx 5 and code X yields "[5] X".
            return string.Format("[{0}] {1}", Pakiet_idx, KodJedn);
        }


    }
}
