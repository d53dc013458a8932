using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using AlneLin.Data;
using BelraVik;

namespace NFZ
{
    /// <summary>
    /// Pozycja planu umowy NFZ (element "poz-planu"). ID łączy ją z jej miesiącami
    /// (UmowaPlanPozycja.UmowaPlan_idx); UmowaPlan_idx to id nadane przy zapisie do bazy.
    /// </summary>
    public class UmowaPlan
    {
        public static int Umowa_idx { get; set; }

        public int ID { get; set; }
        public int UmowaPlan_idx { get; set; }
        public string KodPozycji { get; set; }
        public string KodProd { get; set; }
        public string KodProdNazwa { get; set; }
        public string Wyroznik { get; set; }
        /// <summary>
        /// Nazwy komórek, w których pozycja jest realizowana.
        /// </summary>
        public string FullName { get; set; }

        public UmowaPlan(DataTableReader reader)
        {
            ID = UmowaPlan_idx = reader.GetInt32Value("ID");
            KodPozycji = reader.GetStringValue("KOD_POZYCJI");
            KodProd = Encryption.DecryptString(reader.GetStringValue("#KOD_PRODUKTU"));
            KodProdNazwa = Encryption.DecryptString(reader.GetStringValue("#KOD_PRODUKTU_NAZWA"));
            Wyroznik = Encryption.DecryptString(reader.GetStringValue("#WYROZNIK"));
            FullName = Encryption.DecryptString(reader.GetStringValue("#KOMORKA_NAZWA"));
        }

        /// <summary>
        /// The contract product name and the cell names are taken from the contract's dictionaries,
        /// which must be read before the plan.
        /// </summary>
        public UmowaPlan(XmlElement node, int id, Umowa umowa)
        {
            ID = id;
            KodPozycji = node.GetAttribute("kod-pozycji");
            KodProd = node.GetAttribute("kod-prod-kontr");
            Wyroznik = node.GetAttribute("wyroznik");
            foreach (ProduktKontraktowy pk in umowa.produktKontraktowyList)
                if (pk.KodProd == KodProd)
                    KodProdNazwa = pk.Nazwa;

            List<string> komorki = new List<string>();
            foreach (XmlElement kpp in node.GetElementsByTagName("komorka-poz-planu"))
                foreach (Komorka kom in umowa.komorkaList)
                    if (kom.KodKom == kpp.GetAttribute("kod-kom"))
                        komorki.Add(kom.Nazwa);
            FullName = string.Join(", ", komorki);
        }

        public bool ZapiszDoBazy()
        {
            using (SqlConnection conn = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_UmowaPlanInsert", conn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@umowa_idx", Umowa_idx);
                    command.Parameters.AddWithValue("@kod_pozycji", KodPozycji);
                    command.Parameters.AddWithValue("@kod_produktu", Encryption.EncryptString(KodProd));
                    command.Parameters.AddWithValue("@kod_produktu_nazwa", Encryption.EncryptString(KodProdNazwa ?? ""));
                    command.Parameters.AddWithValue("@wyroznik", Encryption.EncryptString(Wyroznik));
                    command.Parameters.AddWithValue("@komorka_nazwa", Encryption.EncryptString(FullName));
                    command.Parameters.Add("@UmowaPlan_idx", SqlDbType.Int).Direction = ParameterDirection.Output;
                    if (command.ExecuteNonQuery() == 0)
                        return false;
                    UmowaPlan_idx = (int)command.Parameters["@UmowaPlan_idx"].Value;
                }
            }
            return true;
        }
    }
}
