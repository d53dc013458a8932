/*
 * Turns an edited visit into the export object graph that ToWizytaType returns. ToWizytaType
 * copies the visit's scalar fields, looks up the staff member, then calls one private helper per
 * section: ICD-9 procedures, physical examination, lab and imaging examinations, files, voice
 * notes and prescriptions with their drugs. Optional source values are copied only when present,
 * and each paired ...Specified flag marks which value fields carry data. Empty collections give
 * different results by section: lab, imaging and drug lists become null, while ICD-9, files, voice
 * notes and prescriptions become empty arrays.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects;
using gabinet.data.importexport.empendiumFormat;
using GabinetDAO.DataManagers.StafDataManagers;

#endregion

namespace GabinetDAO.DataManagers.ImportExport.Extensions
{
	public static class VisitEditExtensions
	{
		#region Public Methods

		/// <summary>
		/// A null item gives null. Date, waiting flag and id are always marked as specified, but
		/// the decision is set only when it has a value, so a procedure still awaiting a decision
		/// carries no decyzja.
		/// </summary>
		public static gabinet.data.importexport.empendiumFormat.Icd9Type ToPacjentICD9(this VisitIcd9 i)
		{
			if (i == null)
				return null;

			var result = new Icd9Type()
			{
				kod = i.Code,
				nazwa = i.Name,
				data = i.DateAdd,
				dataSpecified = true,
				decyzja_oczekujący = i.IsWaitingForDecision,
				decyzja_oczekującySpecified = true,
				id = i.VisitIcd9ID,
				idSpecified = true
			};

			//dodaj decyzję (true/false) jeżeli nie jest w stanie oczekiwania, czyli włączony jest "Oczekujący"
			if (i.Decision != null)
			{
				result.decyzja = i.Decision.Value;
				result.decyzjaSpecified = true;
			}

			return result;
		}

		/// <summary>
		/// A null visit gives null. Otherwise every section is filled, so the visit's lists and the
		/// Icd10List, FilesList and VoiceMessages wrappers must not be null.
		/// </summary>
		public static WizytaType ToWizytaType(this VisitEdit v)
		{
			if (v == null)
				return null;

			// Both visit dates and the closed flag are always marked as specified. The type code
			// is null when the visit has no kind object.
			var result = new WizytaType()
			{
				data_do = v.EndVisit,
				data_od = v.StartVisit,
				data_doSpecified = true,
				data_odSpecified = true,
				typ = v.VisitKindObject == null ? null : v.VisitKindObject.Code,
				zabiegi = v.Surgery,
				zamknieta = v.Closed,
				zamknietaSpecified = true
			};

			// The staff member is looked up by id each time. If none is found, personel stays
			// unset rather than holding empty names.
			var staff = StaffManager.GetStaffByID(v.StaffId);
			if (staff != null)
				result.personel = new PersonelType() { imie = staff.Name, nazwisko = staff.Surname };

			//lista icd10
			result.icd10s = v.Icd10List.CurrentList.getPacjentICD10();

			//notatka właściwa widoczna w widoku wizyty
			result.zalecenia = v.Recomendation;

			//lista icd9
			result.procedury = v.getVisitIcd9();

			//Badania Fizykalne
			result.badania_fizykalne = v.getVisitBadaniaF();

			//Wywiad
			result.wywiad = String.IsNullOrEmpty(v.Interview) ? null : v.Interview;

			//lista badań wizyty - lab. oraz obr.
			result.badania = v.getWizytaBadania();
			
			//lista zalaczonych plików wizyty
			result.pliki = v.FilesList.CurrentList.ToList().getPliki();

			//lista nagranych notatki glosowych
			result.notatki_glosowe = v.getNotatkiGlosowe();

			//recepty
			result.recepty = v.getRecepty();

			return result;
		}

		#endregion

		#region Private functions

		/// <summary>
		/// Builds a drug in one of two shapes. If the item has its own ingredients, only the
		/// ingredient list is filled. Otherwise the pharmacy fields are filled, plus the catalogue
		/// id when MedIdx has a value. The prescription item id is always written in both shapes.
		/// </summary>
		private static LekType getLek(PrescriptionItem it)
		{
			var result = new LekType()
			{
				nazwa = it.Name, 
				postac = it.Form, 
				dawkowanie = it.Dosage,
				lag = it.Lag,
				id_prescriptionItem = it.PrescItemID,
				id_prescriptionItemSpecified = true,
			};

			//jeżeli nie jest lekiem aptecznym, to kolekcja powinna być wypełniona
			if (it.OwnMedElements != null && it.OwnMedElements.Count > 0)
			{
				// getSkladniki relies on this check, because it iterates OwnMedElements without
				// testing it for null.
				result.skladniki = it.getSkladniki();
			}
			else
			{
				//jeżeli jest lekiem aptecznym to wypełniamy jak zwykle
				result.dawka = it.Dose;
				result.opakowanie = it.Pack;
				result.rpw = it.IsRpw;
				result.lz = it.IsLz;
				result.psychotrop = it.IsPsycho;
				result.jeden_na_recepcie = it.IsOne;

				if (it.MedIdx != null)
				{
					result.id = it.MedIdx.Value;
					result.idSpecified = true;
				}
			}

			return result;
		}

		/// <summary>
		/// Returns null rather than an empty array when the prescription has no items. getRecepty
		/// calls it once per prescription.
		/// </summary>
		private static LekType[] getLeki(this Prescription v)
		{
			if (v.PrescList.CurrentList.Count > 0)
			{
				var lista = new List<LekType>();

				foreach (var med in v.PrescList.CurrentList)
				{
					lista.Add(getLek(med));
				}

				return lista.ToArray();
			}

			return null;
		}

		/// <summary>
		/// Always returns an array, which is empty when the visit has no voice messages. Each
		/// message also adds a zip attachment as a side effect.
		/// </summary>
		private static NotatkaGlosowaType[] getNotatkiGlosowe(this VisitEdit v)
		{
			List<NotatkaGlosowaType> lista = new List<NotatkaGlosowaType>();

			foreach (var item in v.VoiceMessages.CurrentList)
			{
				NotatkaGlosowaType ng = new NotatkaGlosowaType()
				{
					nazwa = item.Name,
					opis = item.Text,
					dodany = item.AddedDate,
					dodanySpecified = true,
					dodana_przez = item.AddedBy,
					tlumaczony = item.IsTextTranslated,
					tlumaczonySpecified = true,
					wave = item.IsWave,
					waveSpecified = true,
					nazwa_pliku = "ng_" + item.VoiceMessageId + ".mp3",
					id = item.VoiceMessageId,
					idSpecified = true
				};

				// The audio bytes are registered under the same name written into nazwa_pliku, so
				// the XML entry and the attachment match. For example, message id 42 gives the
				// name "ng_42.mp3" in both places.
				ImpExpEmpendiumManager.AddZipAttachment( ng.nazwa_pliku, item.Bytes );
				lista.Add( ng );
			}

			return lista.ToArray();
		}

		/// <summary>
		/// Returns null when there are no lab examinations. Unlike the imaging helper, it is called
		/// as a plain static method rather than as an extension.
		/// </summary>
		private static BadanieType[] getPacjentBadaniaLab(VisitEdit v)
		{
			if (v.LabExaminations.CurrentList.Count == 0)
				return null;

			List<BadanieType> listaBadan = new List<BadanieType>();

			foreach (var item in v.LabExaminations.CurrentList)
			{
				var badanie = new BadanieType()
				{
					nazwa = item.Name,
					jednostka = item.Unit,
					zlecone_przez = item.DeputedByName,
					wypelnione_przez = item.FilledByName,
					zaakceptowane_przez = item.AcceptedByName,
					notatka = item.Note,
				};

				// The examination id is narrowed to int for the id field.
				badanie.id = (int)item.LabExaminationID;
				badanie.idSpecified = true;

				// Result, norms and each of the four dates are copied only when present. A missing
				// result therefore leaves both wynik and its flag unset instead of writing zero.
				if (item.Value != null)
				{
					badanie.wynik = (double)item.Value.Value;
					badanie.wynikSpecified = true;
				}

				if (item.NormMin != null)
				{
					badanie.norma_min = (double)item.NormMin.Value;
					badanie.norma_minSpecified = true;
				}
				if (item.NormMax != null)
				{
					badanie.norma_max = (double)item.NormMax.Value;
					badanie.norma_maxSpecified = true;
				}
				if (item.DeputedDate != null)
				{
					badanie.zlecone_data = item.DeputedDate.Value;
					badanie.zlecone_dataSpecified = true;
				}
				if (item.ExaminationDate != null)
				{
					badanie.data_badania = item.ExaminationDate.Value;
					badanie.data_badaniaSpecified = true;
				}
				if (item.FilledDate != null)
				{
					badanie.wypelnione_data = item.FilledDate.Value;
					badanie.wypelnione_dataSpecified = true;
				}
				if (item.AcceptedDate != null)
				{
					badanie.zaakceptowane_data = item.AcceptedDate.Value;
					badanie.zaakceptowane_dataSpecified = true;
				}

				listaBadan.Add(badanie);
			}

			return listaBadan.ToArray();
		}

		/// <summary>
		/// Imaging examinations have no unit, result or norms. Their description goes into notatka,
		/// and the dates follow the same present-only rule as the lab examinations.
		/// </summary>
		private static BadanieType[] getPacjentBadaniaObr(this VisitEdit v)
		{
			if (v.ImgExaminations.CurrentList.Count == 0)
				return null;

			List<BadanieType> listaBadan = new List<BadanieType>();

			foreach (var item in v.ImgExaminations.CurrentList)
			{
				var badanie = new BadanieType()
				{
					nazwa = item.Name,
					zlecone_przez = item.DeputedByName,
					wypelnione_przez = item.FilledByName,
					zaakceptowane_przez = item.AcceptedByName,
					notatka = item.Description
				};

				badanie.id = (int)item.VisitImgExaminationID;
				badanie.idSpecified = true;

				if (item.DeputedDate != null)
				{
					badanie.zlecone_data = item.DeputedDate.Value;
					badanie.zlecone_dataSpecified = true;
				}
				if (item.ExaminationDate != null)
				{
					badanie.data_badania = item.ExaminationDate.Value;
					badanie.data_badaniaSpecified = true;
				}
				if (item.FilledDate != null)
				{
					badanie.wypelnione_data = item.FilledDate.Value;
					badanie.wypelnione_dataSpecified = true;
				}
				if (item.AcceptedDate != null)
				{
					badanie.zaakceptowane_data = item.AcceptedDate.Value;
					badanie.zaakceptowane_dataSpecified = true;
				}

				listaBadan.Add(badanie);
			}

			return listaBadan.ToArray();
		}

		/// <summary>
		/// Converts each attached file through getPlik, in list order. An empty list gives an empty
		/// array.
		/// </summary>
		private static PlikType[] getPliki(this List<FileInVisit> advancedList)
		{
			List<PlikType> lista = new List<PlikType>();

			foreach (var item in advancedList)
			{
				var plik = item.getPlik();

				lista.Add(plik);
			}

			return lista.ToArray();
		}

		/// <summary>
		/// Nz, Ct and the printed flag are always marked as specified. The number is null when
		/// there is no number object, and the date is set only when ImplDate has a value.
		/// </summary>
		private static ReceptaType[] getRecepty(this VisitEdit v)
		{
			var lista = new List<ReceptaType>();

			foreach (var item in v.PrescList.CurrentList)
			{
				var recepta = new ReceptaType()
				{
					nz = item.Nz,
					nzSpecified = true,
					ct = item.Ct,
					ctSpecified = true,
					numer = item.PrescNumberObject != null? item.PrescNumberObject.Number : null,
					wydrukowana = item.IsPrinted,
					wydrukowanaSpecified = true,
				};

				if (item.ImplDate != null)
				{
					recepta.data = item.ImplDate.Value;
					recepta.dataSpecified = true;
				}
				
				// This is null for a prescription without items, so a prescription can be exported
				// with no drugs.
				recepta.leki = item.getLeki();

				lista.Add(recepta);
			}

			return lista.ToArray();
		}

		private static SubstancjaType[] getSkladniki(this PrescriptionItem it)
		{
			var result = new List<SubstancjaType>();

			foreach (var skladnik in it.OwnMedElements)
			{
				result.Add(new SubstancjaType()
				{
					ilosc = skladnik.Number,
					nazwa = skladnik.Name
				});
			}

			return result.ToArray();
		}

		/// <summary>
		/// Badania fizkalne z wizyty
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		private static BadaniaFizykalneType getVisitBadaniaF(this VisitEdit v)
		{
			// The physical examination object is always created, even when every measurement is
			// missing, so the export always contains it with at least the commentary note.
			var result = new BadaniaFizykalneType()
			{
				notatka = v.PhysCommentary,
			};

			if (v.PhysBp1 != null)
			{
				result.cisnienie1 = v.PhysBp1.Value;
				result.cisnienie1Specified = true;
			}
			if (v.PhysBp2 != null)
			{
				result.cisnienie2 = v.PhysBp2.Value;
				result.cisnienie2Specified = true;
			}
			if (v.PhysWeight != null)
			{
				// Weight and temperature are narrowed to float. The other measurements are copied
				// without conversion.
				result.waga = (float)v.PhysWeight.Value;
				result.wagaSpecified = true;
			}
			if (v.PhysHeight != null)
			{
				result.wzrost = v.PhysHeight.Value;
				result.wzrostSpecified = true;
			}
			if (v.PhysTempr != null)
			{
				result.temperatura = (float)v.PhysTempr.Value;
				result.temperaturaSpecified = true;
			}
			if (v.PhysPulse != null)
			{
				result.tetno = v.PhysPulse.Value;
				result.tetnoSpecified = true;
			}

			return result;
		}

		/// <summary>
		/// Each ICD-9 item is converted by ToPacjentICD9, and an empty list gives an empty array.
		/// </summary>
		private static Icd9Type[] getVisitIcd9(this VisitEdit v)
		{
			var lista = new List<Icd9Type>();

			foreach (var item in v.ICD9List.CurrentList)
			{
				lista.Add(item.ToPacjentICD9());
			}

			return lista.ToArray();
		}

		/// <summary>
		/// The container is always returned. Each of its two arrays is null when the visit has no
		/// examinations of that kind.
		/// </summary>
		private static BadaniaType getWizytaBadania(this VisitEdit v)
		{
			var result = new BadaniaType()
			{
				laboratoryjne = getPacjentBadaniaLab(v),
				obrazowe = v.getPacjentBadaniaObr()
			};

			return result;
		}

		#endregion
	}
}
