using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ModernSystem.RepositoryFactory;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.Migration
{
    /// <summary>
    /// Reads one staff member of the old system with its numbers, specialities and units.
    /// </summary>
    public class ObsoleteStaffAssociationBuilder
    {
        public class ObsoleteStaffBuilder
        {
            private readonly ObsoleteStaffAndAggregation _result = new ObsoleteStaffAndAggregation();
            private readonly StaffObsoleteRepositoryFactory _factory = new StaffObsoleteRepositoryFactory();

            public ObsoleteStaffBuilder(Staff staff)
            {
                _result.Staff = staff;
            }

            public void CreateAssociatedNumbers()
            {
                _result.StaffNumbers = _factory.GetStaffNumberRepository().GetStaffNumbers(_result.Staff.ID);
            }

            public void CreateAssociatedSpecs()
            {
                _result.StaffSpecs = _factory.GetStaffSpecificationRepository().GetStaffSpec(_result.Staff.ID);
            }

            public void CreateAssociatedUnits()
            {
                _result.StaffUnits = _factory.GetStaffUnitsRepository().GetStaffUnit(_result.Staff.ID);
            }

            public ObsoleteStaffAndAggregation GetResult()
            {
                return _result;
            }
        }

        public class Constructor
        {
            public void Construct(ObsoleteStaffBuilder builder)
            {
                builder.CreateAssociatedNumbers();
                builder.CreateAssociatedSpecs();
                builder.CreateAssociatedUnits();
            }
        }

        public class ObsoleteStaffAndAggregation
        {
            public Staff Staff { get; internal set; }
            public IList<StaffNumber> StaffNumbers { get; internal set; }
            public IList<StaffSpec> StaffSpecs { get; internal set; }
            public IList<StaffUnit> StaffUnits { get; internal set; }
        }
    }
}

namespace MigrationTool.Services.Structure_migration.ModernStaffAssociationBuilder
{
    /// <summary>
    /// Writes one old staff member into the new system: the staff member (found by login or
    /// added), then the numbers, specialities and cells it does not have there yet.
    /// </summary>
    public class ModernStaffBuilder
    {
        private readonly ObsoleteStaffAssociationBuilder.ObsoleteStaffAndAggregation _obsolete;
        private readonly ModernStaffAndAggregation _result = new ModernStaffAndAggregation();
        private readonly StaffRepositoryFactory _factory = new StaffRepositoryFactory();

        public ModernStaffBuilder(ObsoleteStaffAssociationBuilder.ObsoleteStaffAndAggregation obsolete)
        {
            _obsolete = obsolete;
        }

        private string Login
        {
            get { return _obsolete.Staff.Login; }
        }

        public void CreateStaff()
        {
            _result.Staff = _factory.GetStaffRepository().FindStaff(Login) ?? _factory.GetStaffRepository().Save(new StaffModern
            {
                Login = Login,
                Name = _obsolete.Staff.NameDecode,
                Surname = _obsolete.Staff.SurnameDecode
            });
        }

        public void CreateAssociatedNumbers()
        {
            var repository = _factory.GetStaffNumberRepository();
            _result.StaffNumbers = _obsolete.StaffNumbers
                .Where(number => repository.FindByStaffLoginAndNumber(Login, number.Number) == null)
                .Select(number => new StaffModernNumber { Staff = _result.Staff, Number = number.Number }).ToList();
            repository.SaveStaffNumbers(_result.StaffNumbers);
        }

        /// <summary>
        /// Specialities are matched by name among those already migrated.
        /// </summary>
        public void CreateAssociatedSpecs()
        {
            var repository = _factory.GeStaffSpecRepository();
            var specs = _factory.GetSpecsRepository();
            _result.StaffSpecs = new List<StaffModernSpec>();
            foreach (var staffSpec in _obsolete.StaffSpecs.Where(s => s.Specs != null))
            {
                var spec = specs.GetSpecsByName(staffSpec.Specs.Name);
                if (spec == null) continue;
                var modernSpec = new StaffModernSpec { Staff = _result.Staff, Specs = spec };
                if (repository.FindStaffCell(modernSpec) == 0)
                {
                    _result.StaffSpecs.Add(modernSpec);
                }
            }
            repository.SaveStaffSpec(_result.StaffSpecs);
        }

        /// <summary>
        /// Each unit the staff member worked in becomes a link to the cell of that name.
        /// </summary>
        public void CreateAssociatedCells()
        {
            var repository = _factory.GetStaffCells();
            var cells = new UnitsRepositoryFactory().GetCellRepository();
            var units = new LooseObsoleteRepositoryFactory().GetUnitsRepository();
            _result.StaffCells = new List<StaffCellsModern>();
            foreach (var unit in _obsolete.StaffUnits.Select(u => units.GetUnitsByID(u.UnitId)).Where(u => u != null))
            {
                var cell = cells.GetCellByName(unit.Name);
                if (cell != null && repository.GetCountFindByStaffAndCellNames(Login, unit.Name) == 0)
                {
                    _result.StaffCells.Add(new StaffCellsModern(_result.Staff, cell, 1));
                }
            }
            repository.SaveStaffCells(_result.StaffCells);
        }

        public ModernStaffAndAggregation GetResult()
        {
            return _result;
        }
    }

    public class Constructor
    {
        public void Construct(ModernStaffBuilder builder)
        {
            builder.CreateStaff();
            builder.CreateAssociatedNumbers();
            builder.CreateAssociatedSpecs();
            builder.CreateAssociatedCells();
        }
    }

    public class ModernStaffAndAggregation
    {
        public StaffModern Staff { get; internal set; }
        public IList<StaffModernNumber> StaffNumbers { get; internal set; }
        public IList<StaffModernSpec> StaffSpecs { get; internal set; }
        public IList<StaffCellsModern> StaffCells { get; internal set; }
    }
}
