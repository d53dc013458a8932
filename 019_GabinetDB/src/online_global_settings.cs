/*
 * Maps one settings row to an Entity Framework entity object, with an integer key, five nullable
 * on/off flags, a byte-array timestamp and five single-valued links to related entities. Each
 * scalar setter follows the same order: it calls a partial "Changing" hook, reports the pending
 * change to the change tracker, stores the value, reports the completed change and calls a partial
 * "Changed" hook. The navigation properties keep no fields of their own. They read and write
 * through the relationship manager inherited from EntityObject, looking up each link by an
 * association name and a role name. The factory sets only the key; every flag starts as null and
 * every link starts empty until assigned or loaded.
 */
using System;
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
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="online_global_settings")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class online_global_settings : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new online_global_settings object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static online_global_settings Createonline_global_settings(global::System.Int32 id)
        {
            // Only the key is assigned, so the flags and timestamp stay null and no related entity
            // is attached; callers must set those before saving if the store requires them.
            online_global_settings online_global_settings = new online_global_settings();
            online_global_settings.id = id;
            return online_global_settings;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the current key again returns before any hook or notification runs.
                // The other setters lack this check, so assigning an equal value to them still
                // raises the full change sequence.
                if (_id == value) return;
                // The hook runs before ReportPropertyChanging, so it sees the old value in _id and
                // the new one in value. A partial method with no implementing declaration makes
                // this call do nothing.
                this.OnidChanging(value);
                // Reporting before the assignment lets the change tracker capture the original
                // value; reporting after it, on the next line but one, marks the property
                // modified. Swapping these around the assignment would lose the original value.
                this.ReportPropertyChanging("id");
                // For a non-nullable Int32, SetValidValue hands the value back unchanged, so any
                // integer, including zero or negative, is stored.
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        /// <summary>
        /// Backing store for the key; it is zero on a new instance until the factory or setter
        /// assigns it.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// Optional partial hooks; a partial declaration elsewhere in this class can supply bodies
        /// to validate or react to key changes.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=true)]
        public Nullable<global::System.Boolean> sms_active
        {
            get
            {
                return _sms_active;
            }
            set
            {
                // No equality check precedes this, so writing the same flag value still notifies
                // the tracker and may mark the entity modified.
                this.Onsms_activeChanging(value);
                this.ReportPropertyChanging("sms_active");
                // The column is nullable, so null, true and false are all stored as given. Null is
                // a third state distinct from false.
                _sms_active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sms_active");
                this.Onsms_activeChanged();
            }
        }
        /// <summary>
        /// Backing store for sms_active. Its default is null, which is neither on nor off.
        /// </summary>
        private Nullable<global::System.Boolean> _sms_active;

        /// <summary>
        /// The Changing hook receives the incoming nullable value before _sms_active is
        /// overwritten.
        /// </summary>
        partial void Onsms_activeChanging(Nullable<global::System.Boolean> value);
        partial void Onsms_activeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=true)]
        public Nullable<global::System.Boolean> mail_active
        {
            get
            {
                return _mail_active;
            }
            set
            {
                // Same sequence as sms_active: hook, tracker notice, store, tracker notice, hook,
                // with no early return on an equal value.
                this.Onmail_activeChanging(value);
                this.ReportPropertyChanging("mail_active");
                // Null passes through because the property is declared nullable.
                _mail_active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("mail_active");
                this.Onmail_activeChanged();
            }
        }
        private Nullable<global::System.Boolean> _mail_active;
        partial void Onmail_activeChanging(Nullable<global::System.Boolean> value);
        partial void Onmail_activeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=true)]
        public Nullable<global::System.Boolean> booking_active
        {
            get
            {
                return _booking_active;
            }
            set
            {
                // Writing booking_active always runs the full notification sequence, even when the
                // value is unchanged.
                this.Onbooking_activeChanging(value);
                this.ReportPropertyChanging("booking_active");
                _booking_active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("booking_active");
                this.Onbooking_activeChanged();
            }
        }
        private Nullable<global::System.Boolean> _booking_active;
        partial void Onbooking_activeChanging(Nullable<global::System.Boolean> value);
        partial void Onbooking_activeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=true)]
        public Nullable<global::System.Boolean> active
        {
            get
            {
                return _active;
            }
            set
            {
                // The active flag follows the identical hook and notification order as the other
                // nullable flags.
                this.OnactiveChanging(value);
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
                this.OnactiveChanged();
            }
        }
        private Nullable<global::System.Boolean> _active;
        partial void OnactiveChanging(Nullable<global::System.Boolean> value);
        partial void OnactiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=true)]
        public global::System.Byte[] timestamp
        {
            get
            {
                // GetValidValue returns a copy of the stored array, so changing the returned bytes
                // does not alter the entity or mark it modified. Reassign the property to change
                // it.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.OntimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                // The second argument tells SetValidValue the property is nullable, matching
                // IsNullable=true, so null is accepted. A non-null array is stored as a copy, so
                // later edits to the caller's array do not reach the entity.
                _timestamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("timestamp");
                this.OntimestampChanged();
            }
        }
        /// <summary>
        /// Backing array for timestamp; it is read only through GetValidValue, so callers never
        /// hold this instance directly.
        /// </summary>
        private global::System.Byte[] _timestamp;
        partial void OntimestampChanging(global::System.Byte[] value);
        partial void OntimestampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=true)]
        public Nullable<global::System.Boolean> patient_notifications
        {
            get
            {
                return _patient_notifications;
            }
            set
            {
                // patient_notifications uses the same unconditional notify-then-store order as the
                // other flags.
                this.Onpatient_notificationsChanging(value);
                this.ReportPropertyChanging("patient_notifications");
                _patient_notifications = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("patient_notifications");
                this.Onpatient_notificationsChanged();
            }
        }
        private Nullable<global::System.Boolean> _patient_notifications;
        partial void Onpatient_notificationsChanging(Nullable<global::System.Boolean> value);
        partial void Onpatient_notificationsChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_global_settings_cells", "cells")]
        public cells cells
        {
            // The class is a data contract with IsReference=true and this property is a data
            // member, so the data contract serializer includes the related cells entity and
            // handles cycles by reference. The Xml and Soap ignore attributes keep those
            // serializers from following the link.
            get
            {
                // Reads the Value of the reference for this association and role. It is null when
                // no related entity is attached or loaded. The two strings must match the model's
                // association and role names, or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_online_global_settings_cells", "cells").Value;
            }
            // Assigning Value replaces the current link in the relationship manager. Assigning
            // null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_online_global_settings_cells", "cells").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cells> cellsReference
        {
            get
            {
                // Returns the reference object rather than the entity, so callers can load the
                // related row or work with its key without reaching through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_online_global_settings_cells", "cells");
            }
            set
            {
                // A null argument is ignored, so this setter cannot clear the link. A non-null
                // reference is bound to this entity under the same association and role names used
                // by the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cells>("gabonetModel.FK_online_global_settings_cells", "cells", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_global_settings_institute_pat_notifications_settings", "institute_pat_notifications_settings")]
        public institute_pat_notifications_settings institute_pat_notifications_settings
        {
            get
            {
                // Uses the same pattern as cells but with the patient-notification association.
                // The getter and setter must use identical association and role strings, or they
                // would address different links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute_pat_notifications_settings>("gabonetModel.FK_online_global_settings_institute_pat_notifications_settings", "institute_pat_notifications_settings").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute_pat_notifications_settings>("gabonetModel.FK_online_global_settings_institute_pat_notifications_settings", "institute_pat_notifications_settings").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<institute_pat_notifications_settings> institute_pat_notifications_settingsReference
        {
            get
            {
                // Exposes the underlying reference for the institute_pat_notifications_settings
                // link, for example to load it on demand.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute_pat_notifications_settings>("gabonetModel.FK_online_global_settings_institute_pat_notifications_settings", "institute_pat_notifications_settings");
            }
            set
            {
                // As with cellsReference, null is skipped here, so the link stays as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute_pat_notifications_settings>("gabonetModel.FK_online_global_settings_institute_pat_notifications_settings", "institute_pat_notifications_settings", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_global_settings_notification_cell_settings_mail", "notification_cell_settings_mail")]
        public notification_cell_settings_mail notification_cell_settings_mail
        {
            get
            {
                // Returns the related mail notification settings, or null when none is attached or
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<notification_cell_settings_mail>("gabonetModel.FK_online_global_settings_notification_cell_settings_mail", "notification_cell_settings_mail").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<notification_cell_settings_mail>("gabonetModel.FK_online_global_settings_notification_cell_settings_mail", "notification_cell_settings_mail").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<notification_cell_settings_mail> notification_cell_settings_mailReference
        {
            get
            {
                // Hands back the reference object for the mail notification link rather than its
                // Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<notification_cell_settings_mail>("gabonetModel.FK_online_global_settings_notification_cell_settings_mail", "notification_cell_settings_mail");
            }
            set
            {
                // Only a non-null reference is initialized; null leaves the existing link in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<notification_cell_settings_mail>("gabonetModel.FK_online_global_settings_notification_cell_settings_mail", "notification_cell_settings_mail", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_global_settings_notification_cell_settings_sms", "notification_cell_settings_sms")]
        public notification_cell_settings_sms notification_cell_settings_sms
        {
            get
            {
                // Same lookup as the mail link, under the association for SMS notification
                // settings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<notification_cell_settings_sms>("gabonetModel.FK_online_global_settings_notification_cell_settings_sms", "notification_cell_settings_sms").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<notification_cell_settings_sms>("gabonetModel.FK_online_global_settings_notification_cell_settings_sms", "notification_cell_settings_sms").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<notification_cell_settings_sms> notification_cell_settings_smsReference
        {
            get
            {
                // Returns the reference object for the SMS link so its loading state and key are
                // reachable.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<notification_cell_settings_sms>("gabonetModel.FK_online_global_settings_notification_cell_settings_sms", "notification_cell_settings_sms");
            }
            set
            {
                // A null assignment is dropped; a non-null reference is bound under the SMS
                // association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<notification_cell_settings_sms>("gabonetModel.FK_online_global_settings_notification_cell_settings_sms", "notification_cell_settings_sms", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_global_settings_institute", "institute")]
        public institute institute
        {
            get
            {
                // Returns the related institute through its association, or null if the link is
                // empty or not yet loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_online_global_settings_institute", "institute").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_online_global_settings_institute", "institute").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<institute> instituteReference
        {
            get
            {
                // Gives direct access to the institute reference, which holds the link even when
                // the institute itself has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_online_global_settings_institute", "institute");
            }
            set
            {
                // As with the other reference setters, null does nothing, and a non-null reference
                // is bound under the institute association and role names.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_online_global_settings_institute", "institute", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
