/*
 * Holds a healthcare provider's identity, read either from a stored row or from a provider element
 * of an imported DT XML file, and links it to the current institute in the SQL database. The XML
 * constructor fills the plain NIP, REGON and address fields, then loads the institute's stored
 * name and code. CzySwiadczeniodwcaZgodnyZMP checks the imported NIP and REGON against the
 * institute record. ZapiszDoBazy finds or creates the NFZ_Swiadczeniodawca row and publishes its
 * ID through the static Swiadczeniodawca_idx. Code, name and communication values are kept
 * encrypted in private fields and decrypted only when their properties are read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using AlneLin.Data;
using renneMex.Controls.Dialogs;
using ErrorLogger;
using BelraVik;

namespace NFZ
{
    public class Swiadczeniodawca
    {
        #region Nareszcie jakies elementy ktore dostawy z pliku DT
        public string Nip { get; set; }
        public string Regon { get; set; }
        public string Nazwa { get; set; }
        public string Kod_poczt { get; set; }
        public string Kod_teryt { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }

        /// <summary>
        /// Static, so every instance shares one value; ZapiszDoBazy overwrites it with the ID of
        /// the last provider row it found or inserted.
        /// </summary>
        static int swiadczeniodawca_idx;
        public static int Swiadczeniodawca_idx
        {
            set { swiadczeniodawca_idx = value; }
            get { return swiadczeniodawca_idx; }
        }
        #endregion
        /// <summary>
        /// Returns false and shows an error when the current institute's stored NIP or REGON
        /// differs from the imported one. Returns true when both match, and also when no institute
        /// row exists, because the loop then never runs.
        /// </summary>
        public bool CzySwiadczeniodwcaZgodnyZMP()
        {
            using (SqlConnection con = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                if (con.State == System.Data.ConnectionState.Closed)
                    con.Open();
                string query = @"
                       Select NAME,isnull(NIP,'') NIP,isnull(REGON,'') REGON from INSTITUTE where institute_id = @institute_id
                        ";
                using (SqlCommand cmd = new SqlCommand(query, con))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@institute_id", ConnectionSQL.InstituteID);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string NIPImportU = Nip.Trim();
                            // Dashes are stripped only from the decrypted database NIP, so an
                            // imported NIP matches only if it already has no dashes.
                            string NIPImportMPDeszyfr = Encryption.DecryptString(reader["NIP"].ToString()).Replace("-", "").Trim();
                            string RegonImportU = Regon.Trim();
                            string RegonMPDeszyfr = Encryption.DecryptString(reader["REGON"].ToString()).Trim();
                            if (!NIPImportU.Equals(NIPImportMPDeszyfr) || !RegonImportU.Equals(RegonMPDeszyfr))
                            {
                                // Collects one stored-versus-contract pair per mismatched field,
                                // so the message names only the fields that differ. The contract
                                // values are shown untrimmed.
                                string blad = "";
                                if (!NIPImportU.Equals(NIPImportMPDeszyfr))
                                {
                                    blad += "\n\nNIP Swiadczeniodawcy: " + NIPImportMPDeszyfr + "\nNIP z umowy: " + Nip;

                                }

                                if (!RegonImportU.Equals(RegonMPDeszyfr))
                                {
                                    blad += "\n\nRegon Swiadczeniodawcy: " + RegonMPDeszyfr + "\nRegon z umowy: " + Regon;
                                }
                                MpMessageBox.ShowError("To nie jest umowa NFZ dla Swiadczeniodawcy: " + Encryption.DecryptString(reader["NAME"].ToString()) + blad);
                                // Stops at the first mismatching row, and the using blocks dispose
                                // the reader and connection.
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Column names starting with # go straight into the encrypted fields without passing
        /// through the property setters, so the stored ciphertext is kept as it is.
        /// </summary>
        public Swiadczeniodawca(DataTableReader reader)
        {
            InstituteIdx = reader.GetInt32Value("INSTITUTE_IDX");
            InstituteNameHashed = reader.GetStringValue("#INSTITUTE_NAME");
            Active = reader.GetInt16Value("ACTIVE");
            PayerIdx = reader.GetInt32Value("PAYER_IDX");
            KodSwiadHashed = reader.GetStringValue("#KOD_SWIAD");
            KomunikacjaHashed = reader.GetStringValue("#KOMUNIKACJA");
        }

       
        //DT
        public Swiadczeniodawca(XmlElement node)
        {
             Nip = node.GetAttribute("nip");
             Regon = node.GetAttribute("regon");
             Nazwa = node.GetAttribute("nazwa");
             Kod_poczt = node.GetAttribute("kod-poczt");
             Kod_teryt = node.GetAttribute("kod-teryt");
             Miejscowosc = node.GetAttribute("miejscowosc");
             Ulica = node.GetAttribute("ulica");
            // Goes through the KodSwiad setter, so Umowa.kod_swd is stored encrypted. If the
            // institute row is found below, this value is replaced by the institute's stored code.
            KodSwiad = Umowa.kod_swd;
            using (SqlConnection con = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                if (con.State == System.Data.ConnectionState.Closed)
                    con.Open();

                string query = "SELECT name AS #INSTUTUTE_NAME, code AS #KOD_SWIAD FROM institute WHERE institute_id= @INSTITUTE_ID";

                using (SqlCommand cmd = new SqlCommand(query, con))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@INSTITUTE_ID", SqlDbType.Int).Value = ConnectionSQL.InstituteID;

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Reads only the first row. The alias is spelled #INSTUTUTE_NAME in both
                        // the query and the read, so the two must change together. When the row is
                        // missing, the name stays null and KodSwiad keeps the contract code.
                        if (reader.HasRows)
                        {
                            reader.Read();
                            InstituteNameHashed = reader.GetStringValue("#INSTUTUTE_NAME");
                            KodSwiadHashed = reader.GetStringValue("#KOD_SWIAD");
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a provider row with the contract's code already exists, or when the
        /// insert procedure reports affected rows. Either way Swiadczeniodawca_idx holds the row ID
        /// afterwards. Returns false only when the insert affects no rows.
        /// </summary>
        public bool ZapiszDoBazy()
        {
            using (SqlConnection con = new SqlConnection(ConnectionSQL.Connect.ConnectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                string checkFacility =
                    "SELECT DISTINCT ID AS Swiadczeniodawca_idx " + 
                    "FROM NFZ_Swiadczeniodawca " +
                    "WHERE kod_swiad= @KOD_SWIAD ";

                using (SqlCommand cmd = new SqlCommand(checkFacility, con))
                {
                    cmd.CommandType = CommandType.Text;
                    // The lookup encrypts Umowa.kod_swd and compares ciphertext, so it matches
                    // only if EncryptString gives the same output each time for the same code.
                    cmd.Parameters.Add("@KOD_SWIAD", SqlDbType.VarChar).Value = Encryption.EncryptString(Umowa.kod_swd);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();
                            Swiadczeniodawca_idx = reader.GetInt32Value("Swiadczeniodawca_idx");
                            return true;
                        }
                    }
                }
                // Runs only when the lookup found nothing. It sends KodSwiadHashed, which may be
                // the institute's stored code rather than the code used in the lookup above.
                using (SqlCommand command = new SqlCommand("usp_NFZ_SwiadczeniodawcaInsert ",con))
                {
                    command.CommandType = CommandType.StoredProcedure;

                    command.Parameters.AddWithValue("@institute_idx", ConnectionSQL.InstituteID);
                    command.Parameters.AddWithValue("@active", 1);
                    command.Parameters.AddWithValue("@kod_swiad", KodSwiadHashed);
                    command.Parameters.AddWithValue("@payer_idx", 6);
                    command.Parameters.Add("@Swiadczeniodawca_idx", SqlDbType.Int);
                    command.Parameters["@Swiadczeniodawca_idx"].Direction = ParameterDirection.Output;

                    // ExecuteNonQuery reports affected rows, so a zero count leaves
                    // Swiadczeniodawca_idx unchanged and signals failure.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        return false;
                    }
                    // The output parameter is read only after execution and is cast straight to
                    // int.
                    Swiadczeniodawca_idx = (int)command.Parameters["@Swiadczeniodawca_idx"].Value;

                }
                    
            }
            return true;
        }

        #region Properties

        public int InstituteIdx { get; set; }

        public int Active { get; set; }

        public int PayerIdx { get; set; }

        /// <summary>
        /// Every get decrypts and every set encrypts, so only ciphertext is ever held in
        /// KodSwiadHashed. InstituteName and Komunikacja below work the same way.
        /// </summary>
        public string KodSwiad {
            get
            {
                return Encryption.DecryptString(KodSwiadHashed);
            }
            set
            {
                KodSwiadHashed = Encryption.EncryptString(value);
            }
        }

        public string InstituteName
        {
            get
            {
                return Encryption.DecryptString(InstituteNameHashed);
            }
            set
            {
                InstituteNameHashed = Encryption.EncryptString(value);
            }
        }

        public string Komunikacja
        {
            get
            {
                return Encryption.DecryptString(KomunikacjaHashed);
            }
            set
            {
                KomunikacjaHashed = Encryption.EncryptString(value);
            }
        }
        #endregion

        #region Private fields 
        /// <summary>
        /// Hold the encrypted form written by the property setters or loaded from # columns and
        /// queries.
        /// </summary>
        private String KodSwiadHashed;
        private String InstituteNameHashed;
        private String KomunikacjaHashed;
        #endregion
    }
}
