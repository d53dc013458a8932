namespace GabinetDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visit_settlement_position_survey")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class nfz_visit_settlement_position_survey : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new nfz_visit_settlement_position_survey object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static nfz_visit_settlement_position_survey Createnfz_visit_settlement_position_survey(global::System.Int32 id, global::System.Boolean active)
        {
            nfz_visit_settlement_position_survey nfz_visit_settlement_position_survey = new nfz_visit_settlement_position_survey();
            nfz_visit_settlement_position_survey.id = id;
            nfz_visit_settlement_position_survey.active = active;
            return nfz_visit_settlement_position_survey;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                this._active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_positi" +
            "on", "nfz_visit_settlement_position")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.nfz_visit_settlement_position nfz_visit_settlement_position
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_pos" +
                        "ition", "nfz_visit_settlement_position").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_pos" +
                        "ition", "nfz_visit_settlement_position").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.nfz_visit_settlement_position> nfz_visit_settlement_positionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_pos" +
                        "ition", "nfz_visit_settlement_position");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_pos" +
                            "ition", "nfz_visit_settlement_position", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_survey_survey_result", "survey_result")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.survey_result survey_result
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.survey_result>("gabonetModel.FK_nfz_visit_settlement_position_survey_survey_result", "survey_result").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.survey_result>("gabonetModel.FK_nfz_visit_settlement_position_survey_survey_result", "survey_result").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.survey_result> survey_resultReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.survey_result>("gabonetModel.FK_nfz_visit_settlement_position_survey_survey_result", "survey_result");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.survey_result>("gabonetModel.FK_nfz_visit_settlement_position_survey_survey_result", "survey_result", value);
                }
            }
        }

        #endregion

    }
}
