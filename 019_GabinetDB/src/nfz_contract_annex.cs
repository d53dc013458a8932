namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_annex")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class nfz_contract_annex : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_contract_annex Createnfz_contract_annex(int id, string code, global::System.DateTime date, global::System.DateTime date_from, global::System.DateTime date_to)
        {
            nfz_contract_annex nfz_contract_annex = new nfz_contract_annex();
            nfz_contract_annex.id = id;
            nfz_contract_annex.code = code;
            nfz_contract_annex.date = date;
            nfz_contract_annex.date_from = date_from;
            nfz_contract_annex.date_to = date_to;
            return nfz_contract_annex;
        }

        #region Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private int _id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string code
        {
            get
            {
                return _code;
            }
            set
            {
                this.ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        private string _code;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string contract_alternative_code
        {
            get
            {
                return _contract_alternative_code;
            }
            set
            {
                this.ReportPropertyChanging("contract_alternative_code");
                _contract_alternative_code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("contract_alternative_code");
            }
        }
        private string _contract_alternative_code;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime date
        {
            get
            {
                return _date;
            }
            set
            {
                this.ReportPropertyChanging("date");
                _date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date");
            }
        }
        private global::System.DateTime _date;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime date_from
        {
            get
            {
                return _date_from;
            }
            set
            {
                this.ReportPropertyChanging("date_from");
                _date_from = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_from");
            }
        }
        private global::System.DateTime _date_from;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime date_to
        {
            get
            {
                return _date_to;
            }
            set
            {
                this.ReportPropertyChanging("date_to");
                _date_to = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_to");
            }
        }
        private global::System.DateTime _date_to;

        #endregion

    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_annex_nfz_contract", "nfz_contract")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_contract nfz_contract
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_contract_annex_nfz_contract", "nfz_contract").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_contract_annex_nfz_contract", "nfz_contract").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_contract> nfz_contractReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_contract_annex_nfz_contract", "nfz_contract");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract>("gabonetModel.FK_nfz_contract_annex_nfz_contract", "nfz_contract", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_data")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_contract_data nfz_contract_data
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_data").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_data").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_contract_data> nfz_contract_dataReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_data");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_data", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_annex_nfz_contract_input", "nfz_contract_input")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_contract_input nfz_contract_input
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_contract_annex_nfz_contract_input", "nfz_contract_input").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_contract_annex_nfz_contract_input", "nfz_contract_input").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_contract_input> nfz_contract_inputReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_contract_annex_nfz_contract_input", "nfz_contract_input");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_contract_annex_nfz_contract_input", "nfz_contract_input", value);
                }
            }
        }
    }
}
