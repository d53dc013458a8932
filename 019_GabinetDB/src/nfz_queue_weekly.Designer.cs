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
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_queue_weekly")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_queue_weekly : EntityObject {
        /// <summary>
        /// Create a new nfz_queue_weekly object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="prepere_date">Initial value of the prepere_date property.</param>
        /// <param name="adding_date">Initial value of the adding_date property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="version">Initial value of the version property.</param>
        /// <param name="stable_date">Initial value of the stable_date property.</param>
        /// <param name="not_stable_date">Initial value of the not_stable_date property.</param>
        public static nfz_queue_weekly Createnfz_queue_weekly(global::System.Int32 id, global::System.DateTime prepere_date, global::System.DateTime adding_date, global::System.Boolean active, global::System.Int32 version, global::System.DateTime stable_date, global::System.DateTime not_stable_date) {
            nfz_queue_weekly nfz_queue_weekly = new nfz_queue_weekly();
            nfz_queue_weekly.id = id;
            nfz_queue_weekly.prepere_date = prepere_date;
            nfz_queue_weekly.adding_date = adding_date;
            nfz_queue_weekly.active = active;
            nfz_queue_weekly.version = version;
            nfz_queue_weekly.stable_date = stable_date;
            nfz_queue_weekly.not_stable_date = not_stable_date;
            return nfz_queue_weekly;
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
        public global::System.DateTime prepere_date {
            get {
                return _prepere_date;
            }
            set {
                this.Onprepere_dateChanging(value);
                this.ReportPropertyChanging("prepere_date");
                this._prepere_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("prepere_date");
                this.Onprepere_dateChanged();
            }
        }
        private global::System.DateTime _prepere_date;
        partial void Onprepere_dateChanging(global::System.DateTime value);
        partial void Onprepere_dateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime adding_date {
            get {
                return _adding_date;
            }
            set {
                this.Onadding_dateChanging(value);
                this.ReportPropertyChanging("adding_date");
                this._adding_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("adding_date");
                this.Onadding_dateChanged();
            }
        }
        private global::System.DateTime _adding_date;
        partial void Onadding_dateChanging(global::System.DateTime value);
        partial void Onadding_dateChanged();
        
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 version {
            get {
                return _version;
            }
            set {
                this.OnversionChanging(value);
                this.ReportPropertyChanging("version");
                this._version = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("version");
                this.OnversionChanged();
            }
        }
        private global::System.Int32 _version;
        partial void OnversionChanging(global::System.Int32 value);
        partial void OnversionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> previous {
            get {
                return _previous;
            }
            set {
                this.OnpreviousChanging(value);
                this.ReportPropertyChanging("previous");
                this._previous = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("previous");
                this.OnpreviousChanged();
            }
        }
        private Nullable<global::System.Int32> _previous;
        partial void OnpreviousChanging(Nullable<global::System.Int32> value);
        partial void OnpreviousChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime stable_date {
            get {
                return _stable_date;
            }
            set {
                this.Onstable_dateChanging(value);
                this.ReportPropertyChanging("stable_date");
                this._stable_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("stable_date");
                this.Onstable_dateChanged();
            }
        }
        private global::System.DateTime _stable_date;
        partial void Onstable_dateChanging(global::System.DateTime value);
        partial void Onstable_dateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime not_stable_date {
            get {
                return _not_stable_date;
            }
            set {
                this.Onnot_stable_dateChanging(value);
                this.ReportPropertyChanging("not_stable_date");
                this._not_stable_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("not_stable_date");
                this.Onnot_stable_dateChanged();
            }
        }
        private global::System.DateTime _not_stable_date;
        partial void Onnot_stable_dateChanging(global::System.DateTime value);
        partial void Onnot_stable_dateChanged();
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_queue> nfz_queueReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queue_weekly_nfz_queue", "nfz_queue");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queue_weekly_nfz_queue", "nfz_queue", value);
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
        public EntityReference<staff> staffReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_queue_weekly_staff", "staff");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_nfz_queue_weekly_staff", "staff", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_weekly_nfz_queue", "nfz_queue")]
        public nfz_queue nfz_queue {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queue_weekly_nfz_queue", "nfz_queue").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queue_weekly_nfz_queue", "nfz_queue").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_weekly_staff", "staff")]
        public staff staff {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_queue_weekly_staff", "staff").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_queue_weekly_staff", "staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_message_weekly")]
        public EntityCollection<nfz_queue_message_weekly> nfz_queue_message_weekly {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_queue_message_weekly>("gabonetModel.FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_message_weekly");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_queue_message_weekly>("gabonetModel.FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_message_weekly", value);
                }
            }
        }
        #endregion

    }

    #endregion

}
