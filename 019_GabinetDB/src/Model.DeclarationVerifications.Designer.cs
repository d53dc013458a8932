using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declaration_verification")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_declaration_verification : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_declaration_verification object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="status">Initial value of the status property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_declaration_verification Createnfz_declaration_verification(global::System.Int64 id, global::System.Int32 status)
        {
            nfz_declaration_verification nfz_declaration_verification = new nfz_declaration_verification();
            nfz_declaration_verification.id = id;
            nfz_declaration_verification.status = status;
            return nfz_declaration_verification;
        }

        #endregion

        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int64 id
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
        private global::System.Int64 _id;
        #endregion

        #region Complex Properties
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_verification_error_nfz_declaration_verification", "nfz_declaration_verification_error")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_declaration_verification_error> nfz_declaration_verification_error
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_declaration_verification_error>("gabonetModel.FK_nfz_declaration_verification_error_nfz_declaration_verification", "nfz_declaration_verification_error");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_declaration_verification_error>("gabonetModel.FK_nfz_declaration_verification_error_nfz_declaration_verification", "nfz_declaration_verification_error", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_message_verification")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_declaration_message_verification nfz_declaration_message_verification
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_message_verification>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_message_verification").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_message_verification>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_message_verification").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_declaration_message_verification> nfz_declaration_message_verificationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_message_verification>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_message_verification");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_declaration_message_verification>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_message_verification", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_message")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_declaration_message nfz_declaration_message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_message>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_message").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_message>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_declaration_message> nfz_declaration_messageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_message>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_message");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_declaration_message>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_message", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification_position")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_declaration_verification_position> nfz_declaration_verification_position
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_declaration_verification_position>("gabonetModel.FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification_position");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_declaration_verification_position>("gabonetModel.FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification_position", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 status
        {
            get
            {
                return _status;
            }
            set
            {
                ReportPropertyChanging("status");
                _status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String reject_reason
        {
            get
            {
                return _reject_reason;
            }
            set
            {
                ReportPropertyChanging("reject_reason");
                _reject_reason = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("reject_reason");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _reject_reason;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.DateTime> reject_date
        {
            get
            {
                return _reject_date;
            }
            set
            {
                ReportPropertyChanging("reject_date");
                _reject_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("reject_date");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.DateTime> _reject_date;
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declaration_verification_position")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_declaration_verification_position : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_declaration_verification_position object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="settlement_set_code">Initial value of the settlement_set_code property.</param>
        /// <param name="product_unit_code">Initial value of the product_unit_code property.</param>
        /// <param name="discriminant">Initial value of the discriminant property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_declaration_verification_position Createnfz_declaration_verification_position(global::System.Int32 id, global::System.String settlement_set_code, global::System.String product_unit_code, global::System.Int32 discriminant)
        {
            nfz_declaration_verification_position nfz_declaration_verification_position = new nfz_declaration_verification_position();
            nfz_declaration_verification_position.id = id;
            nfz_declaration_verification_position.settlement_set_code = settlement_set_code;
            nfz_declaration_verification_position.product_unit_code = product_unit_code;
            nfz_declaration_verification_position.discriminant = discriminant;
            return nfz_declaration_verification_position;
        }

        #endregion

        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String settlement_set_code
        {
            get
            {
                return _settlement_set_code;
            }
            set
            {
                ReportPropertyChanging("settlement_set_code");
                _settlement_set_code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("settlement_set_code");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _settlement_set_code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String product_unit_code
        {
            get
            {
                return _product_unit_code;
            }
            set
            {
                ReportPropertyChanging("product_unit_code");
                _product_unit_code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("product_unit_code");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _product_unit_code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 discriminant
        {
            get
            {
                return _discriminant;
            }
            set
            {
                ReportPropertyChanging("discriminant");
                _discriminant = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("discriminant");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _discriminant;

        #endregion

        #region Complex Properties
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_declaration_verification nfz_declaration_verification
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_verification>("gabonetModel.FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_verification>("gabonetModel.FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_declaration_verification> nfz_declaration_verificationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declaration_verification>("gabonetModel.FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_declaration_verification>("gabonetModel.FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region Function Imports
    
    #endregion

}
