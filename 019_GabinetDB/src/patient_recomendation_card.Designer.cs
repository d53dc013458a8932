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
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_recomendation_card")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_recomendation_card : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new patient_recomendation_card object.
        /// </summary>
        /// <param name="patient_recomendation_card_id">Initial value of the patient_recomendation_card_id property.</param>
        /// <param name="create_date">Initial value of the create_date property.</param>
        /// <param name="created_by_name">Initial value of the created_by_name property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static patient_recomendation_card Createpatient_recomendation_card(global::System.Int32 patient_recomendation_card_id, global::System.DateTime create_date, global::System.String created_by_name, global::System.Boolean active)
        {
            patient_recomendation_card patient_recomendation_card = new patient_recomendation_card();
            patient_recomendation_card.patient_recomendation_card_id = patient_recomendation_card_id;
            patient_recomendation_card.create_date = create_date;
            patient_recomendation_card.created_by_name = created_by_name;
            patient_recomendation_card.active = active;
            return patient_recomendation_card;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 patient_recomendation_card_id
        {
            get
            {
                return _patient_recomendation_card_id;
            }
            set
            {
                if (_patient_recomendation_card_id == value) return;
                Onpatient_recomendation_card_idChanging(value);
                ReportPropertyChanging("patient_recomendation_card_id");
                _patient_recomendation_card_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("patient_recomendation_card_id");
                Onpatient_recomendation_card_idChanged();
            }
        }
        private global::System.Int32 _patient_recomendation_card_id;
        partial void Onpatient_recomendation_card_idChanging(global::System.Int32 value);
        partial void Onpatient_recomendation_card_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime create_date
        {
            get
            {
                return _create_date;
            }
            set
            {
                Oncreate_dateChanging(value);
                ReportPropertyChanging("create_date");
                _create_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("create_date");
                Oncreate_dateChanged();
            }
        }
        private global::System.DateTime _create_date;
        partial void Oncreate_dateChanging(global::System.DateTime value);
        partial void Oncreate_dateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String created_by_name
        {
            get
            {
                return _created_by_name;
            }
            set
            {
                Oncreated_by_nameChanging(value);
                ReportPropertyChanging("created_by_name");
                _created_by_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("created_by_name");
                Oncreated_by_nameChanged();
            }
        }
        private global::System.String _created_by_name;
        partial void Oncreated_by_nameChanging(global::System.String value);
        partial void Oncreated_by_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_recomendation_card_patients", "patients")]
        public patients patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_recomendation_card_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_recomendation_card_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_recomendation_card_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_recomendation_card_patients", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_recomendation_card_recomendation_card", "recomendation_card")]
        public recomendation_card recomendation_card
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_patient_recomendation_card_recomendation_card", "recomendation_card").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_patient_recomendation_card_recomendation_card", "recomendation_card").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<recomendation_card> recomendation_cardReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_patient_recomendation_card_recomendation_card", "recomendation_card");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<recomendation_card>("gabonetModel.FK_patient_recomendation_card_recomendation_card", "recomendation_card", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_recomendation_card_visits", "visits")]
        public visits visits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_recomendation_card_visits", "visits").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_recomendation_card_visits", "visits").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visits> visitsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_recomendation_card_visits", "visits");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_patient_recomendation_card_visits", "visits", value);
                }
            }
        }
        
        #endregion
    
    }

    #endregion

    
}
