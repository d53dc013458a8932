/*
 * Builds an in-memory contract import from one contract message XML tree by copying attribute
 * values into the message and contract model types. ParseContract runs three readers in a fixed
 * order: the message header from the root, the optional change info from the "umowa" element, and
 * the full contract. The full contract combines dictionary sections under "slowniki" with every
 * "dane-umowy" element, and each of those is broken down further into annexes, month parameters,
 * groups, periods and plan positions. Optional attributes are only copied when present, so absent
 * ones leave the model's default values. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NfzMessages.Contracts;
using AlneLin.Xml;
using ErrorLogger;

namespace NfzContract_Common
{
	/// <summary>
	/// Every member is static and works only on the element passed in, so no instance or shared
	/// field exists. Each call builds fresh objects from its input tree.
	/// </summary>
	public class NfzContractReader
	{
		#region metody publiczne
		/// <summary>
		/// Keeps the source tree in XmlData next to the parsed objects so callers can still reach
		/// the raw XML. Unknown "rodzaj-info" values in the "umowa" element raise
		/// InvalidOperationException from GetContractInfo, so a caller gets no partial import in
		/// that case.
		/// </summary>
		public static NfzContractImport ParseContract(XElement root)
		{
			NfzContractImport import = new NfzContractImport();
			import.XmlData = root;
			import.MessageHeader = GetMessage(root);
			import.ContractInfo = GetContractInfo(root);
			import.Contract = GetContract(root, import.MessageHeader.InstituteCode);
			return import;
		}
		#endregion

		#region metody prywatne

		#region getMessage
		/// <summary>
		/// Reads only attributes of the root element itself. Child elements are left to the other
		/// readers.
		/// </summary>
		private static NfzMessage GetMessage(XElement root)
		{
			NfzMessage message = new NfzMessage();
			message.Date = root.GetDateTimeAttribute("czas-gen");
			message.Type = root.GetStringAttribute("typ");
			message.Nfz = root.GetStringAttribute("oddz-nfz");
			message.Version = root.GetStringAttribute("wersja");
			message.InstituteCode = root.GetStringAttribute("kod-swd");
			// The year is read as Int32 and narrowed to short by the cast. A value such as 2024
			// fits unchanged.
			message.Year = (short)root.GetInt32Attribute("rok");
			message.Number = root.GetInt64Attribute("nr-gen");
			return message;
		}
		#endregion

		#region getContract
		/// <summary>
		/// Dictionary sections all come from the single "slowniki" child, while contract data
		/// entries are taken straight from the root. The institute code is passed in rather than
		/// read from the institute element.
		/// </summary>
		private static NfzContractFull GetContract(XElement root, string instituteCode)
		{
			NfzContractFull contract = new NfzContractFull();
			// The "slowniki" element is required here, because xDict is dereferenced immediately
			// below without a null check.
			var xDict = root.Element("slowniki");

			#region Institute
			var xInstitute = xDict.Element("swiadcz");
			// Passes the header's institute code so the institute row carries the message's
			// "kod-swd" and not a value from the "swiadcz" element.
			contract.Institute = GetInstitute(xInstitute, instituteCode);
			#endregion

			#region cells -  List
			// Cells are stored as dictionary keys with null values. This reader never fills the
			// NfzCellDataInDB side.
			contract.Cells = new Dictionary<NfzCell, NfzCellDataInDB>();
			// Dictionary.Add throws ArgumentException if two cells compare equal as keys. That
			// equality is whatever NfzCell defines, so repeated "komorka" entries can abort the
			// whole parse.
			GetCells(xDict).ForEach((nf) => { contract.Cells.Add(nf, null); });
			#endregion

			contract.SettlementUnits = GetUnitsOfAccount(xDict);
			contract.SettlementKinds = GetConsKinds(xDict);
			contract.SettlementsSets = GetConSets(xDict);

			#region Product units
			contract.IndividualProducts = GetIndividualProducts(xDict);
			#endregion

			#region Packages
			contract.Packages = GetNfzPackages(xDict);
			#endregion

			#region treatments regiments
			contract.TreatmentRegimens = GetTreatmentRegiments(xDict);
			#endregion

			#region List of contract data
			// Contract data is read from root, not from xDict, because "dane-umowy" elements sit
			// beside "slowniki" rather than inside it.
			contract.ContractsData = GetContractsData(root);
			#endregion

			return contract;
		}

		/// <summary>
		/// Produces one NfzContractData per "dane-umowy" element in document order. An XML with
		/// none yields an empty list.
		/// </summary>
		private static List<NfzContractData> GetContractsData(XElement root)
		{
			List<NfzContractData> data = new List<NfzContractData>();
			NfzContractData contractData;
			foreach (var d in root.Elements("dane-umowy"))
			{
				contractData = new NfzContractData();
				contractData.Code = d.GetStringAttribute("kod-umowy");
				// This presence check, like the ones that follow, leaves the property at its
				// constructed default when the attribute is missing instead of asking the helper
				// for it.
				if (d.Attribute("kod-pierw-umowy") != null)
					contractData.AlternativeCode = d.GetStringAttribute("kod-pierw-umowy");

				contractData.Payer = d.GetStringAttribute("delegatura-rozliczajaca");
				// Only the code is filled in. The result is a separate instance from the entries
				// in SettlementKinds, so matching it to its name must go through Code.
				contractData.SettlementKind = new NfzSettlementKind() { Code = d.GetStringAttribute("rodzaj-swiadcz") };
				contractData.Date = d.GetDateAttribute("data-podpisania");
				contractData.DateFrom = d.GetDateAttribute("data-od");
				contractData.DateTo = d.GetDateAttribute("data-do");
				if (d.Attribute("kwota-umowy") != null)
					contractData.AmountOfTheContract = d.GetDecimalAttribute("kwota-umowy");
				if (d.Attribute("kod-kontrah") != null)
					contractData.Contractor = d.GetStringAttribute("kod-kontrah");
				if (d.Attribute("numer-konta") != null)
					contractData.Account = d.GetStringAttribute("numer-konta");
				if (d.Attribute("nazwa-posiadacza-konta") != null)
					contractData.AccountOwnerName = d.GetStringAttribute("nazwa-posiadacza-konta");
				if (d.Attribute("ulica-posiadacza-konta") != null)
					contractData.AccountOwnerStreet = d.GetStringAttribute("ulica-posiadacza-konta");
				if (d.Attribute("kod-pocztowy-posiadacza-konta") != null)
					contractData.AccountOwnerZipCode = d.GetStringAttribute("kod-pocztowy-posiadacza-konta");
				if (d.Attribute("miejscowosc-posiadacza-konta") != null)
					contractData.AccountOwnerCity = d.GetStringAttribute("miejscowosc-posiadacza-konta");
				
				// Each child collection is read from the current "dane-umowy" element only, so
				// annexes or positions never mix between contracts.
				contractData.Annexes = getAnnexes(d);
				contractData.MonthParams = getMonthParams(d);
				contractData.GroupsOfPositions = getGroups(d);
				contractData.Periods = getPeriods(d);
				contractData.Positions = getPositions(d);

				data.Add(contractData);
			}
			return data;
		}

		/// <summary>
		/// Reads each "poz-planu" element into a plan position, then fills four nested lists from
		/// that same element.
		/// </summary>
		private static List<NfzPositionOfPlan> getPositions(XElement xE)
		{
			List<NfzPositionOfPlan> retur = new List<NfzPositionOfPlan>();
			NfzPositionOfPlan planPosition;
			foreach (var p in xE.Elements("poz-planu"))
			{
				planPosition = new NfzPositionOfPlan();
				planPosition.Code = p.GetStringAttribute("kod-pozycji");
				planPosition.SettlementsSetCode = p.GetStringAttribute("kod-prod-kontr");
				// The discriminant is read as an integer, unlike the string codes around it.
				planPosition.Discriminant = p.GetInt32Attribute("wyroznik");
				// The area code is optional. Every other scalar on a position is read
				// unconditionally.
				if (p.Attribute("kod-rejonu") != null)
				planPosition.AreaCode = p.GetStringAttribute("kod-rejonu");
				planPosition.Period = p.GetStringAttribute("okres-spraw");
				planPosition.SchemaType = p.GetStringAttribute("schemat-rozl");
				planPosition.BlockedProducts = getBlockedProducts(p);
				planPosition.Subcontractors = getSubcontractors(p);
				planPosition.CellPositions = getCellPositions(p);
				planPosition.MonthlyPlans = getMonthlyPlans(p);
				retur.Add(planPosition);
			}
			return retur;
		}

		/// <summary>
		/// Each "plan-mies" element gives one month plan. Values beyond the month number come from
		/// its optional "plan-mies-akt" child.
		/// </summary>
		private static List<NfzMonthPlan> getMonthlyPlans(XElement xP)
		{
			List<NfzMonthPlan> retur = new List<NfzMonthPlan>();
			NfzMonthPlan monthPlan;
			foreach(var p in xP.Elements("plan-mies"))
			{
				monthPlan = new NfzMonthPlan();
				monthPlan.Month = p.GetInt32Attribute("miesiac");
				var mAct = p.Element("plan-mies-akt");
				// If "plan-mies-akt" is missing, only Month is set and the contract numbers,
				// packet, group and cell list stay at their defaults.
				if (mAct != null)
				{
					if (mAct.Attribute("umowa-liczba") != null)
						monthPlan.ContractNumber = mAct.GetDecimalAttribute("umowa-liczba");
					if (mAct.Attribute("umowa-cena") != null)
						monthPlan.ContractPrice = mAct.GetDecimalAttribute("umowa-cena");
					if (mAct.Attribute("id-pakietu") != null)
						monthPlan.PacketId = mAct.GetInt64Attribute("id-pakietu");
					if (mAct.Attribute("kod-grupy") != null)
						monthPlan.GroupCode = mAct.GetInt64Attribute("kod-grupy");
					// Each "plan-mies-kom-akt" child becomes a cell code and quantity pair. For
					// example, a child with "kod-kom" 12 and "komorka-liczba" 3.5 yields CellCode
					// 12 and CellValue 3.5.
					monthPlan.MonthlyPlans = mAct.Elements("plan-mies-kom-akt").Select(x=> new NfzPlanMonthCellCurrent{
						CellCode = x.GetInt64Attribute("kod-kom"),
						CellValue = x.GetDecimalAttribute("komorka-liczba")
					}).ToList();
				}
				retur.Add(monthPlan);
			}
			return retur;
		}

		/// <summary>
		/// Reads the cells bound to a plan position with their validity dates and the optional
		/// codes for "kod-res-9" and "kod-res-10".
		/// </summary>
		private static List<NfzCellPosition> getCellPositions(XElement xP)
		{
			List<NfzCellPosition> retur = new List<NfzCellPosition>();
			NfzCellPosition cellPosition;
			foreach (var p in xP.Elements("komorka-poz-planu"))
			{
				cellPosition = new NfzCellPosition();
				cellPosition.Code = p.GetInt64Attribute("kod-kom");
				cellPosition.DateFrom = p.GetDateAttribute("data-od");
				cellPosition.DateTo = p.GetDateAttribute("data-do");
				if (p.Attribute("kod-res-9") != null)
					cellPosition.ResCode9 = p.GetStringAttribute("kod-res-9");
				if (p.Attribute("kod-res-10") != null)
					cellPosition.ResCode10 = p.GetStringAttribute("kod-res-10");
				// Collects "kod-zespolu" from every "kod-zespoly-rtm" child. With no such children
				// RtmCodes is an empty list, not null.
				cellPosition.RtmCodes = p.Elements("kod-zespoly-rtm").Select(x => x.GetStringAttribute("kod-zespolu")).ToList();
				retur.Add(cellPosition);
			}
			return retur;
		}

		/// <summary>
		/// Reads each subcontractor agreement with its date range and the list of places it makes
		/// available.
		/// </summary>
		private static List<NfzContractWithSubcontractor> getSubcontractors(XElement xP)
		{
			List<NfzContractWithSubcontractor> retur = new List<NfzContractWithSubcontractor>();
			NfzContractWithSubcontractor subcontractor;
			NfzSubcontractorPlace place;
			foreach(var p in xP.Elements("umowa-podwyk"))
			{
				subcontractor = new NfzContractWithSubcontractor();
				subcontractor.ContractPayerId = p.GetInt64Attribute("kod-tech-umowy-podwyk");
				subcontractor.SubcontractorCode = p.GetStringAttribute("kod-swd");
				subcontractor.DateFrom = p.GetDateAttribute("data-od");
				subcontractor.DateTo = p.GetDateAttribute("data-do");
				// The places list is created before the loop, so a subcontractor with no
				// "udostep-miejsca-podwyk" children still gets an empty list.
				subcontractor.Places = new List<NfzSubcontractorPlace>();
				foreach (var u in p.Elements("udostep-miejsca-podwyk"))
				{
					place = new NfzSubcontractorPlace();
					place.Code = u.GetInt64Attribute("kod-kom");
					place.Name = u.GetStringAttribute("nazwa");
					place.ResCode7 = u.GetStringAttribute("kod-res-7");
					place.ResCode8 = u.GetStringAttribute("kod-res-8");
					// Postal code, TERYT codes, city and street are optional. Name and the
					// "kod-res-7" and "kod-res-8" codes are read unconditionally.
					if (u.Attribute("kod-pocztowy") != null)
						place.ZipCode = u.GetStringAttribute("kod-pocztowy");
					if (u.Attribute("kod-teryt") != null)
						place.Teryt = u.GetStringAttribute("kod-teryt");
					if (u.Attribute("kod-teryt-m") != null)
						place.TerytCity = u.GetStringAttribute("kod-teryt-m");
					if (u.Attribute("miejscowosc") != null)
						place.City = u.GetStringAttribute("miejscowosc");
					if (u.Attribute("ulica") != null)
						place.Street = u.GetStringAttribute("ulica");
					subcontractor.Places.Add(place);
				}
				retur.Add(subcontractor);
			}
			return retur;
		}
		
		/// <summary>
		/// Lists individual products blocked for a position, each with its code and date range.
		/// </summary>
		private static List<NfzBlockedIndProduct> getBlockedProducts(XElement xE)
		{
			List<NfzBlockedIndProduct> retur = new List<NfzBlockedIndProduct>();
			NfzBlockedIndProduct blockedProduct;
			foreach (var b in xE.Elements("blok-prod-jedn"))
			{ 
				blockedProduct = new NfzBlockedIndProduct();
				blockedProduct.Code = b.GetStringAttribute("kod-prod");
				blockedProduct.DateFrom = b.GetDateAttribute("data-od");
				blockedProduct.DateTo = b.GetDateAttribute("data-do");
				retur.Add(blockedProduct);
			}
			return retur;
		}

		/// <summary>
		/// Turns each "okres" into a month range. For example, "mies-od" 1 and "mies-do" 3 give
		/// Begin 1 and End 3.
		/// </summary>
		private static List<NfzPeriodOfSettlement> getPeriods(XElement xE)
		{
			List<NfzPeriodOfSettlement> retur = new List<NfzPeriodOfSettlement>();
			NfzPeriodOfSettlement period;
			// The "okresy-rozliczeniowe" element is expected on every "dane-umowy", because
			// Element's result is used without a null check.
			foreach(var p in xE.Element("okresy-rozliczeniowe").Elements("okres"))
			{
				period = new NfzPeriodOfSettlement();
				period.Begin = p.GetInt32Attribute("mies-od");
				period.End = p.GetInt32Attribute("mies-do");
				retur.Add(period);
			}
			return retur;
		}

		/// <summary>
		/// Only the group code is copied from each "grupa-poz" element.
		/// </summary>
		private static List<NfzContractPOZGroup> getGroups(XElement xE)
		{
			return xE.Elements("grupa-poz").Select(
				x=>new NfzContractPOZGroup{
				Code = x.GetInt64Attribute("kod-grupy")}).ToList();
		}

		/// <summary>
		/// One entry per "param-mies-umowy". The JGP group version string is set only when the
		/// element carries it.
		/// </summary>
		private static List<NfzMonthParam> getMonthParams(XElement xE)
		{
			List<NfzMonthParam> retur = new List<NfzMonthParam>();
			NfzMonthParam monthParam;
			foreach (var p in xE.Elements("param-mies-umowy"))
			{
				monthParam = new NfzMonthParam();
				monthParam.Month = p.GetInt32Attribute("miesiac");
				if (p.Attribute("obow-wersje-grup-jgp") != null)
					monthParam.Jgp = p.GetStringAttribute("obow-wersje-grup-jgp");
				retur.Add(monthParam);
			}
			return retur;
		}

		/// <summary>
		/// The alternative annex code is optional. The annex code, signing date and validity dates
		/// are read unconditionally.
		/// </summary>
		private static List<NfzAnnex> getAnnexes(XElement xE)
		{
			List<NfzAnnex> retur = new List<NfzAnnex>();
			NfzAnnex annex;
			foreach (var a in xE.Elements("aneks"))
			{
				annex = new NfzAnnex();
				annex.AnnexCode = a.GetStringAttribute("kod-aneksu");
				if (a.Attribute("kod-pierw-anek") != null)
					annex.AlternativeCode = a.GetStringAttribute("kod-pierw-anek");
				annex.Date = a.GetDateAttribute("data-podpisania");
				annex.DateFrom = a.GetDateAttribute("data-od");
				annex.DateTo = a.GetDateAttribute("data-do");
				retur.Add(annex);
			}
			return retur;
		}

		#endregion

		#region getTreatmentRegiment

		/// <summary>
		/// Reads treatment schemes from the "schematy-lecz" elements in the dictionary section.
		/// "okres-trwania" is stored as DaysNumber.
		/// </summary>
		private static List<NfzTreatmentRegimen> GetTreatmentRegiments(XElement dict)
		{
			List<NfzTreatmentRegimen> lst = new List<NfzTreatmentRegimen>();
			NfzTreatmentRegimen regimen;
			foreach (var prod in dict.Elements("schematy-lecz"))
			{
				regimen = new NfzTreatmentRegimen();
				regimen.NfzId = prod.GetInt64Attribute("id-schematu");
				regimen.Symbol = prod.GetStringAttribute("symbol");
				regimen.Name = prod.GetStringAttribute("nazwa");
				regimen.Type = prod.GetStringAttribute("typ");
				regimen.Agreement = prod.GetStringAttribute("zgoda-ind");
				regimen.Status = prod.GetStringAttribute("status");
				regimen.DaysNumber = prod.GetInt32Attribute("okres-trwania");
				lst.Add(regimen);
			}
			return lst;
		}
		#endregion

		#region getPackages
		/// <summary>
		/// Each "pakiet" becomes a package with its weighted positions. Name and kind are set only
		/// when present.
		/// </summary>
		private static List<NfzPackage> GetNfzPackages(XElement dict)
		{
			List<NfzPackage> lst = new List<NfzPackage>();
			NfzPackage pack;
			NfzPackagePosition position;
			foreach (var prod in dict.Elements("pakiet"))
			{
				pack = new NfzPackage();
				pack.NfzID = prod.GetInt32Attribute("id-pakietu");
				pack.Code = prod.GetStringAttribute("kod-prod");

				if (prod.Attribute("nazwa") != null)
					pack.Name = prod.GetStringAttribute("nazwa");
			
				if (prod.Attribute("rodzaj") != null)
					pack.Kind = prod.GetStringAttribute("rodzaj");
				
				// The positions list is always created, so a package without "poz-pak" children
				// has an empty list.
				pack.NfzPackagePositions = new List<NfzPackagePosition>();
				foreach (var pos in prod.Elements("poz-pak"))
				{
					position = new NfzPackagePosition();
					position.Code = pos.GetStringAttribute("kod-jedn");
					// The base weight, coefficient and effective weight are each copied as read
					// from their own attributes. None of them is computed from the others here.
					position.Weight = pos.GetDecimalAttribute("waga-baz");
					position.Wsp = pos.GetDecimalAttribute("wsp");
					position.EffectiveWeight = pos.GetDecimalAttribute("waga-efekt");
					if (pos.Attribute("schemat-krot") != null) 
						position.QuantitySchema = pos.GetStringAttribute("schemat-krot");
					if (pos.Attribute("schemat-mies") != null)
						position.MonthSchema = pos.GetStringAttribute("schemat-mies");
					if (pos.Attribute("tryb-real") != null)
						position.FruitionMode = pos.GetStringAttribute("tryb-real");
					pack.NfzPackagePositions.Add(position);
				}
				lst.Add(pack);
			}
			return lst;
		}
		#endregion

		#region getIndividualProducts

		/// <summary>
		/// Reads individual product units with their per-month catalogue codes from
		/// "param-mies-prod-jedn" children.
		/// </summary>
		private static List<NfzProductUnit> GetIndividualProducts(XElement dict)
		{
			List<NfzProductUnit> lst = new List<NfzProductUnit>();
			NfzProductUnit prodUnit;
			NfzProductUnitMonth month;
			foreach (var prod in dict.Elements("prod-jedn"))
			{
				prodUnit = new NfzProductUnit();
				prodUnit.Code = prod.GetStringAttribute("kod-jedn");
				prodUnit.Name = prod.GetStringAttribute("nazwa");
				prodUnit.ReguireStats = prod.GetStringAttribute("spraw-rsm");
				// "schem-lecz" takes precedence. "chemioterapia" is used only when "schem-lecz" is
				// absent, and if neither is present SchemaStats keeps its default.
				if (prod.Attribute("schem-lecz") != null)
					prodUnit.SchemaStats = prod.GetStringAttribute("schem-lecz");
				else if (prod.Attribute("chemioterapia") != null)
					prodUnit.SchemaStats = prod.GetStringAttribute("chemioterapia");
				prodUnit.Months = new List<NfzProductUnitMonth>();
				foreach (var pr in prod.Elements("param-mies-prod-jedn"))
				{
					month = new NfzProductUnitMonth();
					month.Month = pr.GetInt32Attribute("miesiac");
					month.Code = pr.GetStringAttribute("kod-katalogu");
					prodUnit.Months.Add(month);
				}

				lst.Add(prodUnit);
			}

			return lst;
		}
		#endregion

		#region getSettlementSets
		/// <summary>
		/// Reads the settlement product sets from "prod-kontr" elements. Entries in ContractsData
		/// refer to these by code through their plan positions' "kod-prod-kontr".
		/// </summary>
		private static List<NfzSettlementsSet> GetConSets(XElement dict)
{
    var lst = new List<NfzSettlementsSet>();
    NfzSettlementsSet settlementsSet;
    foreach (var cons in dict.Elements("prod-kontr"))
    {
        settlementsSet = new NfzSettlementsSet();
        settlementsSet.Code = cons.GetStringAttribute("kod-prod");
        settlementsSet.Name = cons.GetStringAttribute("nazwa");
        settlementsSet.UnitOfAccountCode = cons.GetStringAttribute("kod-jedn-rozlicz");
        settlementsSet.PositionType = cons.GetStringAttribute("typ-pozycji-umowy");
        settlementsSet.DocumentKind = cons.GetStringAttribute("fakt-wykonanie");
        if (cons.Attribute("rodzaj-listy") != null)
            settlementsSet.ListKind = cons.GetStringAttribute("rodzaj-listy");

        settlementsSet.PositionLevel = cons.GetStringAttribute("typ-spec-rach");
        // The hospitalisation mode is parsed as a decimal, not a string, and only when the
        // attribute exists.
        if (cons.Attribute("tryb-hosp") != null)
            settlementsSet.HospitalisationMode = cons.GetDecimalAttribute("tryb-hosp");

        lst.Add(settlementsSet);
    }
    return lst;
}
		#endregion
		
		#region getSettlementKinds
		/// <summary>
		/// Builds the code and name list of benefit kinds from "rodzaj-swiadczenia" elements.
		/// </summary>
		private static List<NfzSettlementKind> GetConsKinds(XElement dict)
{
    List<NfzSettlementKind> lst = new List<NfzSettlementKind>();
    NfzSettlementKind settlementKind;
    foreach (var kindElement in dict.Elements("rodzaj-swiadczenia"))
    {
        settlementKind = new NfzSettlementKind();
        settlementKind.Code = kindElement.GetStringAttribute("kod-rodzaj-swiadcz");
        settlementKind.Name = kindElement.GetStringAttribute("nazwa-rodzaj-swiadcz");
        lst.Add(settlementKind);
    }
    return lst;
}
		#endregion
		
		#region getUnitsofAccount
		/// <summary>
		/// Every attribute of "jedn-rozlicz" is read unconditionally, with no presence checks.
		/// </summary>
		private static List<NfzUnitOfAccount> GetUnitsOfAccount(XElement dict)
{
    List<NfzUnitOfAccount> lst = new List<NfzUnitOfAccount>();
    NfzUnitOfAccount unitOfAccount;
    foreach (var unitElement in dict.Elements("jedn-rozlicz"))
    {
        unitOfAccount = new NfzUnitOfAccount();
        unitOfAccount.Code = unitElement.GetStringAttribute("kod");
        unitOfAccount.Name = unitElement.GetStringAttribute("nazwa");
        unitOfAccount.Status = unitElement.GetStringAttribute("status");
        unitOfAccount.Costing = unitElement.GetStringAttribute("kalk-koszt");
        lst.Add(unitOfAccount);
    }

    return lst;
}
		#endregion

		#region getCells
		/// <summary>
		/// Returns cells as a list. GetContract then turns them into dictionary keys.
		/// </summary>
		private static List<NfzCell> GetCells(XElement dict)
{
    List<NfzCell> cells = new List<NfzCell>();
    NfzCell cell;
    foreach (var cel in dict.Elements("komorka"))
    {
        cell = new NfzCell();
        // The cell code is parsed as a decimal here, while plan and subcontractor places read
        // "kod-kom" as Int64.
        cell.Code = cel.GetDecimalAttribute("kod-kom");
        cell.Name = cel.GetStringAttribute("nazwa");
        cell.InstituteCode = cel.GetStringAttribute("kod-swd");
        cell.ResCode7 = cel.GetStringAttribute("kod-res-7");
        cell.ResCode8 = cel.GetStringAttribute("kod-res-8");
        if (cel.Attribute("kod-poczt") != null)
            cell.ZipCode = cel.GetStringAttribute("kod-poczt");
        if (cel.Attribute("kod-teryt") != null)
            cell.Teryt = cel.GetStringAttribute("kod-teryt");
        if (cel.Attribute("kod-teryt-m") != null)
            cell.TerytCity = cel.GetStringAttribute("kod-teryt-m");
        if (cel.Attribute("miejscowosc") != null)
            cell.City = cel.GetStringAttribute("miejscowosc");
        if (cel.Attribute("ulica") != null)
            cell.Street = cel.GetStringAttribute("ulica");

        cells.Add(cell);
    }
    return cells;
}
		#endregion

		#region getInstitute
		/// <summary>
		/// Reads the provider's identity and address from the "swiadcz" element passed as root. NIP
		/// and name are read unconditionally, and the remaining address parts only when present.
		/// </summary>
		private static NfzInstitute GetInstitute(XElement root, string insCode)
{
    NfzInstitute row = new NfzInstitute();

    row.Nip = root.GetStringAttribute("nip");
    if (root.Attribute("regon") != null)
        row.Regon = root.GetStringAttribute("regon");
    row.Name = root.GetStringAttribute("nazwa");
    // The code comes from the caller, not from this element.
    row.Code = insCode;
    if (root.Attribute("kod-poczt") != null)
        row.ZipCode = root.GetStringAttribute("kod-poczt");
    
    if (root.Attribute("kod-teryt") != null)    
        row.Teryt = root.GetStringAttribute("kod-teryt");
    if (root.Attribute("kod-teryt-m") != null)
        row.TerytCity = root.GetStringAttribute("kod-teryt-m");
    if (root.Attribute("miejscowosc") != null)
        row.City = root.GetStringAttribute("miejscowosc");
    if (root.Attribute("ulica") != null)
        row.Street = root.GetStringAttribute("ulica");
    if (root.Attribute("nr-domu") != null)
        row.HouseNumber = root.GetStringAttribute("nr-domu");
    if (root.Attribute("nr-lokalu") != null)
        row.FlatNumber = root.GetStringAttribute("nr-lokalu");

    return row;
}
		#endregion

		#region GetContractData
		/// <summary>
		/// Returns null when there is no "umowa" element, so callers must check ContractInfo before
		/// use.
		/// </summary>
		private static NfzContractInfo GetContractInfo(XElement root)
{
    XElement xContract = root.Element("umowa");
    if (xContract == null) return null; // tak bedzie w przypadku generalnym -
    // - nie ma informacji o zmianach w umowie

    NfzContractInfo info = new NfzContractInfo();

    var typeAtt = xContract.GetStringAttribute("rodzaj-info");
    // "U" maps to Contract and "A" maps to Anex. Any other value, for example "X", throws with
    // that value in the message, which aborts ParseContract.
    switch (typeAtt)
    {
        case "U":
            info.ContractType = NfzContractInfo.ContractDataType.Contract;
            break;
        case "A":
            info.ContractType = NfzContractInfo.ContractDataType.Anex;
            break;
        default:
            throw new InvalidOperationException(String.Format("Nieznana wartosc atrybutu rodzaj-info: {0}", typeAtt));
    }
    return info;
}
		#endregion
		#endregion
	}
}
