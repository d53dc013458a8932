/*
 * Reads and writes a structure of outside institutions, units, cells and staff, plus the links
 * that assign staff to cells. GetOtherStructure reads five result sets from one stored procedure
 * in a fixed order and joins them in memory by id. GetSearchData flattens that graph into rows for
 * a search window. The write methods each open their own entity context, find or create or update
 * rows, and save once; the find-or-create methods then copy the database ids back into the objects
 * passed in. Every failure is logged through SelteTix; bool-returning methods then return false,
 * and the others rethrow.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.UnitData.Nfz;
using GabinetDB;
using SelteTix;
using System.Data.SqlClient;

#endregion

namespace GabinetDAO.DataManagers.UnitDataManagers
{
    /// <summary>
    /// Holds no state; every method is static and opens its own connection or context.
    /// </summary>
    public class OtherStructureManager
    {
        /// <summary>
        /// Builds the whole structure in one call, linking units to institutes, cells to units, and
        /// staff to cells as each result set is read.
        /// </summary>
        public static OtherStructureSet GetOtherStructure()
        {
            // Declared outside the try so the finally block can close both even when ExecuteReader
            // or a read throws.
            SqlConnection gConn = null;
            SqlDataReader gReader = null;

            try
            {
                gConn = SQLConnectionManager.GetGabonetConnection();

                using (SqlCommand gCmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getOtherStructure", gConn))
                {
                    var oos = new OtherStructureSet();

                    oos.Institutes = new List<OtherInstitute>();

                    // The procedure must return institutes, units, cells, staff and staff-cell
                    // links in that order, because each loop below reads the next result set by
                    // position.
                    gReader = gCmd.ExecuteReader();

                    while (gReader.Read())
                    {
                        var oi = new OtherInstitute();

                        oi.ID =                 gReader.GetInt32Value("ID");
                        oi.InstitutionType =    (OtherInstitute.OtherInstitutionType)gReader.GetInt32Value("TYPE");
                        oi.NameShort =          gReader.GetStringValue("NAME");
                        oi.ResCodePart1 =       gReader.GetStringValue("RESCODEPART1");
                        oi.Regon =              gReader.GetStringValue("REGON");
                        oi.MedType = gReader.GetStringValue("MED_TYPE");

                        oos.Institutes.Add(oi);
                    }

                    // Units are read after institutes so each unit can be attached to an institute
                    // that is already loaded.
                    gReader.NextResult();
                    oos.Units = new List<OtherUnit>();

                    while (gReader.Read())
                    {
                        var oU = new OtherUnit();

                        oU.ID =             gReader.GetInt32Value("ID");
                        oU.InstituteIdx =    gReader.GetInt32Value("INSTITUTIONIDX");
                        oU.NameShort =      gReader.GetStringValue("NAME");

                        oos.Units.Add(oU);

                        // This is a linear search per unit. A unit whose INSTITUTIONIDX matches no
                        // institute stays in oos.Units but is attached to none.
                        var inst = oos.Institutes.Where(i => i.ID == oU.InstituteIdx).FirstOrDefault();

                        if (inst != null)
                        {
                            // The Units list is created only on the first match, so an institute
                            // with no units keeps a null Units list.
                            if (inst.Units == null)
                                inst.Units = new List<OtherUnit>();

                            inst.Units.Add(oU);
                        }
                    }

                    gReader.NextResult();
                    oos.Cells = new List<OtherCell>();

                    while (gReader.Read())
                    {
                        var oc = new OtherCell();

                        oc.ID =         gReader.GetInt32Value("ID");
                        oc.UnitIdx =     gReader.GetInt32Value("UNITIDX");
                        oc.NameShort =  gReader.GetStringValue("NAME");
                        oc.ResCode7 =   gReader.GetStringValue("RESCODEPART7");

                        // A null CELLSPECIDX leaves ResCode8 null. Otherwise each row makes its
                        // own CellSpecsManager lookup.
                        int? codeID = gReader.GetNullableInt32Value("CELLSPECIDX");

                        oc.ResCode8 =   codeID.HasValue ? CellSpecsManager.GetByID((int)codeID) : null;

                        oos.Cells.Add(oc);

                        var unit = oos.Units.Where(un => un.ID == oc.UnitIdx).FirstOrDefault();

                        if (unit != null)
                        {
                            if (unit.Cells == null)
                                unit.Cells = new List<OtherCell>();

                            // Only cells whose unit was found get InsType, copied from the unit's
                            // institute. First throws if no institute has that id, which ends the
                            // whole load through the catch below.
                            oc.InsType = oos.Institutes.Where(i => i.ID == unit.InstituteIdx).First().InstitutionType;
                            unit.Cells.Add(oc);
                        }
                    }

                    gReader.NextResult();
                    oos.Staffs = new List<OtherStaff>();

                    while (gReader.Read())
                    {
                        var os = new OtherStaff();

                        os.ID =         gReader.GetInt32Value("ID");
                        os.Name =       gReader.GetStringValue("NAME");
                        os.Surname =    gReader.GetStringValue("SURNAME");
                        os.StaffType =  (OtherStaff.OtherStaffType)gReader.GetInt32Value("TYPE");

                        // Each staff row makes its own StaffProfGroupManager lookup by the
                        // STAFFPROFGROUPIDX column.
                        os.StaffProfGroup = StaffProfGroupManager.GetByID(gReader.GetInt32Value("STAFFPROFGROUPIDX"));

                        os.WorkNumber = gReader.GetStringValue("WORKNUMBER");
                        os.Pesel =      gReader.GetStringValue("PESEL");

                        oos.Staffs.Add(os);
                    }

                    gReader.NextResult();
                    oos.StaffCells = new List<OtherStaffCell>();

                    while (gReader.Read())
                    {
                        var osc = new OtherStaffCell();

                        osc.ID =        gReader.GetInt32Value("ID");
                        osc.StaffIdx =   gReader.GetInt32Value("STAFFIDX");
                        osc.CellIdx =    gReader.GetInt32Value("CELLIDX");

                        oos.StaffCells.Add(osc);

                        // A link is wired up only when both its cell and its staff are loaded.
                        // Otherwise it stays in oos.StaffCells with Staff and Cell unset.
                        var cell = oos.Cells.Where(ce => ce.ID == osc.CellIdx).FirstOrDefault();
                        var staff = oos.Staffs.Where(st => st.ID == osc.StaffIdx).FirstOrDefault();

                        if (cell != null && staff != null)
                        {
                            if (cell.StaffCells == null)
                                cell.StaffCells = new List<OtherStaffCell>();

                            osc.Staff = staff;
                            osc.Cell = cell;

                            // Each later link overwrites this value. If a staff member is linked
                            // to cells under institutes of different types, the last row read
                            // decides the type.
                            staff.InsType = cell.InsType;

                            cell.StaffCells.Add(osc);
                        }
                    }

                    // Returning inside the using disposes the command first; then the finally
                    // block closes the connection and the reader.
                    return oos;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // A bare throw rethrows the exception and keeps its original stack trace for the
                // caller.
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(gConn, gReader);
            }
        }

        /// <summary>
        /// Creates one institution, one unit, one cell, one staff member and the link between them
        /// in one context, and saves them all with a single SaveChanges. Only on success are ids
        /// copied back to oI, oC and oS; the unit's id is not returned.
        /// </summary>
        public static bool AddNewInstituteFast(OtherInstitute oI, OtherCell oC, OtherStaff oS)
        {
            try
            {
                using(var GabonetEntity = ContextManager.GetContext())
                {
                    // The -1 id fills a required argument only; the real id is known after
                    // SaveChanges and is read back below.
                    var iOI = GabinetDB.other_institution.Createother_institution(-1, (int)oI.InstitutionType, oI.NameShort, String.Empty, true,
                                                                                  String.Empty, oI.NameShort, String.Empty, oI.Regon, String.Empty,
                                                                                  String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, true);

                    iOI.res_code_part1 = oI.ResCodePart1;
                    iOI.med_type = oI.MedType;

                    GabonetEntity.AddToother_institution(iOI);

                    // The unit takes its names and REGON from the institution, so each quick-added
                    // institution gets exactly one unit of the same name.
                    var oUn = GabinetDB.other_unit.Createother_unit(-1, true, oI.NameShort, oI.NameShort, String.Empty, 
                                                                           String.Empty, String.Empty, oI.Regon, String.Empty, 
                                                                           String.Empty, String.Empty, String.Empty, true);

                    oUn.other_institution = iOI;

                    GabonetEntity.AddToother_unit(oUn);

                    var oCe = GabinetDB.other_cell.Createother_cell(-1, true, oC.NameShort, oC.NameShort, String.Empty, 
                                                                              String.Empty, String.Empty, String.Empty, String.Empty,
                                                                              String.Empty, String.Empty, true);

                    oCe.res_code_part7 = oC.ResCode7;

                    // The spec entity is fetched through GabonetEntity so that it belongs to the
                    // same context the new cell is attached to.
                    if(oC.ResCode8 != null)
                        oCe.cell_specs = CellSpecsManager.GetByID(oC.ResCode8.ID, GabonetEntity);

                    oCe.other_unit = oUn;

                    GabonetEntity.AddToother_cell(oCe);

                    var oSt = GabinetDB.other_staff.Createother_staff(-1, oS.Name, oS.Surname, (int)oS.StaffType, oS.WorkNumber,
                                                                          true, true, oS.Pesel);

                    // With no StaffProfGroup, the staff row is saved without a profession group.
                    if(oS.StaffProfGroup != null)
                        oSt.staff_prof_groups = StaffProfGroupManager.GetByID(oS.StaffProfGroup.StaffProfGroupID, GabonetEntity);

                    GabonetEntity.AddToother_staff(oSt);

                    var oSc = GabinetDB.other_staff_cell.Createother_staff_cell(-1, true);

                    oSc.other_cell = oCe;
                    oSc.other_staff = oSt;

                    GabonetEntity.AddToother_staff_cell(oSc);

                    // Any failure here or earlier is caught below and returns false. The passed
                    // objects then keep their old ids.
                    GabonetEntity.SaveChanges();

                    oI.ID = iOI.id;
                    oC.ID = oCe.id;
                    oS.ID = oSt.id;

                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        #region WindowOtherStructure

        /// <summary>
        /// Yields one row per institute that has no cells, one per cell that has no staff, and
        /// otherwise one per staff member. For example, an institute with two cells, one holding
        /// three staff and one empty, gives 3 + 1 = 4 rows.
        /// </summary>
        public static List<OtherStructureSearchResult> GetSearchData()
        {
            try
            {
                var os = GetOtherStructure();

                var retList = new List<OtherStructureSearchResult>();

                foreach (var otherInstitute in os.Institutes)
                {
                    if (otherInstitute.Cells.Count == 0)
                    {
                        retList.Add(new OtherStructureSearchResult(otherInstitute, null, null));
                        continue;
                    }

                    foreach (var otherCell in otherInstitute.Cells)
                    {
                        if (otherCell.Staffs.Count == 0)
                        {
                            retList.Add(new OtherStructureSearchResult(otherInstitute, otherCell, null));
                            continue;
                        }

                        retList.AddRange(otherCell.Staffs.Select(otherStaff => new OtherStructureSearchResult(otherInstitute, otherCell, otherStaff)));
                    }
                }

                return retList;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// First throws when no cell has this id. The error is logged and rethrown, so callers
        /// inside a try see the failure.
        /// </summary>
        internal static other_cell GetOtherCellByID(int id, gabonetEntities entity)
        {
            try
            {
                return entity.other_cell.Where(c => c.id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Resolves staff to a database row, first by id and then by matching name, surname, PESEL,
        /// work number and type. It creates a new row only when both searches fail.
        /// </summary>
        public static bool GetOtherStaff(OtherStaff staff, int cellID)
        {
            try
            {
                using (var gEntity = ContextManager.GetContext())
                {
                    other_staff oS = null;

                    if (staff.ID > 0)
                        oS = gEntity.other_staff.Where(ce => ce.id == staff.ID).First();

                    if (oS == null)
                    {
                        // The enum is cast into a local first, so the query compares a plain int
                        // column to a plain int value.
                        var t = (int)staff.StaffType;

                        oS = gEntity.other_staff.Where(i => i.name == staff.Name 
                                                            && i.surname == staff.Surname
                                                            && i.pesel == staff.Pesel
                                                            && i.work_number == staff.WorkNumber
                                                            && i.type == t
                                                      ).FirstOrDefault();
                    }
                    
                    // Only a newly created staff member is linked to cellID. A staff member found
                    // by id or by fields gets no new link.
                    if (oS == null)
                    {
                        // The row is created with empty placeholders and then filled from staff
                        // below. Both happen before the single save, so only the filled values are
                        // written.
                        oS = other_staff.Createother_staff(-1, String.Empty, String.Empty, 0, String.Empty, true, true, String.Empty);

                        var oSc = other_staff_cell.Createother_staff_cell(-1, true);

                        oSc.other_staff = oS;
                        oSc.other_cell = GetOtherCellByID(cellID, gEntity);

                        gEntity.AddToother_staff(oS);
                        gEntity.AddToother_staff_cell(oSc);

                        oS.name = staff.Name;
                        oS.surname = staff.Surname;
                        oS.type = (int)staff.StaffType;
                        oS.work_number = staff.WorkNumber;
                        oS.pesel = staff.Pesel;

                        if(staff.StaffProfGroup != null)
                            oS.staff_prof_groups = StaffProfGroupManager.GetByID(staff.StaffProfGroup.StaffProfGroupID, gEntity);

                        // SaveChanges runs only in the create path; the lookup paths write
                        // nothing.
                        gEntity.SaveChanges();
                    }

                    if (oS != null)
                    {
                        staff.ID = oS.id;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Resolves oi to an institution row, first by id and then by type, name, ResCodePart1 and
        /// Regon. It inserts a new row only when neither lookup matches, then writes the id back to
        /// oi.ID.
        /// </summary>
        public static bool GetOtherInstitute(OtherInstitute oi)
        {
            try
            {
                using (var gEntity = ContextManager.GetContext())
                {
                    other_institution oIns = null;

                    if (oi.ID > 0)
                        oIns = gEntity.other_institution.Where(ce => ce.id == oi.ID).FirstOrDefault();

                    var t = (int)oi.InstitutionType;

                    if (oIns == null)
                        oIns =
                            gEntity.other_institution.Where(
                                i =>
                                i.type == t && i.name.Equals(oi.NameShort) && i.res_code_part1.Equals(oi.ResCodePart1) &&
                                i.regon.Equals(oi.Regon)).FirstOrDefault();

                    if (oIns == null)
                    {
                        // The row is built the same way as in AddNewInstituteFast, with NameShort
                        // as both name arguments, so institutions added here and there match each
                        // other on name.
                        oIns = other_institution.Createother_institution(-1, (int)oi.InstitutionType, oi.NameShort, String.Empty, true,
                                                                          String.Empty, oi.NameShort, String.Empty, oi.Regon, String.Empty,
                                                                          String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, true);

                        oIns.res_code_part1 = oi.ResCodePart1;
                        oIns.med_type = oi.MedType;
                        gEntity.AddToother_institution(oIns);
                    }

                    // This runs on both paths. When an existing row was found, the context has no
                    // pending changes to write.
                    gEntity.SaveChanges();

                    if (oIns != null)
                    {
                        oi.ID = oIns.id;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Resolves cell by id, or else by name, ResCode7 and spec code. The field match does not
        /// filter by otherInstituteID, which is used only when a new unit and cell are created.
        /// </summary>
        public static bool GetOtherCell(OtherCell cell, int otherInstituteID)
        {
            try
            {
                using (var gEntity = ContextManager.GetContext())
                {
                    other_cell ce = null;

                    if (cell.ID > 0)
                        ce = gEntity.other_cell.Where(c => c.id == cell.ID).FirstOrDefault();

                    if (ce == null)
                    {
                        string spec = null;

                        // The spec code is looked up only for a ResCode8 with a positive ID. A
                        // null spec makes the query below accept a cell with any spec, or with
                        // none.
                        if (cell.ResCode8 != null && cell.ResCode8.ID > 0)
                            spec =  CellSpecsManager.GetByID(cell.ResCode8.ID, gEntity).code;

                        ce = gEntity.other_cell.Where(c => c.name == cell.NameShort && c.res_code_part7 == cell.ResCode7 && (spec == null || (c.cell_specs != null && c.cell_specs.code == spec))).FirstOrDefault();
                    }

                    if (ce == null)
                    {
                        // Each newly created cell gets its own new unit, named like the cell,
                        // under the given institution.
                        var oUn = other_unit.Createother_unit(-1, true, cell.NameShort, cell.NameShort, String.Empty, 
                                                                     String.Empty, String.Empty, String.Empty, String.Empty, 
                                                                     String.Empty, String.Empty, String.Empty, true);

                        // First in GetOtherInstituteByID throws for an unknown otherInstituteID,
                        // so the method returns false without inserting anything.
                        oUn.other_institution = GetOtherInstituteByID(otherInstituteID, gEntity);

                        gEntity.AddToother_unit(oUn);

                        ce = other_cell.Createother_cell(-1, true, cell.NameShort, cell.NameShort, String.Empty,
                                                                 String.Empty, String.Empty, String.Empty, String.Empty, 
                                                                 String.Empty, String.Empty, true);

                        ce.res_code_part7 = cell.ResCode7;

                        if (cell.ResCode8 != null)
                            ce.cell_specs = CellSpecsManager.GetByID(cell.ResCode8.ID, gEntity);

                        ce.other_unit = oUn;
                        gEntity.AddToother_cell(ce);
                    }

                    gEntity.SaveChanges();

                    if (ce != null)
                    {
                        cell.ID = ce.id;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        internal static other_institution GetOtherInstituteByID(int id, gabonetEntities entity)
        {
            try
            {
                return entity.other_institution.Where(c => c.id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        internal static other_staff GetOtherStaffByID(int id, gabonetEntities entity)
        {
            try
            {
                return entity.other_staff.Where(c => c.id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Updates the cell with cell.ID if it is positive; otherwise creates a cell with its own
        /// unit under otherInstituteID. Name, full name, ResCode7 and spec are then overwritten on
        /// both paths. Unlike GetOtherCell, it writes no id back into cell.
        /// </summary>
        public static bool SaveCell(OtherCell cell, int otherInstituteID)
        {
            try
            {
                using (var gEntity = ContextManager.GetContext())
                {
                    other_cell ce;

                    if (cell.ID > 0)
                        ce = gEntity.other_cell.Where(c => c.id == cell.ID).First();
                    else
                    {
                        ce = other_cell.Createother_cell(-1, true, string.Empty, string.Empty, string.Empty,
                                                         string.Empty, string.Empty, string.Empty, string.Empty,
                                                         string.Empty, string.Empty, true);

                        ce.other_unit = other_unit.Createother_unit(-1, true, string.Empty, string.Empty, string.Empty,
                                                                   string.Empty, string.Empty, string.Empty, string.Empty,
                                                                   string.Empty, String.Empty, string.Empty, true);

                        // The new unit is added before the cell. Both go through the same save, so
                        // the cell's reference to its unit is stored together with it.
                        ce.other_unit.other_institution = GetOtherInstituteByID(otherInstituteID, gEntity);

                        gEntity.AddToother_unit(ce.other_unit);
                        gEntity.AddToother_cell(ce);
                    }

                    ce.name = ce.full_name = cell.NameShort;
                    ce.res_code_part7 = cell.ResCode7;

                    // A null ResCode8 clears any spec the cell had, so the saved row always
                    // matches the passed object.
                    if (cell.ResCode8 != null)
                        ce.cell_specs = CellSpecsManager.GetByID(cell.ResCode8.ID, gEntity);
                    else
                        ce.cell_specs = null;

                    gEntity.SaveChanges();
                    
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Updates the staff member with staff.ID if it is positive; otherwise creates one linked
        /// to cellID. The fields are then copied from staff on both paths. An existing staff member
        /// is not relinked to cellID.
        /// </summary>
        public static bool SaveStaff(OtherStaff staff, int cellID)
        {
            try
            {
                using (var gEntity = ContextManager.GetContext())
                {
                    other_staff os;

                    if (staff.ID > 0)
                        os = gEntity.other_staff.Where(ce => ce.id == staff.ID).First();
                    else
                    {
                        os = other_staff.Createother_staff(-1, string.Empty, string.Empty, 0, string.Empty, true, true,
                                                           string.Empty);

                        // The link row ties the new staff member to the cell. GetOtherCellByID
                        // throws for an unknown cellID, so nothing is saved and the method returns
                        // false.
                        var oSc = GabinetDB.other_staff_cell.Createother_staff_cell(-1, true);

                        oSc.other_staff = os;
                        oSc.other_cell = GetOtherCellByID(cellID, gEntity);

                        gEntity.AddToother_staff(os);
                        gEntity.AddToother_staff_cell(oSc);
                    }

                    os.name = staff.Name;
                    os.surname = staff.Surname;
                    os.type = (int)staff.StaffType;
                    os.work_number = staff.WorkNumber;
                    os.pesel = staff.Pesel;

                    // A null StaffProfGroup leaves any group already stored on an existing staff
                    // member unchanged. This differs from SaveCell, which clears the spec.
                    if (staff.StaffProfGroup != null)
                        os.staff_prof_groups = StaffProfGroupManager.GetByID(staff.StaffProfGroup.StaffProfGroupID, gEntity);

                    gEntity.SaveChanges();


                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Updates an existing institution only; ins.ID must name a stored row, or First throws and
        /// the method returns false. The type and the other columns set at creation are left as
        /// they are.
        /// </summary>
        public static bool SaveInstitute(OtherInstitute ins)
        {
            try
            {
                using (var gEntity = ContextManager.GetContext())
                {
                    var o = gEntity.other_institution.Where(e => e.id == ins.ID).First();
                    // Name and full name are both set from NameShort, which is also how the create
                    // paths fill them.
                    o.name = o.name_full = ins.NameShort;
                    o.regon = ins.Regon;
                    o.res_code_part1 = ins.ResCodePart1;
                    o.med_type = ins.MedType;

                    gEntity.SaveChanges();

                    return true;
                }
            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }
        #endregion
    }
}
