/*
 * Builds export records for medical practices. Every institute is loaded, and those whose
 * organization form code is in a fixed set are kept. Each kept institute is read again by id from
 * a fresh database context and mapped into a Practice with one partner per qualifying cell of its
 * units. Each result pairs the practice with an ExportHcpId that ties its identifiers back to the
 * institute id and to the source cell ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Structure;
using GabinetExport.EntityReaders.Base;
using GabinetExport.EntityReaders.Structure;
using GabinetExport.Extensions;
using EDM2Export.Extensions;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Structure.Practices;
using GabinetDAO;
using GabinetDB;
using GabinetDAO.UnitDataManagers;

namespace GabinetExport.Mappers.Structure {
	public class MedicalPracticesMapper {
		/// <summary>
		/// Organization form codes that mark an institute as a medical practice. Codes are compared
		/// as exact strings, so a code that differs only in padding or spacing does not match.
		/// </summary>
		private readonly HashSet<string> _PracticeCodes = new HashSet<string> { "02", "03", "04", "05", "06", "07", "08", "09", "10" };

		public IEnumerable<ExportPractice> GetPractices() {
			// Each institute is loaded twice: once in edit form to read its organization form,
			// then again by id in MapPractice. ToArray runs the whole mapping immediately rather
			// than deferring it.
			return InstituteManager.GetAll()
				.Select(i => InstituteManager.GetInstituteToEdit(i.InstituteID))
				.Where(i => i.OrganizationFormObject != null && _PracticeCodes.Contains(i.OrganizationFormObject.Code))
				.Select(i => MapPractice(i.InstituteID))
				.ToArray();
		}

		private ExportPractice MapPractice(int institute_id) {
			using (var context =  ContextManager.GetContext()) {
				var institutes = context.institute.Where(i => i.institute_id == institute_id).ToArray();
				// First is evaluated inside the using block, so the mapping finishes before the
				// context is disposed. It throws if no institute row has this id.
				return institutes.Select(ins => MapPractice(new MedicalPracticeModel(ins), ins.institute_id)).First();
			}
		}

		private ExportPractice MapPractice(MedicalPracticeModel p, int instituteId) {
			var teleadres = p.ContactData;

			var practice = new Practice {
				Address = p.Address.ToEDMAddress(),
				BankAccount = p.BankAccount.ToEDMBankAccount(),
				Email = teleadres?.Email.NullIfWhiteSpace(),
				IsVatPayer = p.IsVatPayer,
				KrsNumber = p.Krs.NullIfWhiteSpace(),
				MedicalChamberCode = p.MedicalChamberCode.NullIfWhiteSpace(),
				Name = p.Name.NullIfWhiteSpace(),
				Nip = p.Nip.NullIfWhiteSpace(),
				OrganizationalAndLegalFrameCode = p.ResCode4.NullIfWhiteSpace(),
				PhoneNumber = teleadres?.PhoneNumber.NullIfWhiteSpace(),
				RegisterNumber = p.RegisterNumber.NullIfWhiteSpace(),
				Regon = p.Regon.NullIfWhiteSpace()
			};

			// Partners are built against the practice's PracticeHcpId, so each kind's omega id is
			// derived from it.
			var partners = MapPartners(p, practice.PracticeHcpId);

			practice.Partners = partners.Select(prt => prt.Partner).ToArray();

			// Links the exported practice back to its institute and, for each partner, to the
			// source cell id.
			var hcpId = new ExportHcpId(practice.HcpId, instituteId, partners.Select(prt => prt.OmegaIds).ToArray());

			return new ExportPractice(hcpId, practice);
		}

		private string TryGetChamberCode(string p) {
			return null;
		}

		private ExportPartner[] MapPartners(MedicalPracticeModel p, PracticeHcpId hcpId) {
			return p.Units
				.Where(u => u != null)
				.SelectMany(u => MapPartners(u, hcpId))
				.ToArray();
		}

		private ExportPartner[] MapPartners(UnitModel u, PracticeHcpId hcpId) {
			// A cell is dropped only when it is deactivated and also has neither roles nor visits.
			// For example, a deactivated cell that has visits is still exported, with
			// IsDeactivated set on its kind.
			return u.Cells
				.Where(c => c.HasRoles || c.HasVisits || (!c.IsDeactivated))
				.Select(c => MapPartner(c, u.ResCode6, hcpId))
				.ToArray();
		}

		private ExportPartner MapPartner(CellModel c, string res6, PracticeHcpId hcpId) {
			if (c == null) return new ExportPartner();

			var teleadres = c.ContactData;

			var partner = new Partner {
				Name = c.PartnerName,
				Kinds = new[] {
					new Kind {
						Address = c.Address.ToEDMAddress(),
						Email = teleadres?.Email.NullIfWhiteSpace(),
						Fields = c.ResCode10.NullIfWhiteSpace(),
						IsDeactivated = c.IsDeactivated,
						KindName = c.ShortName.NullIfWhiteSpace(),
						MedicalActivityKindCode = res6.NullIfWhiteSpace(),
						MedicalPracticeKindCode = c.PracticeKindCode.NullIfWhiteSpace(),
						PhoneNumber = teleadres?.PhoneNumber.NullIfWhiteSpace(),
						ScopeOfProvidedServices = new ScopeOfProvidedServices()
					}
				}
			};

			return new ExportPartner {
				OmegaIds = new ExportOmegaId(partner.Kinds[0].OmegaId(hcpId), c.Id),
				Partner = partner
			};
		}
	}
}
