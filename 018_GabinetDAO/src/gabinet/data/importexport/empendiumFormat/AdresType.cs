namespace gabinet.data.importexport.empendiumFormat
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class AdresType {
        
        private string ulicaField;
        
        private string nr_domuField;
        
        private string nr_lokaluField;
        
        private string kod_pocztowyField;
        
        private string miejscowoscField;
        
        private string panstwoField;
        
        private string panstwo_kodField;
        
        private string wojewodztwoField;
        
        private string wojewodztwo_kodField;
        
        private string powiatField;
        
        private string powiat_kodField;
        
        private string gminaField;
        
        private string terytField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nr_domu {
            get {
                return this.nr_domuField;
            }
            set {
                this.nr_domuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nr_lokalu {
            get {
                return this.nr_lokaluField;
            }
            set {
                this.nr_lokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kod_pocztowy {
            get {
                return this.kod_pocztowyField;
            }
            set {
                this.kod_pocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string panstwo {
            get {
                return this.panstwoField;
            }
            set {
                this.panstwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string panstwo_kod {
            get {
                return this.panstwo_kodField;
            }
            set {
                this.panstwo_kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wojewodztwo_kod {
            get {
                return this.wojewodztwo_kodField;
            }
            set {
                this.wojewodztwo_kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string powiat_kod {
            get {
                return this.powiat_kodField;
            }
            set {
                this.powiat_kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string teryt {
            get {
                return this.terytField;
            }
            set {
                this.terytField = value;
            }
        }
    }
}
