using System;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.Services;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Domain
{
    /// <summary>
    /// A unit (practice) of the old system.
    /// </summary>
    public class Units
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string AbbrName { get; set; }
        public Address Address { get; set; }
        public string Phone { get; set; }
        public string Regon { get; set; }
        public string Nip { get; set; }
        public string Code3 { get; set; }
        public bool isInvoicing { get; set; }

        /// <summary>
        /// Whether the user picked this unit for import.
        /// </summary>
        [Transient]
        public bool Import { get; set; }
    }

    /// <summary>
    /// An address; city, street, number and postcode are stored encrypted.
    /// </summary>
    public class Address
    {
        public int ID { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string Number { get; set; }
        public string Zip { get; set; }
        public Country Country { get; set; }
        public State State { get; set; }

        public string CityDecode { get { return ObsoleteEncodeService.GetDecryptedData(City); } }
        public string StreetDecode { get { return ObsoleteEncodeService.GetDecryptedData(Street); } }
        public string NumberDecode { get { return ObsoleteEncodeService.GetDecryptedData(Number); } }
        public string ZipDecode { get { return ObsoleteEncodeService.GetDecryptedData(Zip); } }
    }

    /// <summary>
    /// An entry of the country dictionary that an address refers to.
    /// </summary>
    public class Country
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// An entry of the state (voivodeship) dictionary that an address refers to.
    /// </summary>
    public class State
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// When a staff member works in a unit.
    /// </summary>
    public class TimeTable
    {
        public int ID { get; set; }
        public Staff Staff { get; set; }
        public Units Unit { get; set; }
        public DateTime? Begin { get; set; }
        public DateTime? End { get; set; }
    }

    public class Templates
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Template { get; set; }
        public int TemplateTypeId { get; set; }
    }

    /// <summary>
    /// The single row of the version table: the database's schema version.
    /// </summary>
    public class Version
    {
        public int ID { get; set; }
        public int No { get; set; }
    }
}

namespace MigrationTool.Systems.Model.ObsoleteSystem.Domain.Common
{
    // Entries of the old system's dictionaries.

    public class VisitKind
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class DeclarationType
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// An entitlement (right) of the old system's dictionary.
    /// </summary>
    public class Rights
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameAbbr { get; set; }
    }

    public class Payer
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameAbbSh { get; set; }
    }
}
