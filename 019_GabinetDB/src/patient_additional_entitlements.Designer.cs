using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_additional_entitlements")]
    public class patient_additional_entitlements : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new patient_additional_entitlements object.
        /// </summary>
        /// <param name="patient_additional_entitlement_id">Initial value of the patient_additional_entitlement_id property.</param>
        /// <param name="document_name">Initial value of the document_name property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static patient_additional_entitlements Createpatient_additional_entitlements(int patient_additional_entitlement_id, global::System.String document_name, global::System.Boolean active, global::System.Byte[] timestamp)
        {
            patient_additional_entitlements patient_additional_entitlements = new patient_additional_entitlements();
            patient_additional_entitlements.patient_additional_entitlement_id = patient_additional_entitlement_id;
            patient_additional_entitlements.document_name = document_name;
            patient_additional_entitlements.active = active;
            patient_additional_entitlements.timestamp = timestamp;
            return patient_additional_entitlements;
        }

        #endregion

        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int patient_additional_entitlement_id
        {
            get
            {
                return _patient_additional_entitlement_id;
            }
            set
            {
                if (_patient_additional_entitlement_id == value) return;
                this.ReportPropertyChanging("patient_additional_entitlement_id");
                this._patient_additional_entitlement_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("patient_additional_entitlement_id");
            }
        }
        private int _patient_additional_entitlement_id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string document_name
        {
            get
            {
                return _document_name;
            }
            set
            {
                this.ReportPropertyChanging("document_name");
                this._document_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("document_name");
            }
        }
        private string _document_name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string document_number
        {
            get
            {
                return _document_number;
            }
            set
            {
                this.ReportPropertyChanging("document_number");
                this._document_number = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("document_number");
            }
        }
        private string _document_number;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private byte[] _timestamp;

        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_additional_entitlements_additional_entitlements", "additional_entitlements")]
        public additional_entitlements additional_entitlements
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<additional_entitlements>("gabonetModel.fk_patient_additional_entitlements_additional_entitlements", "additional_entitlements").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<additional_entitlements>("gabonetModel.fk_patient_additional_entitlements_additional_entitlements", "additional_entitlements").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<additional_entitlements> additional_entitlementsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<additional_entitlements>("gabonetModel.fk_patient_additional_entitlements_additional_entitlements", "additional_entitlements");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<additional_entitlements>("gabonetModel.fk_patient_additional_entitlements_additional_entitlements", "additional_entitlements", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_additional_entitlements_patients", "patients")]
        public patients patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_additional_entitlements_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_additional_entitlements_patients", "patients").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_additional_entitlements_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.fk_patient_additional_entitlements_patients", "patients", value);
                }
            }
        }

        #endregion

    }
}
