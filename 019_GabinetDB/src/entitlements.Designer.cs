using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="entitlements")]
    public class entitlements : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new entitlements object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static entitlements Createentitlements(int id, global::System.String code, global::System.String name)
        {
            entitlements entitlements = new entitlements();
            entitlements.id = id;
            entitlements.code = code;
            entitlements.name = name;
            return entitlements;
        }

        #endregion

        #region Primitive Properties
        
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> replaced_by_idx
        {
            get
            {
                return _replaced_by_idx;
            }
            set
            {
                this.ReportPropertyChanging("replaced_by_idx");
                this._replaced_by_idx = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("replaced_by_idx");
            }
        }
        private Nullable<int> _replaced_by_idx;

        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_entitlements_dictionaries", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_entitlements_dictionaries", "dictionaries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_entitlements_dictionaries", "dictionaries").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_entitlements_dictionaries", "dictionaries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<dictionaries>("gabonetModel.fk_entitlements_dictionaries", "dictionaries", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_entitlements_entitlements", "patient_entitlements")]
        public EntityCollection<patient_entitlements> patient_entitlements
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_entitlements>("gabonetModel.fk_patient_entitlements_entitlements", "patient_entitlements");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_entitlements>("gabonetModel.fk_patient_entitlements_entitlements", "patient_entitlements", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_entitlement_entitlements", "nfz_patient_entitlement")]
        public EntityCollection<nfz_patient_entitlement> nfz_patient_entitlement
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_patient_entitlement>("gabonetModel.FK_nfz_patient_entitlement_entitlements", "nfz_patient_entitlement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_patient_entitlement>("gabonetModel.FK_nfz_patient_entitlement_entitlements", "nfz_patient_entitlement", value);
                }
            }
        }

        #endregion

    }
}
