namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_code_exam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class visit_code_exam : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private int _id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string code
        {
            get
            {
                return _code;
            }
            set
            {
                this.ReportPropertyChanging("code");
                this._code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        private string _code;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string code_type
        {
            get
            {
                return _code_type;
            }
            set
            {
                this.ReportPropertyChanging("code_type");
                this._code_type = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code_type");
            }
        }
        private string _code_type;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private bool _active;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> from_date
        {
            get
            {
                return _from_date;
            }
            set
            {
                this.ReportPropertyChanging("from_date");
                this._from_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("from_date");
            }
        }
        private Nullable<global::System.DateTime> _from_date;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> to_date
        {
            get
            {
                return _to_date;
            }
            set
            {
                this.ReportPropertyChanging("to_date");
                this._to_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("to_date");
            }
        }
        private Nullable<global::System.DateTime> _to_date;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string info
        {
            get
            {
                return _info;
            }
            set
            {
                this.ReportPropertyChanging("info");
                this._info = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info");
            }
        }
        private string _info;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> replaced_by
        {
            get
            {
                return _replaced_by;
            }
            set
            {
                this.ReportPropertyChanging("replaced_by");
                this._replaced_by = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("replaced_by");
            }
        }
        private Nullable<int> _replaced_by;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> level
        {
            get
            {
                return _level;
            }
            set
            {
                this.ReportPropertyChanging("level");
                this._level = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("level");
            }
        }
        private Nullable<int> _level;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> selectable
        {
            get
            {
                return _selectable;
            }
            set
            {
                this.ReportPropertyChanging("selectable");
                this._selectable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("selectable");
            }
        }
        private Nullable<int> _selectable;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<bool> to_pesel_report
        {
            get
            {
                return _to_pesel_report;
            }
            set
            {
                this.ReportPropertyChanging("to_pesel_report");
                this._to_pesel_report = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("to_pesel_report");
            }
        }
        private Nullable<bool> _to_pesel_report;

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_exam_dictionaries", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_visit_code_exam_dictionaries", "dictionaries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_visit_code_exam_dictionaries", "dictionaries").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_visit_code_exam_dictionaries", "dictionaries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<dictionaries>("gabonetModel.fk_visit_code_exam_dictionaries", "dictionaries", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_visit_visit_code_exam", "nfz_visit")]
        public EntityCollection<nfz_visit> nfz_visit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit>("gabonetModel.fk_nfz_visit_visit_code_exam", "nfz_visit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit>("gabonetModel.fk_nfz_visit_visit_code_exam", "nfz_visit", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_exam_visit_code", "visit_code")]
        public visit_code visit_code
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.fk_visit_code_exam_visit_code", "visit_code").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.fk_visit_code_exam_visit_code", "visit_code").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visit_code> visit_codeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.fk_visit_code_exam_visit_code", "visit_code");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code>("gabonetModel.fk_visit_code_exam_visit_code", "visit_code", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_exam_visit_code_exam", "visit_code_exam1")]
        public EntityCollection<visit_code_exam> visit_code_exam1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_code_exam>("gabonetModel.fk_visit_code_exam_visit_code_exam", "visit_code_exam1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_code_exam>("gabonetModel.fk_visit_code_exam_visit_code_exam", "visit_code_exam1", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_exam_visit_code_exam", "visit_code_exam")]
        public visit_code_exam visit_code_exam2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_visit_code_exam_visit_code_exam", "visit_code_exam").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_visit_code_exam_visit_code_exam", "visit_code_exam").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visit_code_exam> visit_code_exam2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_visit_code_exam_visit_code_exam", "visit_code_exam");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code_exam>("gabonetModel.fk_visit_code_exam_visit_code_exam", "visit_code_exam", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_exam_visit_code_exam", "nfz_group_message_exam")]
        public EntityCollection<nfz_group_message_exam> nfz_group_message_exam
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_group_message_exam>("gabonetModel.fk_nfz_group_message_exam_visit_code_exam", "nfz_group_message_exam");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_group_message_exam>("gabonetModel.fk_nfz_group_message_exam_visit_code_exam", "nfz_group_message_exam", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_exam_code_visit_code_exam_idx", "visit_exam_code")]
        public EntityCollection<visit_exam_code> visit_exam_code
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_exam_code>("gabonetModel.FK_visit_exam_code_visit_code_exam_idx", "visit_exam_code");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_exam_code>("gabonetModel.FK_visit_exam_code_visit_code_exam_idx", "visit_exam_code", value);
                }
            }
        }

        #endregion

        #region Factory Method

        public static visit_code_exam Createvisit_code_exam(global::System.Int32 id, global::System.String code, global::System.String name, global::System.String code_type, global::System.Boolean active)
        {
            visit_code_exam visit_code_exam = new visit_code_exam();
            visit_code_exam.id = id;
            visit_code_exam.code = code;
            visit_code_exam.name = name;
            visit_code_exam.code_type = code_type;
            visit_code_exam.active = active;
            return visit_code_exam;
        }

        #endregion

    }
}
