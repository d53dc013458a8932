namespace gabinet.data.importexport.empendiumFormat
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
    public partial class LekType {
        
        private SubstancjaType[] skladnikiField;
        
        private string nazwaField;
        
        private string dawkaField;
        
        private string dawkowanieField;
        
        private string postacField;
        
        private string opakowanieField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string lagField;
        
        private bool rpwField;
        
        private bool rpwFieldSpecified;
        
        private bool lzField;
        
        private bool lzFieldSpecified;
        
        private bool psychotropField;
        
        private bool psychotropFieldSpecified;
        
        private bool jeden_na_recepcieField;
        
        private bool jeden_na_recepcieFieldSpecified;
        
        private bool recepturowyField;
        
        private bool recepturowyFieldSpecified;
        
        private string lekarzField;
        
        private System.DateTime data_wizytyField;
        
        private bool data_wizytyFieldSpecified;

        private long id_prescriptionItemField;

        private bool id_prescriptionItemFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("substancja", IsNullable=false)]
        public SubstancjaType[] skladniki {
            get {
                return this.skladnikiField;
            }
            set {
                this.skladnikiField = value;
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
        public string dawka {
            get {
                return this.dawkaField;
            }
            set {
                this.dawkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dawkowanie {
            get {
                return this.dawkowanieField;
            }
            set {
                this.dawkowanieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postac {
            get {
                return this.postacField;
            }
            set {
                this.postacField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string opakowanie {
            get {
                return this.opakowanieField;
            }
            set {
                this.opakowanieField = value;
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
        public string lag {
            get {
                return this.lagField;
            }
            set {
                this.lagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rpw {
            get {
                return this.rpwField;
            }
            set {
                this.rpwField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rpwSpecified {
            get {
                return this.rpwFieldSpecified;
            }
            set {
                this.rpwFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lz {
            get {
                return this.lzField;
            }
            set {
                this.lzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lzSpecified {
            get {
                return this.lzFieldSpecified;
            }
            set {
                this.lzFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool psychotrop {
            get {
                return this.psychotropField;
            }
            set {
                this.psychotropField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool psychotropSpecified {
            get {
                return this.psychotropFieldSpecified;
            }
            set {
                this.psychotropFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool jeden_na_recepcie {
            get {
                return this.jeden_na_recepcieField;
            }
            set {
                this.jeden_na_recepcieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jeden_na_recepcieSpecified {
            get {
                return this.jeden_na_recepcieFieldSpecified;
            }
            set {
                this.jeden_na_recepcieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool recepturowy {
            get {
                return this.recepturowyField;
            }
            set {
                this.recepturowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recepturowySpecified {
            get {
                return this.recepturowyFieldSpecified;
            }
            set {
                this.recepturowyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lekarz {
            get {
                return this.lekarzField;
            }
            set {
                this.lekarzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime data_wizyty {
            get {
                return this.data_wizytyField;
            }
            set {
                this.data_wizytyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_wizytySpecified {
            get {
                return this.data_wizytyFieldSpecified;
            }
            set {
                this.data_wizytyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long id_prescriptionItem {
            get {
                return this.id_prescriptionItemField;
            }
            set {
                this.id_prescriptionItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool id_prescriptionItemSpecified {
            get {
                return this.id_prescriptionItemFieldSpecified;
            }
            set {
                this.id_prescriptionItemFieldSpecified = value;
            }
        }
    }
}
