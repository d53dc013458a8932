namespace gabinet.data.importexport.empendiumFormat
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class Icd10Type {
        
        private string kodField;
        
        private string nazwaField;
        
        private string informacjeField;
        
        private bool podejrzenieField;
        
        private bool podejrzenieFieldSpecified;
        
        private string typ_nazwaField;
        
        private string typ_kodField;
        
        private System.DateTime data_rozpoznaniaField;
        
        private bool data_rozpoznaniaFieldSpecified;
        
        private System.DateTime data_wyleczeniaField;
        
        private bool data_wyleczeniaFieldSpecified;
        
        private int typ_idField;
        
        private bool typ_idFieldSpecified;
        
        private bool glowneField;
        
        private bool glowneFieldSpecified;
        
        private bool wspolistniejaceField;
        
        private bool wspolistniejaceFieldSpecified;
        
        private long visitIcdIDField;
        
        private bool visitIcdIDFieldSpecified;
        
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
        public string informacje {
            get {
                return this.informacjeField;
            }
            set {
                this.informacjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool podejrzenie {
            get {
                return this.podejrzenieField;
            }
            set {
                this.podejrzenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool podejrzenieSpecified {
            get {
                return this.podejrzenieFieldSpecified;
            }
            set {
                this.podejrzenieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ_nazwa {
            get {
                return this.typ_nazwaField;
            }
            set {
                this.typ_nazwaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ_kod {
            get {
                return this.typ_kodField;
            }
            set {
                this.typ_kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime data_rozpoznania {
            get {
                return this.data_rozpoznaniaField;
            }
            set {
                this.data_rozpoznaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_rozpoznaniaSpecified {
            get {
                return this.data_rozpoznaniaFieldSpecified;
            }
            set {
                this.data_rozpoznaniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime data_wyleczenia {
            get {
                return this.data_wyleczeniaField;
            }
            set {
                this.data_wyleczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_wyleczeniaSpecified {
            get {
                return this.data_wyleczeniaFieldSpecified;
            }
            set {
                this.data_wyleczeniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int typ_id {
            get {
                return this.typ_idField;
            }
            set {
                this.typ_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typ_idSpecified {
            get {
                return this.typ_idFieldSpecified;
            }
            set {
                this.typ_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool glowne {
            get {
                return this.glowneField;
            }
            set {
                this.glowneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool glowneSpecified {
            get {
                return this.glowneFieldSpecified;
            }
            set {
                this.glowneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wspolistniejace {
            get {
                return this.wspolistniejaceField;
            }
            set {
                this.wspolistniejaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wspolistniejaceSpecified {
            get {
                return this.wspolistniejaceFieldSpecified;
            }
            set {
                this.wspolistniejaceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long visitIcdID {
            get {
                return this.visitIcdIDField;
            }
            set {
                this.visitIcdIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visitIcdIDSpecified {
            get {
                return this.visitIcdIDFieldSpecified;
            }
            set {
                this.visitIcdIDFieldSpecified = value;
            }
        }
    }
}
