namespace gabinet.data.importexport.empendiumFormat {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class HospitalizacjaType {
        
        private System.DateTime data_odField;
        
        private bool data_odFieldSpecified;
        
        private System.DateTime data_doField;
        
        private bool data_doFieldSpecified;
        
        private string rozpoznanieField;
        
        private string oddzialField;
        
        private bool spaField;
        
        private bool spaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime data_od {
            get {
                return this.data_odField;
            }
            set {
                this.data_odField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_odSpecified {
            get {
                return this.data_odFieldSpecified;
            }
            set {
                this.data_odFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime data_do {
            get {
                return this.data_doField;
            }
            set {
                this.data_doField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_doSpecified {
            get {
                return this.data_doFieldSpecified;
            }
            set {
                this.data_doFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rozpoznanie {
            get {
                return this.rozpoznanieField;
            }
            set {
                this.rozpoznanieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oddzial {
            get {
                return this.oddzialField;
            }
            set {
                this.oddzialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool spa {
            get {
                return this.spaField;
            }
            set {
                this.spaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaSpecified {
            get {
                return this.spaFieldSpecified;
            }
            set {
                this.spaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class KonsultacjaType {
        
        private string opisField;
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private string specjalnoscField;
        
        /// <remarks/>
        public string opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified {
            get {
                return this.dataFieldSpecified;
            }
            set {
                this.dataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string specjalnosc {
            get {
                return this.specjalnoscField;
            }
            set {
                this.specjalnoscField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class UczulenieType {
        
        private string nazwaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class DaneMedyczneType {
        
        private Icd10Type[] choroby_przewlekleField;
        
        private Icd10Type[] choroby_przebyteField;
        
        private Icd10Type[] choroby_rodzinyField;
        
        private Icd9Type[] proceduryField;
        
        private LekType[] lista_lekowField;
        
        private LekType[] historia_lekowField;
        
        private BadaniaType badaniaField;
        
        private UczulenieType[] uczuleniaField;
        
        private KonsultacjaType[] konsultacjeField;
        
        private HospitalizacjaType[] hospitalizacjeField;
        
        private SkierowanieType[] skierowaniaField;
        
        private NalogType[] nalogiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("icd10", IsNullable=false)]
        public Icd10Type[] choroby_przewlekle {
            get {
                return this.choroby_przewlekleField;
            }
            set {
                this.choroby_przewlekleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("icd10", IsNullable=false)]
        public Icd10Type[] choroby_przebyte {
            get {
                return this.choroby_przebyteField;
            }
            set {
                this.choroby_przebyteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("icd10", IsNullable=false)]
        public Icd10Type[] choroby_rodziny {
            get {
                return this.choroby_rodzinyField;
            }
            set {
                this.choroby_rodzinyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("icd9", IsNullable=false)]
        public Icd9Type[] procedury {
            get {
                return this.proceduryField;
            }
            set {
                this.proceduryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("lek", IsNullable=false)]
        public LekType[] lista_lekow {
            get {
                return this.lista_lekowField;
            }
            set {
                this.lista_lekowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("lek", IsNullable=false)]
        public LekType[] historia_lekow {
            get {
                return this.historia_lekowField;
            }
            set {
                this.historia_lekowField = value;
            }
        }
        
        /// <remarks/>
        public BadaniaType badania {
            get {
                return this.badaniaField;
            }
            set {
                this.badaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("uczulenie", IsNullable=false)]
        public UczulenieType[] uczulenia {
            get {
                return this.uczuleniaField;
            }
            set {
                this.uczuleniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("konsultacja", IsNullable=false)]
        public KonsultacjaType[] konsultacje {
            get {
                return this.konsultacjeField;
            }
            set {
                this.konsultacjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("hospitalizacja", IsNullable=false)]
        public HospitalizacjaType[] hospitalizacje {
            get {
                return this.hospitalizacjeField;
            }
            set {
                this.hospitalizacjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("skierowanie", IsNullable=false)]
        public SkierowanieType[] skierowania {
            get {
                return this.skierowaniaField;
            }
            set {
                this.skierowaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("nalog", IsNullable=false)]
        public NalogType[] nalogi
        {
            get {
                return this.nalogiField;
            }
            set {
                this.nalogiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class OkolicznoscType {
        
        private string nazwaField;
        
        private System.DateTime data_doField;
        
        private bool data_doFieldSpecified;
        
        private int okolicznosc_idField;
        
        private bool okolicznosc_idFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime data_do {
            get {
                return this.data_doField;
            }
            set {
                this.data_doField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_doSpecified {
            get {
                return this.data_doFieldSpecified;
            }
            set {
                this.data_doFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int okolicznosc_id {
            get {
                return this.okolicznosc_idField;
            }
            set {
                this.okolicznosc_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool okolicznosc_idSpecified {
            get {
                return this.okolicznosc_idFieldSpecified;
            }
            set {
                this.okolicznosc_idFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class UprawnienieDodatkType {
        
        private string kodField;
        
        private string nazwaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class OpiekunType {
        
        private string imieField;
        
        private string nazwiskoField;
        
        private string peselField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imie {
            get {
                return this.imieField;
            }
            set {
                this.imieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pesel {
            get {
                return this.peselField;
            }
            set {
                this.peselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class DokumentType {
        
        private string kodField;
        
        private string nazwaField;
        
        private string wartoscField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class DaneEwidencyjneType {
        
        private DokumentType dokumentField;
        
        private OpiekunType opiekunField;
        
        private string stan_cywilnyField;
        
        private int stan_cywilny_idField;
        
        private bool stan_cywilny_idFieldSpecified;
        
        private int ilosc_dzieciField;
        
        private bool ilosc_dzieciFieldSpecified;
        
        private string wyksztalcenieField;
        
        private int wyksztalcenie_idField;
        
        private bool wyksztalcenie_idFieldSpecified;
        
        private string nipField;
        
        /// <remarks/>
        public DokumentType dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
        
        /// <remarks/>
        public OpiekunType opiekun {
            get {
                return this.opiekunField;
            }
            set {
                this.opiekunField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stan_cywilny {
            get {
                return this.stan_cywilnyField;
            }
            set {
                this.stan_cywilnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int stan_cywilny_id {
            get {
                return this.stan_cywilny_idField;
            }
            set {
                this.stan_cywilny_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stan_cywilny_idSpecified {
            get {
                return this.stan_cywilny_idFieldSpecified;
            }
            set {
                this.stan_cywilny_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ilosc_dzieci {
            get {
                return this.ilosc_dzieciField;
            }
            set {
                this.ilosc_dzieciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ilosc_dzieciSpecified {
            get {
                return this.ilosc_dzieciFieldSpecified;
            }
            set {
                this.ilosc_dzieciFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wyksztalcenie {
            get {
                return this.wyksztalcenieField;
            }
            set {
                this.wyksztalcenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wyksztalcenie_id {
            get {
                return this.wyksztalcenie_idField;
            }
            set {
                this.wyksztalcenie_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wyksztalcenie_idSpecified {
            get {
                return this.wyksztalcenie_idFieldSpecified;
            }
            set {
                this.wyksztalcenie_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nip {
            get {
                return this.nipField;
            }
            set {
                this.nipField = value;
            }
        }
    }    

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	public partial class MiejscePracyType {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwa {
			get; set;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nip {
			get; set;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string adres {
			get; set;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string pesel {
			get; set;
		}
	}
}
