namespace GabinetDB {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_group_message_exam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_group_message_exam : EntityObject {
        /// <summary>
        /// Create a new nfz_group_message_exam object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="user_data">Initial value of the user_data property.</param>
        /// <param name="db_data">Initial value of the db_data property.</param>
        /// <param name="active">Initial value of the active property.</param>
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_group_message_exam Createnfz_group_message_exam(global::System.Int32 id, global::System.Int32 user_data, global::System.Int32 db_data, global::System.Boolean active) {
            nfz_group_message_exam nfz_group_message_exam = new nfz_group_message_exam();
            nfz_group_message_exam.id = id;
            nfz_group_message_exam.user_data = user_data;
            nfz_group_message_exam.db_data = db_data;
            nfz_group_message_exam.active = active;
            return nfz_group_message_exam;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                if ((this._id != value)) {
                    this.ReportPropertyChanging("id");
                    this._id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 user_data {
            get {
                return _user_data;
            }
            set {
                this.Onuser_dataChanging(value);
                this.ReportPropertyChanging("user_data");
                this._user_data = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("user_data");
                this.Onuser_dataChanged();
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _user_data;
        partial void Onuser_dataChanging(global::System.Int32 value);
        partial void Onuser_dataChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 db_data {
            get {
                return _db_data;
            }
            set {
                this.Ondb_dataChanging(value);
                this.ReportPropertyChanging("db_data");
                this._db_data = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("db_data");
                this.Ondb_dataChanged();
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _db_data;
        partial void Ondb_dataChanging(global::System.Int32 value);
        partial void Ondb_dataChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_group_message nfz_group_message {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_group_message>("gabonetModel.fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_group_message>("gabonetModel.fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_group_message> nfz_group_messageReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_group_message>("gabonetModel.fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_group_message>("gabonetModel.fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_exam_visit_code", "visit_code")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visit_code visit_code {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.fk_nfz_group_message_exam_visit_code", "visit_code").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.fk_nfz_group_message_exam_visit_code", "visit_code").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visit_code> visit_codeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.fk_nfz_group_message_exam_visit_code", "visit_code");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code>("gabonetModel.fk_nfz_group_message_exam_visit_code", "visit_code", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_exam_visit_code_exam", "visit_code_exam")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visit_code_exam visit_code_exam {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_nfz_group_message_exam_visit_code_exam", "visit_code_exam").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_nfz_group_message_exam_visit_code_exam", "visit_code_exam").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visit_code_exam> visit_code_examReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_nfz_group_message_exam_visit_code_exam", "visit_code_exam");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code_exam>("gabonetModel.fk_nfz_group_message_exam_visit_code_exam", "visit_code_exam", value);
                }
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_group_message_stat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_group_message_stat : EntityObject {
        /// <summary>
        /// Create a new nfz_group_message_stat object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="user_data">Initial value of the user_data property.</param>
        /// <param name="db_data">Initial value of the db_data property.</param>
        /// <param name="active">Initial value of the active property.</param>
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_group_message_stat Createnfz_group_message_stat(global::System.Int32 id, global::System.Int32 user_data, global::System.Int32 db_data, global::System.Boolean active) {
            nfz_group_message_stat nfz_group_message_stat = new nfz_group_message_stat();
            nfz_group_message_stat.id = id;
            nfz_group_message_stat.user_data = user_data;
            nfz_group_message_stat.db_data = db_data;
            nfz_group_message_stat.active = active;
            return nfz_group_message_stat;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                if ((this._id != value)) {
                    this.ReportPropertyChanging("id");
                    this._id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 user_data {
            get {
                return _user_data;
            }
            set {
                this.Onuser_dataChanging(value);
                this.ReportPropertyChanging("user_data");
                this._user_data = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("user_data");
                this.Onuser_dataChanged();
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _user_data;
        partial void Onuser_dataChanging(global::System.Int32 value);
        partial void Onuser_dataChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 db_data {
            get {
                return _db_data;
            }
            set {
                this.Ondb_dataChanging(value);
                this.ReportPropertyChanging("db_data");
                this._db_data = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("db_data");
                this.Ondb_dataChanged();
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _db_data;
        partial void Ondb_dataChanging(global::System.Int32 value);
        partial void Ondb_dataChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_group_message nfz_group_message {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_group_message>("gabonetModel.fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_group_message>("gabonetModel.fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_group_message> nfz_group_messageReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_group_message>("gabonetModel.fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_group_message>("gabonetModel.fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_stat_visit_code_stat", "visit_code_stat")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visit_code_stat visit_code_stat {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_stat>("gabonetModel.fk_nfz_group_message_stat_visit_code_stat", "visit_code_stat").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_stat>("gabonetModel.fk_nfz_group_message_stat_visit_code_stat", "visit_code_stat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visit_code_stat> visit_code_statReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_stat>("gabonetModel.fk_nfz_group_message_stat_visit_code_stat", "visit_code_stat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code_stat>("gabonetModel.fk_nfz_group_message_stat_visit_code_stat", "visit_code_stat", value);
                }
            }
        }
    }
}
