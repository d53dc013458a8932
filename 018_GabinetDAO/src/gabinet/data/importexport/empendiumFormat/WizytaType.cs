namespace gabinet.data.importexport.empendiumFormat
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class NotatkaGlosowaType {
        
        private string opisField;
        
        private string dodana_przezField;
        
        private System.DateTime dodanyField;
        
        private bool dodanyFieldSpecified;
        
        private bool tlumaczonyField;
        
        private bool tlumaczonyFieldSpecified;
        
        private bool waveField;
        
        private bool waveFieldSpecified;
        
        private string nazwaField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nazwa_plikuField;
        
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
        public string dodana_przez {
            get {
                return this.dodana_przezField;
            }
            set {
                this.dodana_przezField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dodany {
            get {
                return this.dodanyField;
            }
            set {
                this.dodanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dodanySpecified {
            get {
                return this.dodanyFieldSpecified;
            }
            set {
                this.dodanyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tlumaczony {
            get {
                return this.tlumaczonyField;
            }
            set {
                this.tlumaczonyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tlumaczonySpecified {
            get {
                return this.tlumaczonyFieldSpecified;
            }
            set {
                this.tlumaczonyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wave {
            get {
                return this.waveField;
            }
            set {
                this.waveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool waveSpecified {
            get {
                return this.waveFieldSpecified;
            }
            set {
                this.waveFieldSpecified = value;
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
        public string nazwa_pliku {
            get {
                return this.nazwa_plikuField;
            }
            set {
                this.nazwa_plikuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class BadaniaFizykalneType {
        
        private string notatkaField;
        
        private float wagaField;
        
        private bool wagaFieldSpecified;
        
        private float wzrostField;
        
        private bool wzrostFieldSpecified;
        
        private int tetnoField;
        
        private bool tetnoFieldSpecified;
        
        private float temperaturaField;
        
        private bool temperaturaFieldSpecified;
        
        private int cisnienie1Field;
        
        private bool cisnienie1FieldSpecified;
        
        private int cisnienie2Field;
        
        private bool cisnienie2FieldSpecified;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float waga {
            get {
                return this.wagaField;
            }
            set {
                this.wagaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wagaSpecified {
            get {
                return this.wagaFieldSpecified;
            }
            set {
                this.wagaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float wzrost {
            get {
                return this.wzrostField;
            }
            set {
                this.wzrostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wzrostSpecified {
            get {
                return this.wzrostFieldSpecified;
            }
            set {
                this.wzrostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tetno {
            get {
                return this.tetnoField;
            }
            set {
                this.tetnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tetnoSpecified {
            get {
                return this.tetnoFieldSpecified;
            }
            set {
                this.tetnoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float temperatura {
            get {
                return this.temperaturaField;
            }
            set {
                this.temperaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temperaturaSpecified {
            get {
                return this.temperaturaFieldSpecified;
            }
            set {
                this.temperaturaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int cisnienie1 {
            get {
                return this.cisnienie1Field;
            }
            set {
                this.cisnienie1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cisnienie1Specified {
            get {
                return this.cisnienie1FieldSpecified;
            }
            set {
                this.cisnienie1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int cisnienie2 {
            get {
                return this.cisnienie2Field;
            }
            set {
                this.cisnienie2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cisnienie2Specified {
            get {
                return this.cisnienie2FieldSpecified;
            }
            set {
                this.cisnienie2FieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class WizytaType {
        
        private PersonelType personelField;
        
        private Icd10Type[] icd10sField;
        
        private string zaleceniaField;
        
        private Icd9Type[] proceduryField;
        
        private BadaniaFizykalneType badania_fizykalneField;

        private string wywiadField;
        
        private PlikType[] plikiField;
        
        private BadaniaType badaniaField;
        
        private string zabiegiField;
        
        private NotatkaGlosowaType[] notatki_glosoweField;
        
        private ReceptaType[] receptyField;
        
        private System.DateTime data_odField;
        
        private bool data_odFieldSpecified;
        
        private System.DateTime data_doField;
        
        private bool data_doFieldSpecified;
        
        private string typField;
        
        private string komorkaField;
        
        private bool zamknietaField;
        
        private bool zamknietaFieldSpecified;
        
        /// <remarks/>
        public PersonelType personel {
            get {
                return this.personelField;
            }
            set {
                this.personelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("icd10", IsNullable=false)]
        public Icd10Type[] icd10s {
            get {
                return this.icd10sField;
            }
            set {
                this.icd10sField = value;
            }
        }
        
        /// <remarks/>
        public string zalecenia {
            get {
                return this.zaleceniaField;
            }
            set {
                this.zaleceniaField = value;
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
        public BadaniaFizykalneType badania_fizykalne {
            get {
                return this.badania_fizykalneField;
            }
            set {
                this.badania_fizykalneField = value;
            }
        }
        
        /// <remarks/>
        public string wywiad {
            get {
                return this.wywiadField;
            }
            set {
                this.wywiadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("plik", IsNullable=false)]
        public PlikType[] pliki {
            get {
                return this.plikiField;
            }
            set {
                this.plikiField = value;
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
        public string zabiegi {
            get {
                return this.zabiegiField;
            }
            set {
                this.zabiegiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("notatka", IsNullable=false)]
        public NotatkaGlosowaType[] notatki_glosowe {
            get {
                return this.notatki_glosoweField;
            }
            set {
                this.notatki_glosoweField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("recepta", IsNullable=false)]
        public ReceptaType[] recepty {
            get {
                return this.receptyField;
            }
            set {
                this.receptyField = value;
            }
        }
        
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
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string komorka {
            get {
                return this.komorkaField;
            }
            set {
                this.komorkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zamknieta {
            get {
                return this.zamknietaField;
            }
            set {
                this.zamknietaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zamknietaSpecified {
            get {
                return this.zamknietaFieldSpecified;
            }
            set {
                this.zamknietaFieldSpecified = value;
            }
        }
    }
}
