using System;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Domain
{
    public class AddressModern
    {
        public int ID { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Street { get; set; }
        public string AddressNumber { get; set; }
        public string Transcode { get; set; }
        public string State { get; set; }

        public AddressModern SetCity(string city) { City = city; return this; }
        public AddressModern SetCountry(ObsoleteSystem.Domain.Country country) { Country = country?.Name; return this; }
        public AddressModern SetStreet(string street) { Street = street; return this; }
        public AddressModern SetAddressNumber(string number) { AddressNumber = number; return this; }
        public AddressModern SetTranscode(string transcode) { Transcode = transcode; return this; }
        public AddressModern SetState(ObsoleteSystem.Domain.State state) { State = state?.Name; return this; }
    }

    public class PayerModern
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// When a staff member works in a unit.
    /// </summary>
    public class TimeTableModerm
    {
        public TimeTableModerm()
        {
        }

        public TimeTableModerm(StaffModern staff, UnitsModern unit, DateTime? begin, DateTime? end)
        {
            Staff = staff;
            Unit = unit;
            Begin = begin;
            End = end;
        }

        public int ID { get; set; }
        public StaffModern Staff { get; set; }
        public UnitsModern Unit { get; set; }
        public DateTime? Begin { get; set; }
        public DateTime? End { get; set; }
    }

    public class TemplatesModern
    {
        public TemplatesModern()
        {
        }

        public TemplatesModern(string name, string template, int templateTypeId)
        {
            Name = name;
            Template = template;
            TemplateTypeId = templateTypeId;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Template { get; set; }
        public int TemplateTypeId { get; set; }
    }
}
