/*
 * Holds one ProduktKontraktowy record and inserts it through a stored procedure. It can be loaded
 * from a database row, where TRYB_HOSP may be null and the "#" columns are taken as stored into
 * the private *Hash properties. It can also be parsed from an XML element, whose attribute text is
 * encrypted by the public setters. The two paths fill different subsets of fields: only the reader
 * path sets Rodzaj_listy, TrybHosp and ProduktKontraktowy_Id, and only the XML path sets
 * TypSpecRach. ZapiszDoBazy sends the stored-form strings together with the plain integers and
 * reports success as a bool, without reading back any id.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using AlneLin.Data;
using static BelraVik.ConnectionSQL;
using BelraVik;

namespace NFZ
{
    public class ProduktKontraktowy
    {
        public Int32 Rok { get; set; }
        public Int32 Rodzaj_listy { get; set; }
        public Int32 ProduktKontraktowy_Id { get; set; }
        public Int32 TrybHosp { get; set; }

        /// <summary>
        /// These hold each text value in its stored form; ZapiszDoBazy passes these to the
        /// procedure, never the decrypted values.
        /// </summary>
        private String KodProdHash { get; set; }
        private String NazwaHash { get; set; }
        private String KodJednRozliczHash { get; set; }
        private String TypPozycjiUmowyHash { get; set; }
        private String FaktWykonanieHash { get; set; }
        private String TypSpecRachHash { get; set; }

        /// <summary>
        /// Every get decrypts again and every set encrypts at once, so reading a property several
        /// times decrypts it each time.
        /// </summary>
        public String KodProd { get { return Encryption.DecryptString(KodProdHash); } set { KodProdHash = Encryption.EncryptString(value); } } 
        public String Nazwa { get { return Encryption.DecryptString(NazwaHash); } set { NazwaHash = Encryption.EncryptString(value); } } 
        public String KodJednRozlicz { get { return Encryption.DecryptString(KodJednRozliczHash); } set { KodJednRozliczHash = Encryption.EncryptString(value); } } 
        public String TypPozycjiUmowy { get { return Encryption.DecryptString(TypPozycjiUmowyHash); } set { TypPozycjiUmowyHash = Encryption.EncryptString(value); } } 
        public String FaktWykonanie { get { return Encryption.DecryptString(FaktWykonanieHash); } set { FaktWykonanieHash = Encryption.EncryptString(value); } } 
        public String TypSpecRach { get { return Encryption.DecryptString(TypSpecRachHash); } set { TypSpecRachHash = Encryption.EncryptString(value); } }

        public ProduktKontraktowy(DataTableReader reader)
        {
            this.Rok = reader.GetInt32Value("ROK");
            this.ProduktKontraktowy_Id = reader.GetInt32Value("ID");
            this.Rodzaj_listy = reader.GetInt32Value("RODZAJ_LISTY");
            // A null TRYB_HOSP becomes 0, so after loading a stored null cannot be told apart from
            // a stored 0.
            this.TrybHosp = reader.GetNullableInt32Value("TRYB_HOSP") ?? 0;
            this.KodProdHash = reader.GetStringValue("#KOD_PROD");
            this.NazwaHash = reader.GetStringValue("#NAZWA");
            // As with the other "#" columns, the value is copied as stored, with no encryption
            // step.
            this.KodJednRozliczHash = reader.GetStringValue("#KOD_JEDN_ROZLICZ");
            this.TypPozycjiUmowyHash = reader.GetStringValue("#TYP_POZYCJI_UMOWY");
            this.FaktWykonanieHash = reader.GetStringValue("#FAKT_WYKONANIE");
        }

        /// <summary>
        /// On this path Rodzaj_listy, TrybHosp and ProduktKontraktowy_Id stay 0, and Rok comes from
        /// the static Umowa.rok, which must be set beforehand.
        /// </summary>
        public ProduktKontraktowy(XmlElement node)
        {
            this.Rok = Umowa.rok;
            // An attribute absent from the element yields an empty string, which is then
            // encrypted.
            this.KodProd = node.GetAttribute("kod-prod");
            this.Nazwa = node.GetAttribute("nazwa");
            this.KodJednRozlicz = node.GetAttribute("kod-jedn-rozlicz");
            this.TypPozycjiUmowy = node.GetAttribute("typ-pozycji-umowy");
            this.FaktWykonanie = node.GetAttribute("fakt-wykonanie");
            this.TypSpecRach = node.GetAttribute("typ-spec-rach");
        }

        public bool ZapiszDoBazy()
        {
            // The connection is disposed on every exit from this block, including the early return
            // false.
            using (SqlConnection conSQL = new SqlConnection(Connect.ConnectionString))
            {
                if (conSQL.State != ConnectionState.Open)
                    conSQL.Open();

                using (SqlCommand cmdSQL = new SqlCommand("usp_NFZ_ProduktKontraktowyInsert", conSQL))
                {
                    cmdSQL.CommandType = CommandType.StoredProcedure;
                    cmdSQL.Parameters.AddWithValue("@rok", this.Rok);
                    cmdSQL.Parameters.AddWithValue("@kod_prod", this.KodProdHash);
                    cmdSQL.Parameters.AddWithValue("@nazwa", this.NazwaHash);
                    cmdSQL.Parameters.AddWithValue("@kod_jedn_rozlicz",this.KodJednRozliczHash);
                    cmdSQL.Parameters.AddWithValue("@typ_pozycji_umowy", this.TypPozycjiUmowyHash);
                    cmdSQL.Parameters.AddWithValue("@fakt_wykonanie", this.FaktWykonanieHash);
                    // Sent as a plain integer; an object built from XML sends 0 here.
                    cmdSQL.Parameters.AddWithValue("@rodzaj_listy", this.Rodzaj_listy);
                    cmdSQL.Parameters.AddWithValue("@typ_spec_rach", this.TypSpecRachHash);

                    // Zero affected rows gives false. Unlike ProduktJednostkowy, the procedure has
                    // no output parameter, so the new row's id is not read back.
                    if (cmdSQL.ExecuteNonQuery() == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
