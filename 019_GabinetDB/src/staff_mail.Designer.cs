namespace GabinetDB
{
    #region Imports

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Metadata.Edm;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System;

    #endregion

    /// <summary>
    /// There are no comments for gabonetModel.staff_mail in the schema.
    /// </summary>
    /// <KeyProperties>
    /// mail_id
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="staff_mail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class staff_mail : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new staff_mail object.
        /// </summary>
        /// <param name="mail_id">Initial value of the mail_id property.</param>
        /// <param name="mail_address">Initial value of the mail_address property.</param>
        /// <param name="status">Initial value of the status property.</param>
        /// <param name="active">Initial value of the active property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static staff_mail Createstaff_mail(global::System.Int32 mail_id, global::System.String mail_address, global::System.Int32 status, global::System.Boolean active)
        {
            staff_mail staff_mail = new staff_mail();
            staff_mail.mail_id = mail_id;
            staff_mail.mail_address = mail_address;
            staff_mail.status = status;
            staff_mail.active = active;
            return staff_mail;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property mail_id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 mail_id
        {
            get
            {
                return _mail_id;
            }
            set
            {
                if (_mail_id != value)
                {
                    this.Onmail_idChanging(value);
                    this.ReportPropertyChanging("mail_id");
                    _mail_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("mail_id");
                    this.OnMail_idChanged();
                }
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _mail_id;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void Onmail_idChanging(global::System.Int32 value);
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void OnMail_idChanged();
    
        /// <summary>
        /// There are no comments for Property mail_address in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String mail_address
        {
            get
            {
                return _mail_address;
            }
            set
            {
                this.Onmail_addressChanging(value);
                this.ReportPropertyChanging("mail_address");
                _mail_address = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("mail_address");
                this.OnMail_addressChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _mail_address;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void Onmail_addressChanging(global::System.String value);
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void OnMail_addressChanged();
    
        /// <summary>
        /// There are no comments for Property status in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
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
                this.OnstatusChanging(value);
                this.ReportPropertyChanging("status");
                _status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("status");
                this.OnStatusChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _status;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void OnstatusChanging(global::System.Int32 value);
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void OnStatusChanged();
    
        /// <summary>
        /// There are no comments for Property active in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                this.OnactiveChanging(value);
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
                this.OnActiveChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _active;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void OnactiveChanging(global::System.Boolean value);
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void OnActiveChanged();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.OntimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                _timestamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("timestamp");
                this.OntimestampChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Byte[] _timestamp;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void OntimestampChanging(global::System.Byte[] value);
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        partial void OntimestampChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_cell_settings_mail_staff_mail", "notification_cell_settings_mail")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<notification_cell_settings_mail> notification_cell_settings_mail
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<notification_cell_settings_mail>("gabonetModel.FK_notification_cell_settings_mail_staff_mail", "notification_cell_settings_mail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<notification_cell_settings_mail>("gabonetModel.FK_notification_cell_settings_mail_staff_mail", "notification_cell_settings_mail", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_mail_staff", "staff")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public staff staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staff_mail_staff", "staff").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staff_mail_staff", "staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<staff> staffReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staff_mail_staff", "staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_staff_mail_staff", "staff", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_pat_notifications_settings_staff_mail", "institute_pat_notifications_settings")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<institute_pat_notifications_settings> institute_pat_notifications_settings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<institute_pat_notifications_settings>("gabonetModel.FK_institute_pat_notifications_settings_staff_mail", "institute_pat_notifications_settings");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<institute_pat_notifications_settings>("gabonetModel.FK_institute_pat_notifications_settings_staff_mail", "institute_pat_notifications_settings", value);
                }
            }
        }

        #endregion
    }
}
