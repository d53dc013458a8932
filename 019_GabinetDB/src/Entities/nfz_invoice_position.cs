namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice_position")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_invoice_position : EntityObject
    {
        public static nfz_invoice_position Createnfz_invoice_position(int id, string settlement_set_code, int discriminant, decimal current_price, decimal product_units_count, decimal refund_account, decimal patient_surcharge, bool active) { nfz_invoice_position o = new nfz_invoice_position(); o.id = id; o.settlement_set_code = settlement_set_code; o.discriminant = discriminant; o.current_price = current_price; o.product_units_count = product_units_count; o.refund_account = refund_account; o.patient_surcharge = patient_surcharge; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string settlement_set_code { get { return _settlement_set_code; } set { ReportPropertyChanging("settlement_set_code"); _settlement_set_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("settlement_set_code"); } }
        private string _settlement_set_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int discriminant { get { return _discriminant; } set { ReportPropertyChanging("discriminant"); _discriminant = StructuralObject.SetValidValue(value); ReportPropertyChanged("discriminant"); } }
        private int _discriminant;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal current_price { get { return _current_price; } set { ReportPropertyChanging("current_price"); _current_price = StructuralObject.SetValidValue(value); ReportPropertyChanged("current_price"); } }
        private decimal _current_price;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal product_units_count { get { return _product_units_count; } set { ReportPropertyChanging("product_units_count"); _product_units_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("product_units_count"); } }
        private decimal _product_units_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal refund_account { get { return _refund_account; } set { ReportPropertyChanging("refund_account"); _refund_account = StructuralObject.SetValidValue(value); ReportPropertyChanged("refund_account"); } }
        private decimal _refund_account;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal patient_surcharge { get { return _patient_surcharge; } set { ReportPropertyChanging("patient_surcharge"); _patient_surcharge = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_surcharge"); } }
        private decimal _patient_surcharge;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_position_nfz_invoice", "nfz_invoice")]
        public nfz_invoice nfz_invoice { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice>("gabonetModel.FK_nfz_invoice_position_nfz_invoice", "nfz_invoice").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice>("gabonetModel.FK_nfz_invoice_position_nfz_invoice", "nfz_invoice").Value = value; } }
        public EntityReference<nfz_invoice> nfz_invoiceReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice>("gabonetModel.FK_nfz_invoice_position_nfz_invoice", "nfz_invoice"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice>("gabonetModel.FK_nfz_invoice_position_nfz_invoice", "nfz_invoice", value); } }
    }
}
