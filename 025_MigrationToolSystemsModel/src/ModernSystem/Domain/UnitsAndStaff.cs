using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;

namespace MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation
{
    /// <summary>
    /// The new system keeps each old unit as an institute, a unit of it and a cell of that unit,
    /// all named as the old unit.
    /// </summary>
    public class InstituteModern
    {
        public InstituteModern()
        {
        }

        public InstituteModern(Units unit)
        {
            Name = unit.Name;
        }

        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class UnitsModern
    {
        public UnitsModern()
        {
        }

        public UnitsModern(Units unit, InstituteModern institute)
        {
            Name = unit.Name;
            NameAbbr = unit.AbbrName;
            Institute = institute;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string NameAbbr { get; set; }
        public InstituteModern Institute { get; set; }
    }

    public class CellsModern
    {
        public CellsModern()
        {
        }

        public CellsModern(Units unit, UnitsModern modernUnit)
        {
            Name = unit.Name;
            Unit = modernUnit;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public UnitsModern Unit { get; set; }
    }
}

namespace MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation
{
    public class StaffModern
    {
        public int ID { get; set; }
        public string Login { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
    }

    /// <summary>
    /// A staff member working in a cell; Active is 1 for a link in use.
    /// </summary>
    public class StaffCellsModern
    {
        public StaffCellsModern()
        {
        }

        public StaffCellsModern(StaffModern staff, CellsModern cell, int active)
        {
            Staff = staff;
            Cell = cell;
            Active = active;
        }

        public int ID { get; set; }
        public StaffModern Staff { get; set; }
        public CellsModern Cell { get; set; }
        public int Active { get; set; }
    }

    public class StaffModernNumber
    {
        public int ID { get; set; }
        public StaffModern Staff { get; set; }
        public string Number { get; set; }
    }

    public class SpecsModern
    {
        public SpecsModern()
        {
        }

        public SpecsModern(string name, bool active)
        {
            Name = name;
            Active = active;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
    }

    public class StaffModernSpec
    {
        public int ID { get; set; }
        public StaffModern Staff { get; set; }
        public SpecsModern Specs { get; set; }
    }
}
