namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_blocked_product_unit")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class nfz_contract_blocked_product_unit : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_contract_blocked_product_unit Createnfz_contract_blocked_product_unit(int id, global::System.DateTime date_from, global::System.DateTime date_to)
        {
            nfz_contract_blocked_product_unit nfz_contract_blocked_product_unit = new nfz_contract_blocked_product_unit();
            nfz_contract_blocked_product_unit.id = id;
            nfz_contract_blocked_product_unit.date_from = date_from;
            nfz_contract_blocked_product_unit.date_to = date_to;
            return nfz_contract_blocked_product_unit;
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
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private int _id;
    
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

        #endregion

    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_product_unit")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_product_unit nfz_product_unit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_product_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_product_unit").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_product_unit> nfz_product_unitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_product_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_product_unit", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_plan_position")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_contract_plan_position nfz_contract_plan_position
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_plan_position").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_plan_position").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_contract_plan_position> nfz_contract_plan_positionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_plan_position");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_plan_position", value);
                }
            }
        }
    }
}
