/*
 * Builds one settlement record from the current row of a System.Data.DataTableReader. The
 * constructor fills every scalar property by column name, using the GetInt32Value, GetStringValue
 * and GetDateTimeValue extensions imported from AlneLin.Data. The constructor never calls Read
 * itself, so the caller must position the reader on a row before constructing. Swiadczenie is the
 * only property the constructor leaves unset.
 */
using System;
using AlneLin.Data;

namespace NFZWizyta
{
    /// <summary>
    /// Every property keeps a public setter, so values read from the row can be overwritten after
    /// construction.
    /// </summary>
    public class Rozliczenie
    {
        /// <summary>
        /// Int32 properties like this one come from GetInt32Value. What a DBNull column turns into
        /// depends on that extension, not on this class.
        /// </summary>
        public int Id { get; set; }
        public int Nr_wersji_pr { get; set; }
        public int Nr_wersji { get; set; }
        /// <summary>
        /// Filled from column POZYCJA_KOR, whose name differs from the property's. Renaming either
        /// side means updating the string in the constructor.
        /// </summary>
        public int Pozycja_kor { get; set; }
        public string Nr_wersji_grupera { get; set; }
        /// <summary>
        /// Read from column ID_UPRAW.
        /// </summary>
        public int Id_upraw { get; set; }
        public string Prod_jedn { get; set; }
        public string Prod_kontr { get; set; }
        public int Wyroznik { get; set; }
        public string Nr_umowy { get; set; }
        /// <summary>
        /// The constructor reads Data_do before Data_od. The order has no effect because each
        /// lookup is by column name.
        /// </summary>
        public DateTime Data_od { get; set; }
        public DateTime Data_do { get; set; }
        /// <summary>
        /// Rok and Miesiac are stored as whole DateTime values read with GetDateTimeValue, not as
        /// integers. Code using them must pick the component it needs.
        /// </summary>
        public DateTime Rok { get; set; }
        public DateTime Miesiac { get; set; }
        public string Swiadczenie_ratuj_zycie { get; set; }
        /// <summary>
        /// Cena, Koszt and the other numeric columns are kept exactly as GetInt32Value returns
        /// them, with no scaling in this class.
        /// </summary>
        public int Cena { get; set; }
        public int Waga { get; set; }
        public int Taryfa { get; set; }
        public int Krotn_fakt { get; set; }
        public int Krotnosc { get; set; }
        public string Specj_rozlicz { get; set; }
        public int Lb_jedn_rozlicz { get; set; }
        public int Doplata_pacj { get; set; }
        public int Koszt { get; set; }
        public int Oc { get; set; }
        public string Oc_status { get; set; }
        /// <summary>
        /// Read from column NR_PISMA, which lacks the OC_ prefix carried by the OC and OC_STATUS
        /// columns.
        /// </summary>
        public string Oc_nr_pisma { get; set; }
        public int Zgoda_plat { get; set; }
        public int Zgoda_plat_typ_zgody { get; set; }
        public string Zgoda_plat_nr_zgody { get; set; }
        public int Umiej_wyk { get; set; }
        public string Umiej_wyk_typ_kodu { get; set; }
        public string Umiej_wyk_kod { get; set; }
        public int Poz { get; set; }
        public int Efekty_programu { get; set; }
        /// <summary>
        /// Read from column EFEKTY_PROGRAMU_KOD_EFEKTU. It is typed Int32, while Umiej_wyk_kod is a
        /// string.
        /// </summary>
        public int Efekty_prog_kod { get; set; }
        public int Opieka_srod { get; set; }
        public int Opieka_srod_barthel { get; set; }
        /// <summary>
        /// Read from column OPIEKA_SROD_ZAKWALIFIKOWANY.
        /// </summary>
        public string Opieka_srod_zak { get; set; }
        public DateTime Opieka_srod_do { get; set; }
        /// <summary>
        /// Read from column STATUS_ROZL.
        /// </summary>
        public string Status_rozliczenia { get; set; }

        /// <summary>
        /// Not assigned by the constructor, so it stays null until a caller links the related
        /// Swiadczenie object.
        /// </summary>
        public Swiadczenie Swiadczenie { get; set; }

        /// <summary>
        /// Odczytuje instancję rozliczenia z recordset'u
        /// </summary>
        public Rozliczenie(System.Data.DataTableReader reader)
        {
            //ID
            Id = reader.GetInt32Value("ID");
            //NR_WERSJI_PR
            Nr_wersji_pr = reader.GetInt32Value("NR_WERSJI_PR");
            //NR_WERSJI
            Nr_wersji = reader.GetInt32Value("NR_WERSJI");
            //POZ_KOR
            Pozycja_kor = reader.GetInt32Value("POZYCJA_KOR");
            //NR_WERSJI_GRUPERA
            Nr_wersji_grupera= reader.GetStringValue("NR_WERSJI_GRUPERA");
            //ID_UPRAWNIENIE
            Id_upraw = reader.GetInt32Value("ID_UPRAW");
            //PROD_JEDN
            Prod_jedn = reader.GetStringValue("PROD_JEDN");
            //PROD_KONTR
            Prod_kontr = reader.GetStringValue("PROD_KONTR");
            //WYROZNIK
            Wyroznik = reader.GetInt32Value("WYROZNIK");
            //NR_UMOWY
            Nr_umowy = reader.GetStringValue("NR_UMOWY");
            //DATA_DO
            Data_do = reader.GetDateTimeValue("DATA_DO");
            //DATA_OD
            Data_od = reader.GetDateTimeValue("DATA_OD");
            //ROK
            Rok = reader.GetDateTimeValue("ROK");
            //MIESIAC
            Miesiac = reader.GetDateTimeValue("MIESIAC");
            //SWIADCZ_RATUJ_ZYCIE
            Swiadczenie_ratuj_zycie = reader.GetStringValue("SWIADCZ_RATUJ_ZYCIE");
            //CENA
            Cena = reader.GetInt32Value("CENA");
            //WAGA
            Waga = reader.GetInt32Value("WAGA");
            //TARYFA
            Taryfa = reader.GetInt32Value("TARYFA");
            //KROTN_FAKT
            Krotn_fakt = reader.GetInt32Value("KROTN_FAKT");
            //KROTNOSC
            Krotnosc = reader.GetInt32Value("KROTNOSC");
            //SPECJ_ROZLICZ
            Specj_rozlicz = reader.GetStringValue("SPECJ_ROZLICZ");
            //LB_JEDN_ROZLICZ
            Lb_jedn_rozlicz = reader.GetInt32Value("LB_JEDN_ROZLICZ");
            //DOPLATA_PACJ
            Doplata_pacj = reader.GetInt32Value("DOPLATA_PACJ");
            //KOSZT
            Koszt = reader.GetInt32Value("KOSZT");
            //OC
            Oc = reader.GetInt32Value("OC");
            //OC_STATUS
            Oc_status = reader.GetStringValue("OC_STATUS");
            //OC_NR_PISMA
            Oc_nr_pisma = reader.GetStringValue("NR_PISMA");
            //ZGODA_PLAT
            Zgoda_plat = reader.GetInt32Value("ZGODA_PLAT");
            // The type of consent is read as Int32 from ZGODA_PLAT_TYP_ZGODY, right after the
            // Zgoda_plat flag it belongs to.
            Zgoda_plat_typ_zgody = reader.GetInt32Value("ZGODA_PLAT_TYP_ZGODY");
            // The consent number is read as a string, so any leading zeros or letters in the
            // column are kept.
            Zgoda_plat_nr_zgody = reader.GetStringValue("ZGODA_PLAT_NR_ZGODY");
            //UMIEJ_WYK
            Umiej_wyk = reader.GetInt32Value("UMIEJ_WYK");
            //UMIEJ_WYK_KOD
            Umiej_wyk_kod = reader.GetStringValue("UMIEJ_WYK_KOD");
            //UMIEJ_WYK_TYPKODU
            Umiej_wyk_typ_kodu = reader.GetStringValue("UMIEJ_WYK_TYP_KODU");
            //POZ
            Poz = reader.GetInt32Value("POZ");
            //EFEKTY_PROGRAMU
            Efekty_programu = reader.GetInt32Value("EFEKTY_PROGRAMU");
            //EFEKTY_PROG_KOD
            Efekty_prog_kod = reader.GetInt32Value("EFEKTY_PROGRAMU_KOD_EFEKTU");
            //OPIEKA_SROD
            Opieka_srod = reader.GetInt32Value("OPIEKA_SROD");
            //OPIEKA_SROD_BARTHEL
            Opieka_srod_barthel = reader.GetInt32Value("OPIEKA_SROD_BARTHEL");
            //OPIEKA_SROD_DO
            Opieka_srod_do = reader.GetDateTimeValue("OPIEKA_SROD_DO");
            //OPIEKA_SROD_ZAK
            Opieka_srod_zak = reader.GetStringValue("OPIEKA_SROD_ZAKWALIFIKOWANY");
            //STATUS_ROZLICZENIA
            Status_rozliczenia = reader.GetStringValue("STATUS_ROZL");

        }
    }
}
