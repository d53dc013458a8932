using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_queue_message_weekly")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_queue_message_weekly : EntityObject {
        /// <summary>
        /// Create a new nfz_queue_message_weekly object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static nfz_queue_message_weekly Createnfz_queue_message_weekly(global::System.Int32 id, global::System.Boolean active) {
            nfz_queue_message_weekly nfz_queue_message_weekly = new nfz_queue_message_weekly();
            nfz_queue_message_weekly.id = id;
            nfz_queue_message_weekly.active = active;
            return nfz_queue_message_weekly;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                if (_id == value) return;
                this.OnidChanging(value);
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active {
            get {
                return _active;
            }
            set {
                this.OnactiveChanging(value);
                this.ReportPropertyChanging("active");
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
                this.OnactiveChanged();
            }
        }
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_message> nfz_messageReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_queue_message_weekly_nfz_message", "nfz_message");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_queue_message_weekly_nfz_message", "nfz_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_queue_weekly> nfz_queue_weeklyReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue_weekly>("gabonetModel.FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_weekly");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_queue_weekly>("gabonetModel.FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_weekly", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_message_weekly_nfz_message", "nfz_message")]
        public nfz_message nfz_message {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_queue_message_weekly_nfz_message", "nfz_message").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_queue_message_weekly_nfz_message", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_weekly")]
        public nfz_queue_weekly nfz_queue_weekly {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue_weekly>("gabonetModel.FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_weekly").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue_weekly>("gabonetModel.FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_weekly").Value = value;
            }
        }
        #endregion

    }

    #endregion

}
