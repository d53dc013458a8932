/*
 * Builds export records for institutes whose organization form code is exactly "99". Each
 * institute is read again by id from a fresh database context and mapped into a BranoMex with its
 * address, phone and physician name. An ExportHcpId links the record's single omega id to every
 * cell with roles across the institute's units.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Structure;
using GabinetExport.EntityReaders;
using GabinetExport.EntityReaders.Base;
using GabinetExport.EntityReaders.Structure;
using GabinetExport.Extensions;
using EDM2Export.Extensions;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Structure.BranoMexs;
using GabinetDAO;
using GabinetDAO.UnitDataManagers;
using GabinetDB;

namespace GabinetExport.Mappers.Structure {
	public class ProFamMapper {
		public IEnumerable<ExportBranoMex> GetBranoMexs() {
			return InstituteManager.GetAll()
				.Select(i => InstituteManager.GetInstituteToEdit(i.InstituteID))
				.Where(i => i.OrganizationFormObject != null && i.OrganizationFormObject.Code == "99")
				.Select(i => MapBranoMex(i.InstituteID))
				.ToArray();
		}

		private ExportBranoMex MapBranoMex(int institute_id) {
			using (var context = ContextManager.GetContext()) {
				var institutes = context.institute.Where(i => i.institute_id == institute_id).ToArray();
				// First runs inside the using block, before the context is disposed, and throws if
				// no row matches the id.
				return institutes.Select(ins => MapBranoMex(new BranoMexeModel(ins), ins.institute_id)).First();
			}
		}

		private ExportBranoMex MapBranoMex(BranoMexeModel p, int institute_id) {
			var teleadres = p.ContactData;
			var doctors = p.Users.ToArray();

			var proFam = new BranoMex {
				Address = p.Address.ToEDMAddress(),
				IsDeactivated = p.IsDeactivated,
				PhoneNumber = teleadres?.PhoneNumber.NullIfWhiteSpace(),
				PhysicianName = doctors.Length != 1 ? p.Name.TryGetName(false) : MapProFamName(doctors[0])
			};

			// Only cells with roles count here, unlike the partner filter for practices. Every
			// entry reuses the same proFam.OmegaId and differs only in the cell id.
			var omegaIds = p.Units
				.Where(u => u != null)
				.SelectMany(u => u.Cells)
				.Where(c => c != null && c.HasRoles)
				.Select(c => new ExportOmegaId(proFam.OmegaId, c.Id))
				.ToArray();

			var hcpId = new ExportHcpId(proFam.HcpId, institute_id, omegaIds);

			return new ExportBranoMex(hcpId, proFam);
		}

		private Name MapProFamName(UserBaseModel u) {
			return new Name {
				FamilyName = u.Surname.NullIfWhiteSpace(),
				GivenName = u.Name.NullIfWhiteSpace()
			};
		}
	}
}
