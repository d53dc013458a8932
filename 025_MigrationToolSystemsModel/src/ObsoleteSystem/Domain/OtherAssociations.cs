using System;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.Common;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation
{
    public class Invoices
    {
        public int ID { get; set; }
        public Units Unit { get; set; }
        public PatientVisits Visit { get; set; }
        public Invoices CorrectInvoice { get; set; }
        public int Series { get; set; }
        public int No { get; set; }
        public DateTime? Date { get; set; }
        public bool IsInvoice { get; set; }
        public decimal Amount { get; set; }
        public decimal Paid { get; set; }
        public int PayType { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// A service of a unit's price list.
    /// </summary>
    public class Services
    {
        public int ID { get; set; }
        public Units Unit { get; set; }
        public Payer Payer { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Sww { get; set; }
        public decimal Price { get; set; }
        public int Vat { get; set; }
        public int Amount { get; set; }
    }

    /// <summary>
    /// A line of an invoice.
    /// </summary>
    public class InvoiceService
    {
        public int ID { get; set; }
        public Invoices Invoice { get; set; }
        public Services Service { get; set; }
        public int Amount { get; set; }
        public decimal Price { get; set; }
        public int Vat { get; set; }
    }
}

namespace MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation
{
    public class PrescriptionSeries
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public Staff Staff { get; set; }
        public Units Unit { get; set; }
    }

    public class PrescriptionNumbers
    {
        public int ID { get; set; }
        public PrescriptionSeries PrescriptionSeries { get; set; }
        public string Number { get; set; }
        public bool Used { get; set; }
    }

    public class Prescriptions
    {
        public int ID { get; set; }
        public PatientVisits PatientVisit { get; set; }
        public Rights Rights { get; set; }
        public Payer Payer { get; set; }
        public string Number { get; set; }
        public DateTime? Date { get; set; }
        public string Content { get; set; }
        public int item_idx { get; set; }
        public string Tradename { get; set; }
        public string Form { get; set; }
        public string Dose { get; set; }
        public string Pack { get; set; }
        public int Lag { get; set; }
        public string Dosage { get; set; }
        public bool Nz { get; set; }
        public bool Ct { get; set; }
        public bool Printed { get; set; }
        public bool Refund { get; set; }
    }
}

namespace MigrationTool.Systems.Model.ObsoleteSystem.Domain.LabsAssociation
{
    public class Labs
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class LabSets
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class LabSetAssociation
    {
        public int ID { get; set; }
        public Labs Lab { get; set; }
        public LabSets LabSet { get; set; }
    }
}
