namespace gabinet.data.importexport.empendiumFormat
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class ReceptaType {
        
        private LekType[] lekiField;
        
        private bool nzField;
        
        private bool nzFieldSpecified;
        
        private bool ctField;
        
        private bool ctFieldSpecified;
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private string numerField;
        
        private string refundacjaField;
        
        private bool wydrukowanaField;
        
        private bool wydrukowanaFieldSpecified;
        
        private string uprawnionyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("lek", IsNullable=false)]
        public LekType[] leki {
            get {
                return this.lekiField;
            }
            set {
                this.lekiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nz {
            get {
                return this.nzField;
            }
            set {
                this.nzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nzSpecified {
            get {
                return this.nzFieldSpecified;
            }
            set {
                this.nzFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ct {
            get {
                return this.ctField;
            }
            set {
                this.ctField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctSpecified {
            get {
                return this.ctFieldSpecified;
            }
            set {
                this.ctFieldSpecified = value;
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
        public string numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string refundacja {
            get {
                return this.refundacjaField;
            }
            set {
                this.refundacjaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wydrukowana {
            get {
                return this.wydrukowanaField;
            }
            set {
                this.wydrukowanaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wydrukowanaSpecified {
            get {
                return this.wydrukowanaFieldSpecified;
            }
            set {
                this.wydrukowanaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uprawniony {
            get {
                return this.uprawnionyField;
            }
            set {
                this.uprawnionyField = value;
            }
        }
    }
}
