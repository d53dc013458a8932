/*
 * Loads everything stored for one visit in a single stored-procedure call and turns it into
 * in-memory objects. The Wizyta constructor fills a DataSet from the database and closes the
 * connection. It then reads the five result sets by position into five typed lists, with each row
 * handed to the matching class's reader constructor. Sesja and Zestaw copy named columns from the
 * current reader row into their properties. NfzSlownikiProduktow only holds two product lists and
 * a Gruper flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using AlneLin.Data;
using BelraVik;
using NFZ;

namespace NFZWizyta
{
    /// <summary>
    /// Aggregate for one visit, whose lists are all filled by the constructor and are public, so
    /// callers may read or change them afterwards.
    /// </summary>
    public class Wizyta
    {
        public int Id;
        /// <summary>
        /// Each list is filled from one result set in a fixed position: zestaw from table 0,
        /// swiadczenie from 1, rozliczenie from 2, procedura from 3 and sesja from 4.
        /// </summary>
        public List<Zestaw> zestawList = new List<Zestaw>();
        public List<Swiadczenie> swiadczenieList = new List<Swiadczenie>();
        public List<Rozliczenie> rozliczenieList = new List<Rozliczenie>();
        public List<Procedura> proceduraList = new List<Procedura>();
        public List<Sesja> sesjaList = new List<Sesja>();

        public Wizyta( int wizytaId )
        {
            this.Id = wizytaId;

            // The DataSet keeps the results after the connection closes, so the rows below are
            // read with no open connection.
            DataSet tables = new DataSet();
            using (SqlConnection connection = new SqlConnection( BelraVik.ConnectionSQL.Connect.ConnectionString ))
            {
                // A new SqlConnection starts closed, so this check always opens it here.
                if (connection.State != ConnectionState.Open)
                    connection.Open();

                using (SqlCommand command = new SqlCommand( "usp_NFZ_RozliczenieSelectDetails", connection ))
                {
                command.CommandType = CommandType.StoredProcedure;

                // The id is passed as a parameter, not concatenated into SQL text.
                command.Parameters.AddWithValue("@visit_id", wizytaId);

                SqlDataAdapter adapter = new SqlDataAdapter( command );
                // Fill adds one DataTable per result set, in the order the procedure returns them.
                // The positional indexes below rely on that order.
                adapter.Fill( tables );
                adapter.Dispose();
                }
            }

            // Tables[0] through Tables[4] must exist. If the procedure returns fewer than five
            // result sets, the indexer throws and the constructor fails partway, with earlier
            // lists already filled.
            using (DataTableReader reader = tables.Tables[0].CreateDataReader())
            {
                // Read advances one row at a time. An empty result set adds nothing and leaves
                // that list empty rather than null.
                while (reader.Read())
                    this.zestawList.Add( new Zestaw( reader ) );
            }

            using (DataTableReader reader = tables.Tables[1].CreateDataReader())
            {
                while (reader.Read())
                    this.swiadczenieList.Add( new Swiadczenie( reader ) );
            }

            using (DataTableReader reader = tables.Tables[2].CreateDataReader())
            {
                while (reader.Read())
                    this.rozliczenieList.Add( new Rozliczenie( reader ) );
            }

            using (DataTableReader reader = tables.Tables[3].CreateDataReader())
            {
                while (reader.Read())
                    this.proceduraList.Add( new Procedura( reader ) );
            }

            using (DataTableReader reader = tables.Tables[4].CreateDataReader())
            {
                while (reader.Read())
                    this.sesjaList.Add( new Sesja( reader ) );
            }
        }
    }

    /// <summary>
    /// One session row of a visit, with a type and a from/to time range.
    /// </summary>
    public class Sesja
    {
        private string typ;

        public string Typ
        {
            get { return this.typ; }
            set { this.typ = value; }
        }
        private DateTime dataOd;

        public DateTime DataOd
        {
            get { return this.dataOd; }
            set { this.dataOd = value; }
        }
        private DateTime dataDo;

        public DateTime DataDo
        {
            get { return this.dataDo; }
            set { this.dataDo = value; }
        }

        /// <summary>
        /// Reads the reader's current row, so it must be called only after Read has returned true.
        /// Here that happens in the Wizyta constructor's loop over table 4.
        /// </summary>
        public Sesja( DataTableReader reader )
        {
            this.Typ    = reader.GetStringValue("TYP");
            this.DataOd = reader.GetDateTimeValue("DATA_OD");
            this.DataDo = reader.GetDateTimeValue("DATA_DO");
        }
    }

    /// <summary>
    /// Holds contract-product and unit-product lists for a patient, staff cell and visit time.
    /// </summary>
    public class NfzSlownikiProduktow
    {
        private bool gruper;

        public bool Gruper
        {
            get { return this.gruper; }
            set { this.gruper = value; }
        }



        /// <summary>
        /// Both lists start empty and nothing in this class adds to them, so any content comes from
        /// callers.
        /// </summary>
        public List<NFZ.ProduktKontraktowy> produktKontraktowyList = new List<ProduktKontraktowy>();
        public List<NFZ.ProduktJednostkowy> produktJednostkowyList = new List<ProduktJednostkowy>();

        public NfzSlownikiProduktow( int pacjent_idx, int staff_cell_id, DateTime visit_time )
        {
            // Gruper is always false after construction.
            Gruper = false;
        }
    }

    /// <summary>
    /// One row of the visit's first result set, holding ids, version numbers, timestamps and status
    /// codes.
    /// </summary>
    public class Zestaw
    {
        private int zestaw_id;

        public int Zestaw_id
        {
            get { return this.zestaw_id; }
            set { this.zestaw_id = value; }
        }
        private int visit_idx;

        public int Visit_idx
        {
            get { return this.visit_idx; }
            set { this.visit_idx = value; }
        }
        private int patient_id;

        public int Patient_id
        {
            get { return this.patient_id; }
            set { this.patient_id = value; }
        }
        private int inst_id;

        public int Inst_id
        {
            get { return this.inst_id; }
            set { this.inst_id = value; }
        }
        private int nr_wersji;

        public int Nr_wersji
        {
            get { return this.nr_wersji; }
            set { this.nr_wersji = value; }
        }
        private int nr_wersji_exp;

        public int Nr_wersji_exp
        {
            get { return this.nr_wersji_exp; }
            set { this.nr_wersji_exp = value; }
        }
        private int nr_wersji_rozl;

        public int Nr_wersji_rozl
        {
            get { return this.nr_wersji_rozl; }
            set { this.nr_wersji_rozl = value; }
        }
        private int nr_wersji_rozl_exp;

        public int Nr_wersji_rozl_exp
        {
            get { return this.nr_wersji_rozl_exp; }
            set { this.nr_wersji_rozl_exp = value; }
        }
        private string typ;

        public string Typ
        {
            get { return this.typ; }
            set { this.typ = value; }
        }
        private string usun;

        public string Usun
        {
            get { return this.usun; }
            set { this.usun = value; }
        }
        private DateTime mom_wprow;

        public DateTime Mom_wprow
        {
            get { return this.mom_wprow; }
            set { this.mom_wprow = value; }
        }
        private DateTime mom_modyf;

        public DateTime Mom_modyf
        {
            get { return this.mom_modyf; }
            set { this.mom_modyf = value; }
        }
        private string swiad_ratuj_zycie;

        public string Swiad_ratuj_zycie
        {
            get { return this.swiad_ratuj_zycie; }
            set { this.swiad_ratuj_zycie = value; }
        }
        private int charakter;

        public int Charakter
        {
            get { return this.charakter; }
            set { this.charakter = value; }
        }
        private string osoba_id;

        public string Osoba_id
        {
            get { return this.osoba_id; }
            set { this.osoba_id = value; }
        }
        private string osoba_typ;

        public string Osoba_typ
        {
            get { return this.osoba_typ; }
            set { this.osoba_typ = value; }
        }
        private string typ_id;

        public string Typ_id
        {
            get { return this.typ_id; }
            set { this.typ_id = value; }
        }
        private int referal_idx;

        public int Referal_idx
        {
            get { return this.referal_idx; }
            set { this.referal_idx = value; }
        }
        private int staff_idx;

        public int Staff_idx
        {
            get { return this.staff_idx; }
            set { this.staff_idx = value; }
        }
        private int status_zest;

        public int Status_zest
        {
            get { return this.status_zest; }
            set { this.status_zest = value; }
        }
        /// <summary>
        /// Not set by the reader constructor, so it stays null unless a caller assigns it.
        /// </summary>
        private NFZ.Komorka komorka;

        public NFZ.Komorka Komorka
        {
            get { return this.komorka; }
            set { this.komorka = value; }
        }

        /// <summary>
        /// Maps the current row by column name, so column order in the result set does not matter
        /// but each listed name must be present. Komorka is not read here.
        /// </summary>
        public Zestaw( DataTableReader reader )
        {
            this.Zestaw_id             = reader.GetInt32Value("ID");
            this.Visit_idx             = reader.GetInt32Value("VISIT_IDX");
            this.Inst_id               = reader.GetInt32Value("ID_INST");
            this.Patient_id            = reader.GetInt32Value("PATIENT_IDX");
            this.Nr_wersji             = reader.GetInt32Value("NR_WERSJI");
            this.Nr_wersji_exp         = reader.GetInt32Value("NR_WERSJI_EXP");
            this.Nr_wersji_rozl        = reader.GetInt32Value("NR_WERSJI_ROZL");
            this.Nr_wersji_rozl_exp    = reader.GetInt32Value("NR_WERSJI_ROZL_EXP");
            this.Typ                   = reader.GetStringValue("TYP");
            this.Usun                  = reader.GetStringValue("USUN");
            this.Mom_wprow             = reader.GetDateTimeValue("MOM_WPROW");
            this.Mom_modyf             = reader.GetDateTimeValue("MOM_MODYF");
            this.Swiad_ratuj_zycie     = reader.GetStringValue("SWIAD_RATUJ_ZYCIE");
            this.Charakter             = reader.GetInt32Value("CHARAKTER");
            this.Osoba_id              = reader.GetStringValue("ID_OSOBY");
            this.Osoba_typ             = reader.GetStringValue("TYP_OSOBY");
            this.Typ_id                = reader.GetStringValue("TYP_ID");
            this.Referal_idx           = reader.GetInt32Value("REFERAL_IDX");
            this.Staff_idx             = reader.GetInt32Value("STAFF_IDX");
            this.Status_zest           = reader.GetInt32Value("STATUS_ZEST");
        }

        public Zestaw( int zestawId )
        {
        }
    }
}
