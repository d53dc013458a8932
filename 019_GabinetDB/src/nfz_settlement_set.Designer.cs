namespace GabinetDB
{
    #region Encje
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_settlement_set")]
    [global::System.Serializable()]
    public partial class nfz_settlement_set : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metoda fabryczna
        
        /// <summary>
        /// Utwórz nowy obiekt nfz_settlement_set.
        /// </summary>
        /// <param name="id">Początkowa wartość właściwości Id.</param>
        /// <param name="code">Początkowa wartość właściwości Code.</param>
        /// <param name="name">Początkowa wartość właściwości Name.</param>
        /// <param name="position_type">Początkowa wartość właściwości PositionType.</param>
        /// <param name="verify_document_kind">Początkowa wartość właściwości VerifyDocumentKind.</param>
        /// <param name="position_level">Początkowa wartość właściwości PositionLevel.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_settlement_set Createnfz_settlement_set(global::System.Int32 id, global::System.String code, global::System.String name, global::System.String position_type, global::System.String verify_document_kind, global::System.String position_level)
        {
            nfz_settlement_set nfz_settlement_set = new nfz_settlement_set();
            nfz_settlement_set.id = id;
            nfz_settlement_set.code = code;
            nfz_settlement_set.name = name;
            nfz_settlement_set.position_type = position_type;
            nfz_settlement_set.verify_document_kind = verify_document_kind;
            nfz_settlement_set.position_level = position_level;
            return nfz_settlement_set;
        }

        #endregion

        #region Właściwości prymitywne
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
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
                this._code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        private global::System.String _code;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                this._name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String position_type
        {
            get
            {
                return _position_type;
            }
            set
            {
                this.ReportPropertyChanging("position_type");
                this._position_type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("position_type");
            }
        }
        private global::System.String _position_type;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String verify_document_kind
        {
            get
            {
                return _verify_document_kind;
            }
            set
            {
                this.ReportPropertyChanging("verify_document_kind");
                this._verify_document_kind = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("verify_document_kind");
            }
        }
        private global::System.String _verify_document_kind;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String list_kind
        {
            get
            {
                return _list_kind;
            }
            set
            {
                this.ReportPropertyChanging("list_kind");
                this._list_kind = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("list_kind");
            }
        }
        private global::System.String _list_kind;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String position_level
        {
            get
            {
                return _position_level;
            }
            set
            {
                this.ReportPropertyChanging("position_level");
                this._position_level = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("position_level");
            }
        }
        private global::System.String _position_level;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> hosp_mode
        {
            get
            {
                return _hosp_mode;
            }
            set
            {
                this.ReportPropertyChanging("hosp_mode");
                this._hosp_mode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("hosp_mode");
            }
        }
        private global::System.Nullable<global::System.Decimal> _hosp_mode;

        #endregion

        #region Właściwości nawigacji
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_settlement_set_nfz_contract_input", "nfz_contract_input")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public GabinetDB.nfz_contract_input nfz_contract_input
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_contract_input>("gabonetModel.FK_nfz_settlement_set_nfz_contract_input", "nfz_contract_input").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_contract_input>("gabonetModel.FK_nfz_settlement_set_nfz_contract_input", "nfz_contract_input").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.nfz_contract_input> nfz_contract_inputReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_contract_input>("gabonetModel.FK_nfz_settlement_set_nfz_contract_input", "nfz_contract_input");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.nfz_contract_input>("gabonetModel.FK_nfz_settlement_set_nfz_contract_input", "nfz_contract_input", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_packages_nfz_settlement_set", "nfz_packages")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.nfz_packages> nfz_packages
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.nfz_packages>("gabonetModel.FK_nfz_packages_nfz_settlement_set", "nfz_packages");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.nfz_packages>("gabonetModel.FK_nfz_packages_nfz_settlement_set", "nfz_packages", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_settlement_set_nfz_unit_of_account", "nfz_unit_of_account")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public GabinetDB.nfz_unit_of_account nfz_unit_of_account
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_unit_of_account>("gabonetModel.FK_nfz_settlement_set_nfz_unit_of_account", "nfz_unit_of_account").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_unit_of_account>("gabonetModel.FK_nfz_settlement_set_nfz_unit_of_account", "nfz_unit_of_account").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.nfz_unit_of_account> nfz_unit_of_accountReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_unit_of_account>("gabonetModel.FK_nfz_settlement_set_nfz_unit_of_account", "nfz_unit_of_account");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.nfz_unit_of_account>("gabonetModel.FK_nfz_settlement_set_nfz_unit_of_account", "nfz_unit_of_account", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_contract_plan_position")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.nfz_contract_plan_position> nfz_contract_plan_position
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_contract_plan_position");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_contract_plan_position", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_visit_settlement_position")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.nfz_visit_settlement_position> nfz_visit_settlement_position
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_visit_settlement_position");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_visit_settlement_position", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
}
