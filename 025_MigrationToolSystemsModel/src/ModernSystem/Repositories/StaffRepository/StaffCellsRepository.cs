/*
 * Reads and writes links between staff and cells through NHibernate, where each lookup loads every
 * staff-cell link into memory and filters there, decrypting stored names with ModernEncodeService
 * before comparing them to plain-text arguments.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.Services;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public class StaffCellsRepository : AbstractNHibernateRepository<StaffCellsModern, int>, IStaffCellsRepository
    {
        public StaffCellsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {

        }

        /// <summary>
        /// An empty list saves nothing; each link goes to the inherited Save one at a time, in list
        /// order.
        /// </summary>
        public void SaveStaffCells(IList<StaffCellsModern> staffCells)
        {
            foreach (StaffCellsModern staffCellsModern in staffCells)
            {
                Save(staffCellsModern);
            }
        }

        public StaffCellsModern FindByStaffAndCellNames(string login, string cellName)
        {
            // The login is compared as stored, the cell name only after decryption; null comes
            // back when no link matches.
            return NHibernateSession.Linq<StaffCellsModern>().ToList().Where(staffCell => (staffCell.Staff.Login.Equals(login) && ModernEncodeService.GetDecryptedData(staffCell.Cell.Name).Equals(cellName))).ToList().FirstOrDefault();
        }

        public int GetCountFindByStaffAndCellNames(string login, string cellName)
        {
            // Uses the same filter as FindByStaffAndCellNames, so a count above one means
            // duplicate links for that login and cell.
            return NHibernateSession.Linq<StaffCellsModern>().ToList().Where(staffCell => (staffCell.Staff.Login.Equals(login) && ModernEncodeService.GetDecryptedData(staffCell.Cell.Name).Equals(cellName))).ToList().Count();
        }

        public IList<CellsModern> FindStaffCells(string staffName)
        {
            IList<CellsModern> cells = new List<CellsModern>();
            foreach (StaffCellsModern staffCellsModern in NHibernateSession.Linq<StaffCellsModern>().ToList().Select(staffCellsModern => staffCellsModern).ToList())
            {
                // Matches on the decrypted staff name, not the login; a name with no links gives
                // an empty list.
                if (ModernEncodeService.GetDecryptedData(staffCellsModern.Staff.Name).Equals(staffName))
                {
                    cells.Add(staffCellsModern.Cell);
                }
            }

            return cells;
        }
    }
}
