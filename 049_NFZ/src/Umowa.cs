/*
 * Builds an in-memory model of an NFZ contract as one provider and contract header plus lists of
 * cells, annexes, periods, plans, packages and products, which it can then validate and write to
 * the database. There are two ways to fill it: the (umowaId, kodAneks) constructor reads the
 * twelve result tables of a stored procedure, while the default constructor followed by
 * OdczytUmowy unpacks a .umx zip archive and parses the XML inside. In the import flow,
 * OdczytUmowy runs CheckUmowaXML to compare NIP and REGON with the institute row, then
 * ZapiszDoBazy saves parents before children. Each saved parent's key is handed to its child
 * classes through their static fields. The statics kod_swd, rok and umowaXML are shared by all
 * instances and hold values from the most recent XML read.
 */
using renneMex.Controls.Dialogs;
using Ionic.Zip;
using BelraVik;
using BelraVik.NFZResults;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;

namespace NFZ
{
    /// <summary>
    /// Class umowy NFZ 
    /// </summary>
    public class Umowa
    {
        // publiczne statyczne :
        public static string kod_swd = "";
        /// <summary>
        /// Set by OdczytUmowy from the komunikat element; when there are several such elements, the
        /// last one wins, and every read overwrites the value for all instances.
        /// </summary>
        public static int rok = 0;
        /// <summary>
        /// Holds the whole text of the last contract XML loaded by OdczytUmowy.
        /// </summary>
        public static string umowaXML = "";

        // publiczne 
	    public int Id;
        /// <summary>
        /// Stored as given; the constructor does not pass it to the stored procedure.
        /// </summary>
        public string KodAneks;

        /// <summary>
        /// Single-row data. It stays null when the source table or XML has no matching row or
        /// element.
        /// </summary>
        public Swiadczeniodawca swiadczeniodawca;
        public UmowaNFZ umowaNFZ;

        public List<Komorka> komorkaList = new List<Komorka>();
        /// <summary>
        /// Only the XML path fills this list; the database constructor leaves it empty, as it does
        /// rodzajSwiadczeniaList.
        /// </summary>
        public List<JednRozlicz> jednRozliczList = new List<JednRozlicz>();
        public List<UmowaAneks> umowaAneksList = new List<UmowaAneks>();
        public List<UmowaOkresRozliczeniowy> umowaOkresRozliczeniowyList = new List<UmowaOkresRozliczeniowy>();
        public List<UmowaPlan> umowaPlanList = new List<UmowaPlan>();
        public List<UmowaPlanPozycja> umowaPlanPozycjaList = new List<UmowaPlanPozycja>();
        public List<Pakiet> pakietList = new List<Pakiet>();
        public List<PakietPozycja> pakietPozycjaList = new List<PakietPozycja>();
        public List<ProduktJednostkowy> produktJednostkowyList = new List<ProduktJednostkowy>();
        public List<ProduktJednostkowyParamMiesiac> produktJednostkowyParamMiesiacList = new List<ProduktJednostkowyParamMiesiac>();
        public List<ProduktKontraktowy> produktKontraktowyList = new List<ProduktKontraktowy>();
        public List<RodzajSwiadczenia> rodzajSwiadczeniaList = new List<RodzajSwiadczenia>();

        // konstruktory :
        public Umowa()
        {
            // konstruktor domyslny
        }

        /// <summary>
        ///  Konstruktor odczytuje umowe NFZ z bazy danych
        /// </summary>
        /// <param name="umowaId">Id umowy z bazy NFZ</param>
        /// <param name="kodAneks">Kod Aneksu 00,01,02,03,04,05,10-99 - jezeli * - aktualny Aneks</param>
        public Umowa(int umowaId, string kodAneks)
        {
            Id = umowaId;
            KodAneks = kodAneks;
            // One call fills ds with several result tables, which are consumed below by position.
            DataSet ds = new DataSet();
            SqlDataAdapter da;

            // The using block closes the connection once the tables are buffered, so the readers
            // below work on the offline DataSet.
            using (SqlConnection cn = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                if (cn.State != ConnectionState.Open)
                    cn.Open();

                using (SqlCommand cmd = new SqlCommand("usp_NFZ_UmowaSelectDetails2", cn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@umowa_id", umowaId);
                    da = new SqlDataAdapter(cmd);
                    // Fill opens the connection itself when needed, so the state check above only
                    // matters if the connection was already open.
                    da.Fill(ds);
                    da.Dispose();
                }
            }

            // The table indexes must follow the procedure's result-set order: 0 provider, 1 cells,
            // 2 contract, 3 annexes, 4 periods, 5 plans, 6 plan positions, 7 packages, 8 package
            // positions, 9 contract products, 10 unit products, 11 monthly product parameters.
            using (DataTableReader reader = ds.Tables[0].CreateDataReader())
            {
                // Only the first row is used; an empty table leaves swiadczeniodawca null.
                if (reader.Read())
                    swiadczeniodawca = new Swiadczeniodawca(reader);
            }

            using (DataTableReader reader = ds.Tables[1].CreateDataReader())
            {
                while (reader.Read())
                    komorkaList.Add(new Komorka(reader));
            }

            using (DataTableReader reader = ds.Tables[2].CreateDataReader())
            {
                if (reader.Read())
                    umowaNFZ = new UmowaNFZ(reader);
            }

            using (DataTableReader reader = ds.Tables[3].CreateDataReader())
            {
                while (reader.Read())
                    umowaAneksList.Add(new UmowaAneks(reader));
            }

            using (DataTableReader reader = ds.Tables[4].CreateDataReader())
            {
                while (reader.Read())
                    umowaOkresRozliczeniowyList.Add(new UmowaOkresRozliczeniowy(reader));
            }

            using (DataTableReader reader = ds.Tables[5].CreateDataReader())
            {
                while (reader.Read())
                    umowaPlanList.Add(new UmowaPlan(reader));
            }

            using (DataTableReader reader = ds.Tables[6].CreateDataReader())
            {
                while (reader.Read())
                    umowaPlanPozycjaList.Add(new UmowaPlanPozycja(reader));
            }

            using (DataTableReader reader = ds.Tables[7].CreateDataReader())
            {
                while (reader.Read())
                    pakietList.Add(new Pakiet(reader));
            }

            using (DataTableReader reader = ds.Tables[8].CreateDataReader())
            {
                while (reader.Read())
                    pakietPozycjaList.Add(new PakietPozycja(reader));
            }

            using (DataTableReader reader = ds.Tables[9].CreateDataReader())
            {
                while (reader.Read())
                    produktKontraktowyList.Add(new ProduktKontraktowy(reader));
            }

            using (DataTableReader reader = ds.Tables[10].CreateDataReader())
            {
                while (reader.Read())
                    produktJednostkowyList.Add(new ProduktJednostkowy(reader));
            }

            using (DataTableReader reader = ds.Tables[11].CreateDataReader())
            {
                while (reader.Read())
                    produktJednostkowyParamMiesiacList.Add(new ProduktJednostkowyParamMiesiac(reader));
            }
        }

        /// <summary>
        /// Metoda zwraca NFZUmowaShow - raport z umowy NFZ
        /// </summary>
        /// <returns>NFZUmowaShow</returns>
        public NFZUmowaShow ShowNFZUmowa(NFZUmowaReturnSettings rSettings)
        {
            return new NFZUmowaShow(this, rSettings);
        }

        /// <summary>
        /// Metoda zwraca raport z umowy NFZ z details wykonania 
        /// </summary>
        /// <returns>NFZUmowaDetailsShow</returns>
        public NFZUmowaDetailsShow getNFZUmowaDetails(int planPozId)
        {
            return new NFZUmowaDetailsShow(this, planPozId);
        }

        /// <summary>
        /// Metoda zwraca nazwe produktu ze slownika produktów jednostkowych na podstawie kodu
        /// </summary>
        /// <returns>string</returns>
        public string ProduktJednostkowyNazwaGet(string kod_jedn)
        {
            // Linear scan that returns the name of the first product whose code matches under
            // case-sensitive ordinal comparison.
            foreach(ProduktJednostkowy pj in produktJednostkowyList)
            {
                if (pj.KodJedn.Equals(kod_jedn))
                {
                    return pj.Nazwa;
                }
            }
            // An unknown code yields an empty string rather than null, so callers can concatenate
            // the result directly.
            return "";
        }

        /// <summary>
        /// Metoda odczytuje plik umowy i umowa.umx dodajena liste umów.
        /// </summary>
        public bool OdczytUmowy(string plikUmowy)
        {
            // A missing connection is reported in a dialog and returns false before any file work
            // is done.
            if (ConnectionSQL.Connect == null)
            {
                MpMessageBox.ShowError("Brak połączenia z bazą danych.");
                return false;
            }

            /*
             *  rozpakowanie umowafile.umx w katalogu programu
            */  

            if (!plikUmowy.EndsWith(".umx", true, null))
            {
                MpMessageBox.ShowError("To nie jest plik umowy.");
                return false;
            }

            // The archive is copied under a fixed name into the current working directory,
            // overwriting any earlier copy, so the original file is never opened by the zip
            // reader.
            string umxfn = "umowa.umx";
            File.Copy(plikUmowy, umxfn, true);
            string umowaxmlfn = "";

            using (ZipFile zip = ZipFile.Read(umxfn))
            {
                // The target directory gets a trailing separator so that a sibling folder whose
                // name merely starts with the same text fails the StartsWith test below.
                string katalogDocelowy = Path.GetFullPath(".").TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                foreach (ZipEntry e in zip)
                {
                    // Entries that resolve outside the current directory, such as "../x.xml", are
                    // skipped and not extracted.
                    if (!Path.GetFullPath(Path.Combine(".", e.FileName)).StartsWith(katalogDocelowy, StringComparison.OrdinalIgnoreCase))
                        continue;
                    e.Extract(".", ExtractExistingFileAction.OverwriteSilently);
                    // Only the name of the last extracted entry is kept, so in an archive with
                    // several entries the last one is loaded as the contract XML.
                    umowaxmlfn = e.FileName;
                }
            }

            // The temporary copy is removed after extraction. The extracted XML file remains until
            // the successful end of this method; earlier returns leave it on disk.
            File.Delete(umxfn);

            // An empty name means no entry passed the directory check, which includes an empty
            // archive.
            if (umowaxmlfn.Length == 0)
            {
                MpMessageBox.ShowError("To nie jest plik umowy.");
                return false;
            }

            /* 
             *  Odczyt umowy z pliku umowaxmlfile
            */

            XmlDocument xmlDoc = new XmlDocument();
            // With a null resolver, the loader does not fetch external DTDs or entities referenced
            // by the file.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(umowaxmlfn);
            Umowa.umowaXML = xmlDoc.OuterXml;

            XmlNodeList komunikatNodes = xmlDoc.SelectNodes("//komunikat");
            foreach (XmlElement nodem in komunikatNodes)
            {
                Umowa.kod_swd = nodem.GetAttribute("kod-swd");
                // GetAttribute returns an empty string when "rok" is absent, and Int32.Parse then
                // throws FormatException, which is not caught in this method.
                Umowa.rok = Int32.Parse(nodem.GetAttribute("rok"));
            }

            // For single-instance sections, each loop assigns the field again, so the last
            // matching element is the one kept.
            XmlNodeList swiadczNodes = xmlDoc.SelectNodes("//swiadcz");
            foreach (XmlElement node in swiadczNodes)
            {
                this.swiadczeniodawca = new Swiadczeniodawca(node);
            }

            XmlNodeList daneUmowyNodes = xmlDoc.SelectNodes("//dane-umowy");
            foreach (XmlElement node in daneUmowyNodes)
            {
                this.umowaNFZ = new UmowaNFZ(node);
            }

            XmlNodeList aneksNodes = xmlDoc.SelectNodes("//aneks");
            foreach (XmlElement node in aneksNodes)
            {
                this.umowaAneksList.Add(new UmowaAneks(node));
            }

            // If no dane-umowy element exists, umowaNFZ is still null here and this call throws.
            // When the contract is already in the database, the method returns false before
            // loading any of the remaining sections.
            if (umowaNFZ.sprawdzczyJestUmowawBazie())
            {
                return false;
            }
            XmlNodeList komorkaNodes = xmlDoc.SelectNodes("//komorka");
            // Cells are numbered from 1 in document order.
            int komindx = 1;
            foreach (XmlElement node in komorkaNodes)
            {
                this.komorkaList.Add(new Komorka(node, komindx++));
            }

            // This check runs after the cells are loaded because it also inspects their CellIdx.
            // On failure nothing after this point is parsed.
            if (!this.CheckUmowaXML())
            {
                return false;
            }

            XmlNodeList jednRozliczNodes = xmlDoc.SelectNodes("//jedn-rozlicz");
            foreach (XmlElement node in jednRozliczNodes)
            {
                this.jednRozliczList.Add(new JednRozlicz(node));
            }

            XmlNodeList okresNodes = xmlDoc.SelectNodes("//okres");
            foreach (XmlElement node in okresNodes)
            {
                this.umowaOkresRozliczeniowyList.Add(new UmowaOkresRozliczeniowy(node));
            }

            XmlNodeList rodzajSwiadczeniaNodes = xmlDoc.SelectNodes("//rodzaj-swiadczenia");
            foreach (XmlElement node in rodzajSwiadczeniaNodes)
            {
                this.rodzajSwiadczeniaList.Add(new RodzajSwiadczenia(node));
            }

            XmlNodeList prodKontrNodes = xmlDoc.SelectNodes("//prod-kontr");
            foreach (XmlElement node in prodKontrNodes)
            {
                this.produktKontraktowyList.Add(new ProduktKontraktowy(node));
            }

            XmlNodeList prodJednNodes = xmlDoc.SelectNodes("//prod-jedn");
            // Pre-increment numbers products from 1. Each product's monthly parameters receive
            // that same number, and ZapiszDoBazy pairs them by comparing it with the product's Id.
            int pj = 0;
            foreach (XmlElement node in prodJednNodes)
            {
                this.produktJednostkowyList.Add(new ProduktJednostkowy(node, ++pj));

                // GetElementsByTagName searches all descendants of the product element, not only
                // its direct children.
                XmlNodeList paramMiesNodes = node.GetElementsByTagName("param-mies-prod-jedn");
                foreach (XmlElement nodem in paramMiesNodes)
                {
                    this.produktJednostkowyParamMiesiacList.Add(new ProduktJednostkowyParamMiesiac(nodem, pj));
                }
            }

            XmlNodeList pozPlanuNodes = xmlDoc.SelectNodes("//poz-planu");
            // up numbers plans, while upp numbers plan positions across all plans. For example,
            // two poz-planu elements holding 3 and 2 plan-mies elements give plans 1 and 2, with
            // positions 1 to 3 under plan 1 and positions 4 and 5 under plan 2.
            int up = 0;
            int upp = 0;
            foreach (XmlElement node in pozPlanuNodes)
            {
                this.umowaPlanList.Add(new UmowaPlan(node, ++up, this));

                XmlNodeList planMiesNodes = node.GetElementsByTagName("plan-mies");
                foreach (XmlElement nodem in planMiesNodes)
                {
                    this.umowaPlanPozycjaList.Add(new UmowaPlanPozycja(nodem, up, ++upp));
                }
            }

            XmlNodeList pakietNodes = xmlDoc.SelectNodes("//pakiet");
            foreach (XmlElement node in pakietNodes)
            {
                this.pakietList.Add(new Pakiet(node));
                XmlNodeList pozPakNodes = node.GetElementsByTagName("poz-pak");
                foreach (XmlElement nodem in pozPakNodes)
                {
                    // The last list item is the package just added, so each poz-pak is linked to
                    // its enclosing pakiet through that package's Pakiet_idx.
                    this.pakietPozycjaList.Add(new PakietPozycja(nodem, this.pakietList[this.pakietList.Count - 1].Pakiet_idx));
                }
            }

            // The extracted XML is deleted only on this successful path.
            File.Delete(umowaxmlfn);
            return true;
        }

        /// <summary>
        /// Repeats the cell part of CheckUmowaXML on its own. For each cell whose CellIdx is 0 it
        /// adds a numbered heading and three indented lines, so two such cells give 8 lines
        /// numbered 1 and 2. When there are any, it shows them in one dialog and returns false.
        /// </summary>
        public bool CzyKomorkiwystepujawMP()
        {
            List<string> missingCells = new List<string>();
            int i = 0;
            string indent = "  ";

            foreach (Komorka kom in komorkaList)
            {
                if (kom.CellIdx == 0)
                {
                    missingCells.Add(++i + ". Brak poprawnie zdefiniowanej komórki organizacyjnej. ");
                    missingCells.Add(indent + "Nazwa :" + kom.Nazwa);
                    missingCells.Add(indent + "Adres: " + kom.Miejscowosc + " " + kom.Ulica);
                    missingCells.Add(indent + "Identyfikator komórki orgranizacyjne (kod resortowy cz.7): " + kom.Kod_res_7);
                }
            }
            if (missingCells.Count > 0)
            {
                MpValidationDialog.ShowValidationDialog("W czasie importu umowy NFZ wystąpiły następujące braki:", missingCells);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Saves in dependency order: provider, contract, annexes, cells, periods, service kinds,
        /// contract products, unit products with their months, packages, package positions, then
        /// plans with their positions. It stops at the first item that reports failure, and items
        /// already saved before that point are not revisited.
        /// </summary>
        public ImportResult ZapiszDoBazy()
        {
            try
            {
                if (!this.swiadczeniodawca.ZapiszDoBazy())
                    return ImportResult.Error;

                // The provider key is read from the static field after the provider save succeeds.
                // It is then copied into the static fields of the contract and cell classes, so
                // their saves must come after this line.
                UmowaNFZ.Swiadczeniodawca_idx = Swiadczeniodawca.Swiadczeniodawca_idx;
                Komorka.Swiadczeniodawca_idx = Swiadczeniodawca.Swiadczeniodawca_idx;

                if (!this.umowaNFZ.ZapiszDoBazy(ConnectionSQL.InstituteID))
                    return ImportResult.Error;

                // The contract key is shared the same way with annexes, periods and plans, which
                // is why those loops run only after the contract save.
                UmowaAneks.Umowa_idx = umowaNFZ.Umowa_idx;
                UmowaOkresRozliczeniowy.Umowa_idx = umowaNFZ.Umowa_idx;
                UmowaPlan.Umowa_idx = umowaNFZ.Umowa_idx;
              
                foreach (UmowaAneks ua in umowaAneksList)
                    if (!ua.ZapiszDoBazy())
                        return ImportResult.Error;

                foreach (Komorka kom in komorkaList)
                    if (!kom.ZapiszDoBazy())
                        return ImportResult.Error;

                foreach (UmowaOkresRozliczeniowy uor in umowaOkresRozliczeniowyList)
                    if (!uor.ZapiszDoBazy())
                        return ImportResult.Error;

                foreach (RodzajSwiadczenia rs in rodzajSwiadczeniaList)
                    if (!rs.ZapiszDoBazy())
                        return ImportResult.Error;

                foreach (ProduktKontraktowy pKont in produktKontraktowyList)
                    if (!pKont.ZapiszDoBazy())
                        return ImportResult.Error;

                foreach (ProduktJednostkowy pJedn in produktJednostkowyList)
                {
                    if (!pJedn.ZapiszDoBazy())
                        return ImportResult.Error;

                    // The whole month list is scanned for each product, and only months whose
                    // ProduktJednostkowy_idx equals the product's Id are saved. Each is given the
                    // product's database key.
                    foreach (ProduktJednostkowyParamMiesiac pPmie in produktJednostkowyParamMiesiacList)
                    {
                        if (pPmie.ProduktJednostkowy_idx == pJedn.Id)
                        {
                            // The result of this save is not checked, so a month that fails to
                            // save does not end the import.
                            pPmie.ZapiszDoBazy(pJedn.ProduktJednostkowy_idx);
                        }
                    }
                }
                
                foreach (Pakiet pak in pakietList)
                    if (!pak.ZapiszDoBazy())
                        return ImportResult.Error;

                foreach (PakietPozycja pp in pakietPozycjaList)
                    if (!pp.ZapiszDoBazy())
                        return ImportResult.Error;

                foreach (UmowaPlan up in umowaPlanList)
                {
                    if (!up.ZapiszDoBazy())
                        return ImportResult.Error;

                    // Plan positions are matched to their plan by comparing UmowaPlan_idx with the
                    // plan's ID. Their save result is not checked either.
                    foreach (UmowaPlanPozycja upp in umowaPlanPozycjaList)
                    {
                        if (upp.UmowaPlan_idx == up.ID)
                        {
                            upp.ZapiszDoBazy(up.UmowaPlan_idx);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is logged with this label and reported to the
                // caller as Error instead of being rethrown.
                SelteTix.SelteTix.LogError(ex, "Error in Umowa.ZapiszDoBazy");
                return ImportResult.Error;
            }
            return ImportResult.Success;
        }

        /// <summary>
        /// Metoda sprawdza poprawnosc pliku umowy z baza MP w zakresie :
        /// nip,regon
        /// </summary>
        private bool CheckUmowaXML()
        {
            // Numbered problem lines are collected here; the counter i is shared by the NIP/REGON
            // section and the cell section, so numbering continues across both.
            List<string> missing = new List<string>();
            int i = 0;
            string indent = "  ";

            // odczyt danych z bazy 
            using (SqlConnection cn = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                if (cn.State != ConnectionState.Open)
                    cn.Open();
                string sqlString;
                // NULL NIP and REGON columns come back as empty strings, so they can be passed
                // straight to DecryptString.
                sqlString = "Select NAME,isnull(NIP,'') NIP,isnull(REGON,'') REGON from INSTITUTE where institute_id = @institute_id";

                using (SqlCommand cmd = new SqlCommand(sqlString, cn))
                {
                    cmd.CommandType = CommandType.Text;
                    int institute_id = ConnectionSQL.InstituteID;
                    cmd.Parameters.AddWithValue("@institute_id", institute_id);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // If no institute row matches InstituteID, the loop body never runs and no
                        // NIP or REGON mismatch is reported.
                        while (dr.Read())
                        {
                            string umowanip = this.swiadczeniodawca.Nip.Trim();
                            // Stored NIP and REGON are decrypted before comparison. Hyphens are
                            // stripped only from the stored NIP, so "123-456-78-90" in the
                            // database matches "1234567890" from the contract, but a hyphenated
                            // NIP in the contract does not match.
                            string baznip = Encryption.DecryptString(dr["NIP"].ToString()).Replace("-", "").Trim();
                            string umowaregon = this.swiadczeniodawca.Regon.Trim();
                            string bazaregon = Encryption.DecryptString(dr["REGON"].ToString()).Trim();

                            // Comparison is ordinal and case-sensitive after trimming. A mismatch
                            // in either value adds one heading line naming the decrypted institute
                            // name, followed by the differing values.
                            if (!umowanip.Equals(baznip) || !umowaregon.Equals(bazaregon))
                            {
                                missing.Add(++i + ". To nie jest umowa NFZ dla Swiadczeniodawcy: " +
                                     Encryption.DecryptString(dr["NAME"].ToString()));
                                if (!umowanip.Equals(baznip))
                                {
                                    missing.Add(indent + "NIP Swiadczeniodawcy: " + baznip);
                                    missing.Add(indent + "NIP z umowy: " + this.swiadczeniodawca.Nip);
                                }
                                if (!umowaregon.Equals(bazaregon))
                                {
                                    missing.Add(indent + "Regon Swiadczeniodawcy: " + bazaregon);
                                    missing.Add(indent + "Regon z umowy " + this.swiadczeniodawca.Regon);
                                }
                            }
                        }
                    }
                }
            }

            // Cells whose CellIdx is 0 are reported with the same text as CzyKomorkiwystepujawMP,
            // but here they are added to the NIP/REGON problems so everything appears in one
            // dialog.
            foreach (Komorka kom in komorkaList)
            {
                if (kom.CellIdx == 0)
                {
                    missing.Add(++i + ". Brak poprawnie zdefiniowanej komórki organizacyjnej. ");
                    missing.Add(indent + "Nazwa :" + kom.Nazwa);
                    missing.Add(indent + "Adres: " + kom.Miejscowosc + " " + kom.Ulica);
                    missing.Add(indent + "Identyfikator komórki orgranizacyjne (kod resortowy cz.7): " + kom.Kod_res_7);
                }
            }
           

            // The dialog is shown only when at least one problem was found, and false then ends
            // OdczytUmowy.
            if (missing.Count > 0)
            {
                MpValidationDialog.ShowValidationDialog("W czasie importu umowy NFZ wystąpiły następujące braki:", missing);
                return false;
            }
            else
                return true;

        }
    }
}
