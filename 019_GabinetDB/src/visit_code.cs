using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Contexts
    
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_code")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    public partial class visit_code : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new visit_code object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="code_ref_foz">Initial value of the code_ref_foz property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static visit_code Createvisit_code(global::System.Int32 id, global::System.String code, global::System.String name, global::System.String code_ref_foz, global::System.Boolean active)
        {
            visit_code visit_code = new visit_code();
            visit_code.id = id;
            visit_code.code = code;
            visit_code.name = name;
            visit_code.code_ref_foz = code_ref_foz;
            visit_code.active = active;
            return visit_code;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                OncodeChanging(value);
                ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("code");
                OncodeChanged();
            }
        }
        private global::System.String _code;
        partial void OncodeChanging(global::System.String value);
        partial void OncodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code_ref_foz
        {
            get
            {
                return _code_ref_foz;
            }
            set
            {
                Oncode_ref_fozChanging(value);
                ReportPropertyChanging("code_ref_foz");
                _code_ref_foz = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("code_ref_foz");
                Oncode_ref_fozChanged();
            }
        }
        private global::System.String _code_ref_foz;
        partial void Oncode_ref_fozChanging(global::System.String value);
        partial void Oncode_ref_fozChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                OnactiveChanging(value);
                ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
                OnactiveChanged();
            }
        }
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> from_date
        {
            get
            {
                return _from_date;
            }
            set
            {
                Onfrom_dateChanging(value);
                ReportPropertyChanging("from_date");
                _from_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("from_date");
                Onfrom_dateChanged();
            }
        }
        private Nullable<global::System.DateTime> _from_date;
        partial void Onfrom_dateChanging(Nullable<global::System.DateTime> value);
        partial void Onfrom_dateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> to_date
        {
            get
            {
                return _to_date;
            }
            set
            {
                Onto_dateChanging(value);
                ReportPropertyChanging("to_date");
                _to_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("to_date");
                Onto_dateChanged();
            }
        }
        private Nullable<global::System.DateTime> _to_date;
        partial void Onto_dateChanging(Nullable<global::System.DateTime> value);
        partial void Onto_dateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info
        {
            get
            {
                return _info;
            }
            set
            {
                OninfoChanging(value);
                ReportPropertyChanging("info");
                _info = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info");
                OninfoChanged();
            }
        }
        private global::System.String _info;
        partial void OninfoChanging(global::System.String value);
        partial void OninfoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> replaced_by
        {
            get
            {
                return _replaced_by;
            }
            set
            {
                Onreplaced_byChanging(value);
                ReportPropertyChanging("replaced_by");
                _replaced_by = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("replaced_by");
                Onreplaced_byChanged();
            }
        }
        private Nullable<global::System.Int32> _replaced_by;
        partial void Onreplaced_byChanging(Nullable<global::System.Int32> value);
        partial void Onreplaced_byChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> level
        {
            get
            {
                return _level;
            }
            set
            {
                OnlevelChanging(value);
                ReportPropertyChanging("level");
                _level = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("level");
                OnlevelChanged();
            }
        }
        private Nullable<global::System.Int32> _level;
        partial void OnlevelChanging(Nullable<global::System.Int32> value);
        partial void OnlevelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> selectable
        {
            get
            {
                return _selectable;
            }
            set
            {
                OnselectableChanging(value);
                ReportPropertyChanging("selectable");
                _selectable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("selectable");
                OnselectableChanged();
            }
        }
        private Nullable<global::System.Int32> _selectable;
        partial void OnselectableChanging(Nullable<global::System.Int32> value);
        partial void OnselectableChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_dictionaries", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_visit_code_dictionaries", "dictionaries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_visit_code_dictionaries", "dictionaries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_visit_code_dictionaries", "dictionaries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<dictionaries>("gabonetModel.fk_visit_code_dictionaries", "dictionaries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_visit_code", "nfz_visit")]
        public EntityCollection<nfz_visit> nfz_visit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit>("gabonetModel.FK_nfz_visit_visit_code", "nfz_visit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit>("gabonetModel.FK_nfz_visit_visit_code", "nfz_visit", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_exam_visit_code", "visit_code_exam")]
        public EntityCollection<visit_code_exam> visit_code_exam
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_code_exam>("gabonetModel.fk_visit_code_exam_visit_code", "visit_code_exam");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_code_exam>("gabonetModel.fk_visit_code_exam_visit_code", "visit_code_exam", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_exam_visit_code", "nfz_group_message_exam")]
        public EntityCollection<nfz_group_message_exam> nfz_group_message_exam
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_group_message_exam>("gabonetModel.fk_nfz_group_message_exam_visit_code", "nfz_group_message_exam");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_group_message_exam>("gabonetModel.fk_nfz_group_message_exam_visit_code", "nfz_group_message_exam", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visit_set_message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    public partial class nfz_visit_set_message : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new nfz_visit_set_message object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static nfz_visit_set_message Createnfz_visit_set_message(global::System.Int32 id)
        {
            nfz_visit_set_message nfz_visit_set_message = new nfz_visit_set_message();
            nfz_visit_set_message.id = id;
            return nfz_visit_set_message;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_set_message_nfz_visits_set", "nfz_visits_set")]
        public nfz_visits_set nfz_visits_set
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visit_set_message_nfz_visits_set", "nfz_visits_set").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visit_set_message_nfz_visits_set", "nfz_visits_set").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visits_set> nfz_visits_setReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visit_set_message_nfz_visits_set", "nfz_visits_set");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visit_set_message_nfz_visits_set", "nfz_visits_set", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_set_message_message_status", "message_status")]
        public message_status message_status
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<message_status>("gabonetModel.FK_nfz_visit_set_message_message_status", "message_status").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<message_status>("gabonetModel.FK_nfz_visit_set_message_message_status", "message_status").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<message_status> message_statusReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<message_status>("gabonetModel.FK_nfz_visit_set_message_message_status", "message_status");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<message_status>("gabonetModel.FK_nfz_visit_set_message_message_status", "message_status", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_set_message_nfz_message", "nfz_message")]
        public nfz_message nfz_message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_visit_set_message_nfz_message", "nfz_message").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_visit_set_message_nfz_message", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_message> nfz_messageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_visit_set_message_nfz_message", "nfz_message");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_visit_set_message_nfz_message", "nfz_message", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
