using System;
using MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Domain.InvoiceAssociation
{
    public class InvoicesModern
    {
        public InvoicesModern()
        {
        }

        public InvoicesModern(UnitsModern unit, PatientModernVisit visit, PatientModern patient, InvoicesModern correctedInvoice)
        {
            Unit = unit;
            Visit = visit;
            Patient = patient;
            CorrectInvoice = correctedInvoice;
        }

        public int ID { get; set; }
        public UnitsModern Unit { get; set; }
        public PatientModernVisit Visit { get; set; }
        public PatientModern Patient { get; set; }
        public InvoicesModern CorrectInvoice { get; set; }
        public int Series { get; set; }
        public int No { get; set; }
        public DateTime? Date { get; set; }

        public InvoicesModern CreateModernInvoice(Invoices invoice)
        {
            Series = invoice.Series;
            No = invoice.No;
            Date = invoice.Date;
            return this;
        }
    }

    public class InvoiceServiceModern
    {
        public InvoiceServiceModern()
        {
        }

        public InvoiceServiceModern(InvoicesModern invoice, ServicesModern service)
        {
            Invoice = invoice;
            Service = service;
        }

        public int ID { get; set; }
        public InvoicesModern Invoice { get; set; }
        public ServicesModern Service { get; set; }
        public int Count { get; set; }
        public decimal Price { get; set; }

        public InvoiceServiceModern CreateInvoliceService(InvoiceService line)
        {
            Count = line.Amount;
            Price = line.Price;
            return this;
        }
    }

    /// <summary>
    /// A service of a unit's price list.
    /// </summary>
    public class ServicesModern
    {
        public ServicesModern()
        {
        }

        public ServicesModern(UnitsModern unit, PayerModern payer)
        {
            Unit = unit;
            Payer = payer;
        }

        public int ID { get; set; }
        public UnitsModern Unit { get; set; }
        public PayerModern Payer { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public decimal Price { get; set; }
        public decimal Vat { get; set; }

        public ServicesModern SetModernService(ObsoleteSystem.Domain.InvoiceAssociation.Services service)
        {
            Name = service.Name;
            Code = service.Code;
            Price = service.Price;
            Vat = service.Vat;
            return this;
        }
    }

    /// <summary>
    /// A service of an institute's list.
    /// </summary>
    public class ServiceModern
    {
        public ServiceModern()
        {
        }

        public ServiceModern(InstituteModern institute)
        {
            Institute = institute;
        }

        public int ID { get; set; }
        public InstituteModern Institute { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Sww { get; set; }
        public decimal Price { get; set; }

        public ServiceModern SetModernService(ObsoleteSystem.Domain.InvoiceAssociation.Services service)
        {
            Name = service.Name;
            Code = service.Code;
            Sww = service.Sww;
            Price = service.Price;
            return this;
        }
    }
}

namespace MigrationTool.Systems.Model.ModernSystem.Domain.PrescriptionAssociation
{
    public class PrescriptionModernSeries
    {
        public PrescriptionModernSeries()
        {
        }

        public PrescriptionModernSeries(StaffCellsModern staffCell, string name)
        {
            StaffCell = staffCell;
            Name = name;
        }

        public int ID { get; set; }
        public StaffCellsModern StaffCell { get; set; }
        public string Name { get; set; }
    }

    public class PrescriptionModernNumbers
    {
        public PrescriptionModernNumbers()
        {
        }

        public PrescriptionModernNumbers(PrescriptionModernSeries series, string number)
        {
            Series = series;
            Number = number;
        }

        public int ID { get; set; }
        public PrescriptionModernSeries Series { get; set; }
        public string Number { get; set; }
    }

    public class PrescriptionsModern
    {
        public int ID { get; set; }
        public PatientModernVisit Visit { get; set; }
        public PayerModern Payer { get; set; }
        public RightsModernDictionary Right { get; set; }
        public string Number { get; set; }
        public DateTime? Date { get; set; }
        public string Content { get; set; }

        public PrescriptionsModern SetPrescriptionsModern(Prescriptions prescription, PatientModernVisit visit, PayerModern payer, RightsModernDictionary right)
        {
            Visit = visit;
            Payer = payer;
            Right = right;
            Number = prescription.Number;
            Date = prescription.Date;
            Content = prescription.Content;
            return this;
        }
    }

    public class PrescriptionItem
    {
        public int ID { get; set; }
        public PrescriptionsModern Prescription { get; set; }
        public string Name { get; set; }
    }
}

namespace MigrationTool.Systems.Model.ModernSystem.Domain.LabsAssociation
{
    public class LabsModern
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class LabSetsModern
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class LabSetAssociationModern
    {
        public int ID { get; set; }
        public LabsModern Lab { get; set; }
        public LabSetsModern LabSet { get; set; }
    }
}
