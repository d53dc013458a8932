namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_plan_position_cell")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class nfz_contract_plan_position_cell : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_contract_plan_position_cell object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="date_from">Initial value of the date_from property.</param>
        /// <param name="date_to">Initial value of the date_to property.</param>
        public static nfz_contract_plan_position_cell Createnfz_contract_plan_position_cell(global::System.Int32 id, global::System.DateTime date_from, global::System.DateTime date_to)
        {
            nfz_contract_plan_position_cell nfz_contract_plan_position_cell = new nfz_contract_plan_position_cell();
            nfz_contract_plan_position_cell.id = id;
            nfz_contract_plan_position_cell.date_from = date_from;
            nfz_contract_plan_position_cell.date_to = date_to;
            return nfz_contract_plan_position_cell;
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
        public global::System.DateTime date_from
        {
            get
            {
                return _date_from;
            }
            set
            {
                this.ReportPropertyChanging("date_from");
                _date_from = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_from");
            }
        }
        private global::System.DateTime _date_from;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime date_to
        {
            get
            {
                return _date_to;
            }
            set
            {
                this.ReportPropertyChanging("date_to");
                _date_to = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_to");
            }
        }
        private global::System.DateTime _date_to;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String res_code_9
        {
            get
            {
                return _res_code_9;
            }
            set
            {
                this.ReportPropertyChanging("res_code_9");
                _res_code_9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_code_9");
            }
        }
        private global::System.String _res_code_9;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String res_code_10
        {
            get
            {
                return _res_code_10;
            }
            set
            {
                this.ReportPropertyChanging("res_code_10");
                _res_code_10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_code_10");
            }
        }
        private global::System.String _res_code_10;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_cell")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_cell nfz_cell
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_cell").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_cell").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_cell> nfz_cellReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_cell");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_cell>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_cell", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_contract_plan_position nfz_contract_plan_position
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_contract_plan_position> nfz_contract_plan_positionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_cell_nfz_contract_subcontractor_place", "nfz_contract_subcontractor_place")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_contract_subcontractor_place nfz_contract_subcontractor_place
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_subcontractor_place" +
                        "", "nfz_contract_subcontractor_place").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_subcontractor_place" +
                        "", "nfz_contract_subcontractor_place").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_contract_subcontractor_place> nfz_contract_subcontractor_placeReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_subcontractor_place" +
                        "", "nfz_contract_subcontractor_place");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_contract_subcontractor_place" +
                            "", "nfz_contract_subcontractor_place", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
