namespace gabinet.data.importexport.empendiumFormat {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    [System.Xml.Serialization.XmlRootAttribute("dane", Namespace="http://www.example.org/pacjent", IsNullable=false)]
    public partial class DaneType {
        
        private PacjentType[] dane_pacjentowField;
        
        private PacjentType[] dane_opiekunowField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("pacjent", IsNullable=false)]
        public PacjentType[] dane_pacjentow {
            get {
                return this.dane_pacjentowField;
            }
            set {
                this.dane_pacjentowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("pacjent", IsNullable=false)]
        public PacjentType[] dane_opiekunow {
            get {
                return this.dane_opiekunowField;
            }
            set {
                this.dane_opiekunowField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class PacjentType {
        
        private AdresType adresField;
        
        private AdresType adres_korespField;
        
        private MiejscePracyType[] miejsca_pracyField;
        
        private DaneEwidencyjneType dane_ewidencyjneField;
        
        private UprawnienieDodatkType uprawnienia_dodatkField;
        
        private OkolicznoscType[] choroby_przewlekleField;
        
        private DaneMedyczneType dane_medyczneField;
        
        private string notatkaField;
        
        private UpowaznienieType[] upowaznieniaField;
        
        private UprawnienieType[] uprawnieniaField;
        
        private DeklaracjaType[] deklaracjeField;
        
        private WizytaType[] wizytyField;
        
        private PlikType[] dokumentyField;
        
        private string imieField;
        
        private string nazwiskoField;
        
        private string peselField;
        
        private bool noworodekField;

        private bool noworodekFieldSpecified;
        
        private string plecField;
        
        private string plec_kodField;
        
        private string nazwisko_rodoweField;
        
        private System.DateTime data_urodzeniaField;

        private bool data_urodzeniaFieldSpecified;
        
        private string miejsce_urodzeniaField;
        
        private System.DateTime data_zgonuField;

        private bool data_zgonuFieldSpecified;
        
        private string grupa_krwiField;
        
        private string imie_matkiField;
        
        private string imie_ojcaField;
        
        private string telefonField;
        
        private string telefon_komField;
        
        private string emailField;
        
        private string warunki_zycioweField;
        
        private bool aktywnyField;

        private bool aktywnyFieldSpecified;
        
        private int idField;

        private bool idFieldSpecified;
        
        private string nr_kartotekiField;
        
        /// <remarks/>
        public AdresType adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        public AdresType adres_koresp {
            get {
                return this.adres_korespField;
            }
            set {
                this.adres_korespField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("pracodawca", IsNullable=false)]
        public MiejscePracyType[] miejsca_pracy {
            get {
                return this.miejsca_pracyField;
            }
            set {
                this.miejsca_pracyField = value;
            }
        }
        
        /// <remarks/>
        public DaneEwidencyjneType dane_ewidencyjne {
            get {
                return this.dane_ewidencyjneField;
            }
            set {
                this.dane_ewidencyjneField = value;
            }
        }
        
        /// <remarks/>
        public UprawnienieDodatkType uprawnienia_dodatk {
            get {
                return this.uprawnienia_dodatkField;
            }
            set {
                this.uprawnienia_dodatkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("okolicznosc", IsNullable=false)]
        public OkolicznoscType[] choroby_przewlekle {
            get {
                return this.choroby_przewlekleField;
            }
            set {
                this.choroby_przewlekleField = value;
            }
        }
        
        /// <remarks/>
        public DaneMedyczneType dane_medyczne {
            get {
                return this.dane_medyczneField;
            }
            set {
                this.dane_medyczneField = value;
            }
        }
        
        /// <remarks/>
        public string notatka {
            get {
                return this.notatkaField;
            }
            set {
                this.notatkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("upowaznienie", IsNullable=false)]
        public UpowaznienieType[] upowaznienia {
            get {
                return this.upowaznieniaField;
            }
            set {
                this.upowaznieniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("uprawnienie", IsNullable=false)]
        public UprawnienieType[] uprawnienia {
            get {
                return this.uprawnieniaField;
            }
            set {
                this.uprawnieniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("deklaracja", IsNullable=false)]
        public DeklaracjaType[] deklaracje {
            get {
                return this.deklaracjeField;
            }
            set {
                this.deklaracjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("wizyta", IsNullable=false)]
        public WizytaType[] wizyty {
            get {
                return this.wizytyField;
            }
            set {
                this.wizytyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("plik", IsNullable=false)]
        public PlikType[] dokumenty {
            get {
                return this.dokumentyField;
            }
            set {
                this.dokumentyField = value;
            }
        }
        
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
        public bool noworodek {
            get {
                return this.noworodekField;
            }
            set {
                this.noworodekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noworodekSpecified {
            get {
                return this.noworodekFieldSpecified;
            }
            set {
                this.noworodekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string plec {
            get {
                return this.plecField;
            }
            set {
                this.plecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string plec_kod {
            get {
                return this.plec_kodField;
            }
            set {
                this.plec_kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwisko_rodowe {
            get {
                return this.nazwisko_rodoweField;
            }
            set {
                this.nazwisko_rodoweField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime data_urodzenia {
            get {
                return this.data_urodzeniaField;
            }
            set {
                this.data_urodzeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_urodzeniaSpecified {
            get {
                return this.data_urodzeniaFieldSpecified;
            }
            set {
                this.data_urodzeniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string miejsce_urodzenia {
            get {
                return this.miejsce_urodzeniaField;
            }
            set {
                this.miejsce_urodzeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime data_zgonu {
            get {
                return this.data_zgonuField;
            }
            set {
                this.data_zgonuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_zgonuSpecified {
            get {
                return this.data_zgonuFieldSpecified;
            }
            set {
                this.data_zgonuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string grupa_krwi {
            get {
                return this.grupa_krwiField;
            }
            set {
                this.grupa_krwiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imie_matki {
            get {
                return this.imie_matkiField;
            }
            set {
                this.imie_matkiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imie_ojca {
            get {
                return this.imie_ojcaField;
            }
            set {
                this.imie_ojcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string telefon_kom {
            get {
                return this.telefon_komField;
            }
            set {
                this.telefon_komField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string warunki_zyciowe {
            get {
                return this.warunki_zycioweField;
            }
            set {
                this.warunki_zycioweField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool aktywny {
            get {
                return this.aktywnyField;
            }
            set {
                this.aktywnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aktywnySpecified {
            get {
                return this.aktywnyFieldSpecified;
            }
            set {
                this.aktywnyFieldSpecified = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nr_kartoteki {
            get {
                return this.nr_kartotekiField;
            }
            set {
                this.nr_kartotekiField = value;
            }
        }
    }
}
