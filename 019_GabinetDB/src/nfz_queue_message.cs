namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_queue_message")]
    public class nfz_queue_message : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Int32 _id;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Boolean _active;
        #region Factory Method
        /// <summary>
        /// Create a new nfz_queue_message object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_queue_message Createnfz_queue_message(global::System.Int32 id, global::System.Boolean active)
        {
            nfz_queue_message nfz_queue_message = new nfz_queue_message();
            nfz_queue_message.id = id;
            nfz_queue_message.active = active;
            return nfz_queue_message;
        }
        #endregion
        #region Primitive Properties
    
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Int32 id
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
    
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        #endregion
        #region Navigation Properties
    
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_message_nfz_message", "nfz_message")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_message nfz_message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_queue_message_nfz_message", "nfz_message").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_queue_message_nfz_message", "nfz_message").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_message> nfz_messageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_queue_message_nfz_message", "nfz_message");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_queue_message_nfz_message", "nfz_message", value);
                }
            }
        }
    
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_message_nfz_queue_evaluation", "nfz_queue_evaluation")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_queue_evaluation nfz_queue_evaluation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue_evaluation>("gabonetModel.FK_nfz_queue_message_nfz_queue_evaluation", "nfz_queue_evaluation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue_evaluation>("gabonetModel.FK_nfz_queue_message_nfz_queue_evaluation", "nfz_queue_evaluation").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_queue_evaluation> nfz_queue_evaluationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue_evaluation>("gabonetModel.FK_nfz_queue_message_nfz_queue_evaluation", "nfz_queue_evaluation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_queue_evaluation>("gabonetModel.FK_nfz_queue_message_nfz_queue_evaluation", "nfz_queue_evaluation", value);
                }
            }
        }
        #endregion
    }
}
