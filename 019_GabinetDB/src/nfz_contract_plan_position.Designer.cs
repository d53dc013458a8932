namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_plan_position")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class nfz_contract_plan_position : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_contract_plan_position object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="discriminant">Initial value of the discriminant property.</param>
        /// <param name="period">Initial value of the period property.</param>
        /// <param name="schema">Initial value of the schema property.</param>
        public static nfz_contract_plan_position Createnfz_contract_plan_position(global::System.Int32 id, global::System.String code, global::System.Int32 discriminant, global::System.String period, global::System.String schema)
        {
            nfz_contract_plan_position nfz_contract_plan_position = new nfz_contract_plan_position();
            nfz_contract_plan_position.id = id;
            nfz_contract_plan_position.code = code;
            nfz_contract_plan_position.discriminant = discriminant;
            nfz_contract_plan_position.period = period;
            nfz_contract_plan_position.schema = schema;
            return nfz_contract_plan_position;
        }
        #endregion
        #region Primitive Properties
        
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
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                this.ReportPropertyChanging("code");
                _code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        private global::System.String _code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 discriminant
        {
            get
            {
                return _discriminant;
            }
            set
            {
                this.ReportPropertyChanging("discriminant");
                _discriminant = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("discriminant");
            }
        }
        private global::System.Int32 _discriminant;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String period
        {
            get
            {
                return _period;
            }
            set
            {
                this.ReportPropertyChanging("period");
                _period = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("period");
            }
        }
        private global::System.String _period;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String schema
        {
            get
            {
                return _schema;
            }
            set
            {
                this.ReportPropertyChanging("schema");
                _schema = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("schema");
            }
        }
        private global::System.String _schema;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_data")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_contract_data nfz_contract_data
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_data").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_data").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_contract_data> nfz_contract_dataReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_data");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_data", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position_cell")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<nfz_contract_plan_position_cell> nfz_contract_plan_position_cell
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_plan_position_cell>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position_cell");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_plan_position_cell>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position_cell", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position_month")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<nfz_contract_plan_position_month> nfz_contract_plan_position_month
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position_month");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position_month", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_settlement_set")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_settlement_set nfz_settlement_set
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_settlement_set").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_settlement_set").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_settlement_set> nfz_settlement_setReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_settlement_set");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_settlement_set", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_blocked_product_unit")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<nfz_contract_blocked_product_unit> nfz_contract_blocked_product_unit
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_blocked_product_unit>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_blocked_product_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_blocked_product_unit>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_blocked_product_unit", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_position", "nfz_contract_contract_with_subcontractor")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<nfz_contract_contract_with_subcontractor> nfz_contract_contract_with_subcontractor
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_contract_with_subcontractor>("gabonetModel.FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_positio" +
                        "n", "nfz_contract_contract_with_subcontractor");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_contract_with_subcontractor>("gabonetModel.FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_positio" +
                            "n", "nfz_contract_contract_with_subcontractor", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_visit_settlement_position")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<nfz_visit_settlement_position> nfz_visit_settlement_position
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_visit_settlement_position");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_visit_settlement_position", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
