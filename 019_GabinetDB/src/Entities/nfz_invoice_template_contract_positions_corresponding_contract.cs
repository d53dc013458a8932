namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice_template_contract_positions_corresponding_contract")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_invoice_template_contract_positions_corresponding_contract : EntityObject
    {
        public static nfz_invoice_template_contract_positions_corresponding_contract Createnfz_invoice_template_contract_positions_corresponding_contract(int id, string contract_nr, int people_count) { nfz_invoice_template_contract_positions_corresponding_contract o = new nfz_invoice_template_contract_positions_corresponding_contract(); o.id = id; o.contract_nr = contract_nr; o.people_count = people_count; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string contract_nr { get { return _contract_nr; } set { ReportPropertyChanging("contract_nr"); _contract_nr = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("contract_nr"); } }
        private string _contract_nr;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int people_count { get { return _people_count; } set { ReportPropertyChanging("people_count"); _people_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("people_count"); } }
        private int _people_count;

        [EdmScalarPropertyAttribute()]
        public string original_contract_nr { get { return _original_contract_nr; } set { ReportPropertyChanging("original_contract_nr"); _original_contract_nr = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("original_contract_nr"); } }
        private string _original_contract_nr;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_corresponding_contract_institute", "nfz_invoice_template_contract_positions_corresponding_institute")]
        public nfz_invoice_template_contract_positions_corresponding_institute nfz_invoice_template_contract_positions_corresponding_institute { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_corresponding_institute>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_contract_institute", "nfz_invoice_template_contract_positions_corresponding_institute").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_corresponding_institute>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_contract_institute", "nfz_invoice_template_contract_positions_corresponding_institute").Value = value; } }
        public EntityReference<nfz_invoice_template_contract_positions_corresponding_institute> nfz_invoice_template_contract_positions_corresponding_instituteReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_corresponding_institute>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_contract_institute", "nfz_invoice_template_contract_positions_corresponding_institute"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template_contract_positions_corresponding_institute>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_contract_institute", "nfz_invoice_template_contract_positions_corresponding_institute", value); } }
    }
}
