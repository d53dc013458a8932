namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice_template_settlement_positions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_invoice_template_settlement_positions : EntityObject
    {
        public static nfz_invoice_template_settlement_positions Createnfz_invoice_template_settlement_positions(int id, long declaration_id, int message_id, long nfz_position_id, decimal refund_value, decimal units_count, int version) { nfz_invoice_template_settlement_positions o = new nfz_invoice_template_settlement_positions(); o.id = id; o.declaration_id = declaration_id; o.message_id = message_id; o.nfz_position_id = nfz_position_id; o.refund_value = refund_value; o.units_count = units_count; o.version = version; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public decimal? contract_units_count { get { return _contract_units_count; } set { ReportPropertyChanging("contract_units_count"); _contract_units_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("contract_units_count"); } }
        private decimal? _contract_units_count;

        [EdmScalarPropertyAttribute()]
        public int? correction_reason { get { return _correction_reason; } set { ReportPropertyChanging("correction_reason"); _correction_reason = StructuralObject.SetValidValue(value); ReportPropertyChanged("correction_reason"); } }
        private int? _correction_reason;

        [EdmScalarPropertyAttribute()]
        public int? days_count { get { return _days_count; } set { ReportPropertyChanging("days_count"); _days_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("days_count"); } }
        private int? _days_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public long declaration_id { get { return _declaration_id; } set { ReportPropertyChanging("declaration_id"); _declaration_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("declaration_id"); } }
        private long _declaration_id;

        [EdmScalarPropertyAttribute()]
        public string instalation_id { get { return _instalation_id; } set { ReportPropertyChanging("instalation_id"); _instalation_id = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("instalation_id"); } }
        private string _instalation_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int message_id { get { return _message_id; } set { ReportPropertyChanging("message_id"); _message_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("message_id"); } }
        private int _message_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public long nfz_position_id { get { return _nfz_position_id; } set { ReportPropertyChanging("nfz_position_id"); _nfz_position_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("nfz_position_id"); } }
        private long _nfz_position_id;

        [EdmScalarPropertyAttribute()]
        public int? refund_days_count { get { return _refund_days_count; } set { ReportPropertyChanging("refund_days_count"); _refund_days_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("refund_days_count"); } }
        private int? _refund_days_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal refund_value { get { return _refund_value; } set { ReportPropertyChanging("refund_value"); _refund_value = StructuralObject.SetValidValue(value); ReportPropertyChanged("refund_value"); } }
        private decimal _refund_value;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal units_count { get { return _units_count; } set { ReportPropertyChanging("units_count"); _units_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("units_count"); } }
        private decimal _units_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int version { get { return _version; } set { ReportPropertyChanging("version"); _version = StructuralObject.SetValidValue(value); ReportPropertyChanged("version"); } }
        private int _version;

        [EdmScalarPropertyAttribute()]
        public int? vist_set_version { get { return _vist_set_version; } set { ReportPropertyChanging("vist_set_version"); _vist_set_version = StructuralObject.SetValidValue(value); ReportPropertyChanged("vist_set_version"); } }
        private int? _vist_set_version;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions")]
        public nfz_invoice_template_contract_positions nfz_invoice_template_contract_positions { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions").Value = value; } }
        public EntityReference<nfz_invoice_template_contract_positions> nfz_invoice_template_contract_positionsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data")]
        public nfz_invoice_template_contract_positions_decl_data nfz_invoice_template_contract_positions_decl_data { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data").Value = value; } }
        public EntityReference<nfz_invoice_template_contract_positions_decl_data> nfz_invoice_template_contract_positions_decl_dataReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data", value); } }
    }
}
