namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_contract_with_subcontractor")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class nfz_contract_contract_with_subcontractor : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_contract_contract_with_subcontractor Createnfz_contract_contract_with_subcontractor(int id, decimal nfz_id, string subcontractor_code, global::System.DateTime date_from, global::System.DateTime date_to)
        {
            nfz_contract_contract_with_subcontractor nfz_contract_contract_with_subcontractor = new nfz_contract_contract_with_subcontractor();
            nfz_contract_contract_with_subcontractor.id = id;
            nfz_contract_contract_with_subcontractor.nfz_id = nfz_id;
            nfz_contract_contract_with_subcontractor.subcontractor_code = subcontractor_code;
            nfz_contract_contract_with_subcontractor.date_from = date_from;
            nfz_contract_contract_with_subcontractor.date_to = date_to;
            return nfz_contract_contract_with_subcontractor;
        }

        #region Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public int id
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
                    _id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public decimal nfz_id
        {
            get
            {
                return _nfz_id;
            }
            set
            {
                this.ReportPropertyChanging("nfz_id");
                _nfz_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nfz_id");
            }
        }
        private decimal _nfz_id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime date_from
        {
            get
            {
                return _date_from;
            }
            set
            {
                this.ReportPropertyChanging("date_from");
                _date_from = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_from");
            }
        }
        private global::System.DateTime _date_from;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime date_to
        {
            get
            {
                return _date_to;
            }
            set
            {
                this.ReportPropertyChanging("date_to");
                _date_to = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_to");
            }
        }
        private global::System.DateTime _date_to;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string subcontractor_code
        {
            get
            {
                return _subcontractor_code;
            }
            set
            {
                this.ReportPropertyChanging("subcontractor_code");
                _subcontractor_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("subcontractor_code");
            }
        }
        private string _subcontractor_code;

        #endregion

    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_subcontractor_place")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_contract_subcontractor_place> nfz_contract_subcontractor_place
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_subcontractor_place");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_subcontractor_place", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_position", "nfz_contract_plan_position")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_contract_plan_position nfz_contract_plan_position
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_position", "nfz_contract_plan_position").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_position", "nfz_contract_plan_position").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_contract_plan_position> nfz_contract_plan_positionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_position", "nfz_contract_plan_position");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_position", "nfz_contract_plan_position", value);
                }
            }
        }
    }
}
