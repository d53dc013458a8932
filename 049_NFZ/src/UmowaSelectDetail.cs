/*
 * Holds one contract detail row, one product line of a contract for a given month, as plain
 * settable properties. It is filled either from the current row of an open SqlDataReader or from
 * explicit values. The reader path passes most code and name columns through
 * Encryption.DecryptString and converts numeric columns by parsing their text. The explicit path
 * copies values as given, with no decryption.
 */
using System.Data.SqlClient;
using BelraVik;

namespace NFZ
{
    public class UmowaSelectDetail
    {
		public string Kod_swiadczenodawcy { get; set; }
        public string Kod_umowy { get; set; }
        public int Rok { get; set; }
        public string Nfz_OW { get; set; }
        public string Name_OW { get; set; }
        public double Kwota_Umowy { get; set; }
        public string Umowa_data_od { get; set; }
        public string Umowa_Data_Do { get; set; }
        public string Kod_aneksu { get; set; }
        public int Umowa_id { get; set; }
        public string Kod_Produktu { get; set; }
        public string Kod_Produktu_Nazwa { get; set; }
        public string Wyroznik { get; set; }
        public int Miesiac { get; set; }
        public double Limit { get; set; }
        public double Cena_Pkt { get; set; }
        public double Kwota { get; set; }
        public string Produkt_Jednostkowy { get; set; }
        public string Produkt_Jednostkowy_Nazwa { get; set; }
        public double Waga_Efektywna { get; set; }
        public string Shemat_Krotnosci { get; set; }
        public int UmowaId { get; set; }
        public string Komorka_Nazwa { get; set; }

        /// <summary>
        /// Leaves every property at its default, so strings are null and numbers are zero until
        /// set.
        /// </summary>
        public UmowaSelectDetail() { }

        /// <summary>
        /// Reads only the reader's current row, so the caller must already have advanced it with
        /// Read. A missing column throws IndexOutOfRangeException. A DBNull numeric column becomes
        /// an empty string, which int.Parse or double.Parse rejects with FormatException.
        /// </summary>
        public UmowaSelectDetail(SqlDataReader sqlDataReader)
        {
            Kod_swiadczenodawcy = Encryption.DecryptString(sqlDataReader["KOD_SWIADCZENIODAWCY"].ToString());
            Kod_umowy = Encryption.DecryptString(sqlDataReader["KOD_UMOWY"].ToString());
            // Numbers go through text here. ToString and Parse both use the current culture, so a
            // value such as 1234.5 that prints as "1234,5" under a comma-decimal culture still
            // parses back to 1234.5.
            Rok = int.Parse(sqlDataReader["rok"].ToString());
            Nfz_OW = sqlDataReader["NFZ_OW"].ToString();
            Name_OW = sqlDataReader["NAME_OW"].ToString();
            Kwota_Umowy = double.Parse(sqlDataReader["KWOTA_UMOWY"].ToString());
            // Dates stay as the text the column's ToString produces, so their format follows the
            // column type and the current culture.
            Umowa_data_od = sqlDataReader["UMOWA_DATA_OD"].ToString();
            Umowa_Data_Do = sqlDataReader["UMOWA_DATA_DO"].ToString();
            // The column name KOD_ANEKS differs from the property name, so both must change
            // together when renaming.
            Kod_aneksu = Encryption.DecryptString(sqlDataReader["KOD_ANEKS"].ToString());
            Umowa_id = int.Parse(sqlDataReader["UMOWA_ID"].ToString());
            Kod_Produktu = Encryption.DecryptString(sqlDataReader["KOD_PRODUKTU"].ToString());
            Kod_Produktu_Nazwa = Encryption.DecryptString(sqlDataReader["KOD_PRODUKTU_NAZWA"].ToString());
            Wyroznik = Encryption.DecryptString(sqlDataReader["WYROZNIK"].ToString());
            Miesiac = int.Parse(sqlDataReader["MIESIAC"].ToString());
            Limit = double.Parse(sqlDataReader["LIMIT"].ToString());
            Cena_Pkt = double.Parse(sqlDataReader["CENA_PKT"].ToString());
            Kwota = double.Parse(sqlDataReader["KWOTA"].ToString());
            Produkt_Jednostkowy = Encryption.DecryptString(sqlDataReader["PRODUKT_JEDNOSTKOWY"].ToString());
            Produkt_Jednostkowy_Nazwa = Encryption.DecryptString(sqlDataReader["PRODUKT_JEDNOSTKOWY_NAZWA"].ToString());
            Waga_Efektywna = double.Parse(sqlDataReader["WAGA_EFEKTYWNA"].ToString());
            Shemat_Krotnosci = Encryption.DecryptString(sqlDataReader["SCHEMAT_KROTNOSCI"].ToString());
            // Reads the same UMOWA_ID column as Umowa_id, so both properties hold equal values on
            // this path.
            UmowaId = int.Parse(sqlDataReader["UMOWA_ID"].ToString());
            Komorka_Nazwa = Encryption.DecryptString(sqlDataReader["KOMORKA_NAZWA"].ToString());
        }

        /// <summary>
        /// Sets every property except UmowaId and Komorka_Nazwa, which keep their defaults of zero
        /// and null.
        /// </summary>
        public UmowaSelectDetail(string kod_swiadczenodawcy, string kod_umowy, int rok, string nfz_OW, string name_OW, double kwota_Umowy, string umowa_data_od, string umowa_Data_Do, string kod_aneksu, int umowa_id, string kod_Produktu, string kod_Produktu_Nazwa, string wyroznik, int miesiac, double limit, double cena_Pkt, double kwota, string produkt_Jednostkowy, string produkt_Jednostkowy_Nazwa, double waga_Efektywna, string shemat_Krotnosci)
        {
            Kod_swiadczenodawcy = kod_swiadczenodawcy;
            Kod_umowy = kod_umowy;
            Rok = rok;
            Nfz_OW = nfz_OW;
            Name_OW = name_OW;
            Kwota_Umowy = kwota_Umowy;
            Umowa_data_od = umowa_data_od;
            Umowa_Data_Do = umowa_Data_Do;
            Kod_aneksu = kod_aneksu;
            Umowa_id = umowa_id;
            Kod_Produktu = kod_Produktu;
            Kod_Produktu_Nazwa = kod_Produktu_Nazwa;
            Wyroznik = wyroznik;
            Miesiac = miesiac;
            Limit = limit;
            Cena_Pkt = cena_Pkt;
            Kwota = kwota;
            Produkt_Jednostkowy = produkt_Jednostkowy;
            Produkt_Jednostkowy_Nazwa = produkt_Jednostkowy_Nazwa;
            Waga_Efektywna = waga_Efektywna;
            Shemat_Krotnosci = shemat_Krotnosci;
        }
    }
}
