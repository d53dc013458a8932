using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice_template_message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_invoice_template_message : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_invoice_template_message object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="counting_kind">Initial value of the counting_kind property.</param>
        /// <param name="gen_mode">Initial value of the gen_mode property.</param>
        /// <param name="payer_code">Initial value of the payer_code property.</param>
        /// <param name="nfz_date">Initial value of the nfz_date property.</param>
        /// <param name="nfz_message_id">Initial value of the nfz_message_id property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_invoice_template_message Createnfz_invoice_template_message(global::System.Int32 id, global::System.Int32 counting_kind, global::System.Int32 gen_mode, global::System.String payer_code, global::System.DateTime nfz_date, global::System.Int32 nfz_message_id)
        {
            nfz_invoice_template_message nfz_invoice_template_message = new nfz_invoice_template_message();
            nfz_invoice_template_message.id = id;
            nfz_invoice_template_message.counting_kind = counting_kind;
            nfz_invoice_template_message.gen_mode = gen_mode;
            nfz_invoice_template_message.payer_code = payer_code;
            nfz_invoice_template_message.nfz_date = nfz_date;
            nfz_invoice_template_message.nfz_message_id = nfz_message_id;
            return nfz_invoice_template_message;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
                this.OnidChanging(value);
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 counting_kind
        {
            get
            {
                return _counting_kind;
            }
            set
            {
                this.Oncounting_kindChanging(value);
                this.ReportPropertyChanging("counting_kind");
                _counting_kind = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("counting_kind");
                this.Oncounting_kindChanged();
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _counting_kind;
        partial void Oncounting_kindChanging(global::System.Int32 value);
        partial void Oncounting_kindChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 gen_mode
        {
            get
            {
                return _gen_mode;
            }
            set
            {
                this.Ongen_modeChanging(value);
                this.ReportPropertyChanging("gen_mode");
                _gen_mode = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gen_mode");
                this.Ongen_modeChanged();
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _gen_mode;
        partial void Ongen_modeChanging(global::System.Int32 value);
        partial void Ongen_modeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String payer_code
        {
            get
            {
                return _payer_code;
            }
            set
            {
                this.Onpayer_codeChanging(value);
                this.ReportPropertyChanging("payer_code");
                _payer_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("payer_code");
                this.Onpayer_codeChanged();
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _payer_code;
        partial void Onpayer_codeChanging(global::System.String value);
        partial void Onpayer_codeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime nfz_date
        {
            get
            {
                return _nfz_date;
            }
            set
            {
                this.Onnfz_dateChanging(value);
                this.ReportPropertyChanging("nfz_date");
                _nfz_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nfz_date");
                this.Onnfz_dateChanged();
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _nfz_date;
        partial void Onnfz_dateChanging(global::System.DateTime value);
        partial void Onnfz_dateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 nfz_message_id
        {
            get
            {
                return _nfz_message_id;
            }
            set
            {
                this.Onnfz_message_idChanging(value);
                this.ReportPropertyChanging("nfz_message_id");
                _nfz_message_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nfz_message_id");
                this.Onnfz_message_idChanged();
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _nfz_message_id;
        partial void Onnfz_message_idChanging(global::System.Int32 value);
        partial void Onnfz_message_idChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_invoice_template> nfz_invoice_template
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_message_nfz_message", "nfz_message")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_message nfz_message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_template_message_nfz_message", "nfz_message").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_template_message_nfz_message", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_message> nfz_messageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_template_message_nfz_message", "nfz_message");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_template_message_nfz_message", "nfz_message", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
