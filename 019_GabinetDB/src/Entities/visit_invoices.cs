namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_invoices")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_invoices : EntityObject
    {
        public static visit_invoices Createvisit_invoices(int visit_invoice_id, byte[] timestamp) { visit_invoices o = new visit_invoices(); o.visit_invoice_id = visit_invoice_id; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int visit_invoice_id { get { return _visit_invoice_id; } set { if (_visit_invoice_id == value) return; ReportPropertyChanging("visit_invoice_id"); _visit_invoice_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_invoice_id"); } }
        private int _visit_invoice_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_invoices_invoice", "invoice")]
        public invoice invoice { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_visit_invoices_invoice", "invoice").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_visit_invoices_invoice", "invoice").Value = value; } }
        public EntityReference<invoice> invoiceReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_visit_invoices_invoice", "invoice"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<invoice>("gabonetModel.FK_visit_invoices_invoice", "invoice", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_invoices_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_invoices_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_invoices_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_invoices_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_invoices_visits", "visits", value); } }
    }
}
