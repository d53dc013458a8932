using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace GabinetDB
{
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice_template_contract_positions_corresponding_institute")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_invoice_template_contract_positions_corresponding_institute : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new nfz_invoice_template_contract_positions_corresponding_institute object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="identifier">Initial value of the identifier property.</param>
        /// <param name="name">Initial value of the name property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_invoice_template_contract_positions_corresponding_institute Createnfz_invoice_template_contract_positions_corresponding_institute(global::System.Int32 id, global::System.String identifier, global::System.String name)
        {
            nfz_invoice_template_contract_positions_corresponding_institute nfz_invoice_template_contract_positions_corresponding_institute = new nfz_invoice_template_contract_positions_corresponding_institute();
            nfz_invoice_template_contract_positions_corresponding_institute.id = id;
            nfz_invoice_template_contract_positions_corresponding_institute.identifier = identifier;
            nfz_invoice_template_contract_positions_corresponding_institute.name = name;
            return nfz_invoice_template_contract_positions_corresponding_institute;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String identifier
        {
            get
            {
                return _identifier;
            }
            set
            {
                ReportPropertyChanging("identifier");
                _identifier = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("identifier");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _identifier;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _name;

        #endregion

        #region Navigation Property
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_corresponding_contract_institu" +
            "te", "nfz_invoice_template_contract_positions_corresponding_contract")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_invoice_template_contract_positions_corresponding_contract> nfz_invoice_template_contract_positions_corresponding_contract
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice_template_contract_positions_corresponding_contract>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_contract" +
                    "_institute", "nfz_invoice_template_contract_positions_corresponding_contract");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice_template_contract_positions_corresponding_contract>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_contract" +
                            "_institute", "nfz_invoice_template_contract_positions_corresponding_contract", value);
                }
            }
        }
        #endregion

        #region Navigation Property
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_corresponding_institute_posit" +
            "ions_decl_data", "nfz_invoice_template_contract_positions_decl_data")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_invoice_template_contract_positions_decl_data nfz_invoice_template_contract_positions_decl_data
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_instit" +
                        "ute_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_instit" +
                        "ute_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_invoice_template_contract_positions_decl_data> nfz_invoice_template_contract_positions_decl_dataReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_instit" +
                        "ute_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_instit" +
                            "ute_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data", value);
                }
            }
        }
        #endregion

    }
}
