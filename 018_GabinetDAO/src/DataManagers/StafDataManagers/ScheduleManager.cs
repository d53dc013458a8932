/*
 * Reads and soft-deletes staff schedule rows through a context from ContextManager, projecting
 * them into StaffSchedule and ScheduleToDisplay objects. Each method opens its own context and
 * catches any exception. It logs the exception through SelteTix.LogError and returns false or null
 * instead of throwing. The queries only see rows whose active flag is set, so RemoveSchedules,
 * which clears that flag, hides rows from them without deleting anything. GetScheduleList adds
 * each cell's online-booking setting from OnlineSettingsManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects;
using SelteTix;
using GabinetDAO.DataManagers.UnitDataManagers;
using System.Transactions;
using GabinetDAO.UIObjects.Schedule;

namespace GabinetDAO.DataManagers.StafDataManagers
{
    public class ScheduleManager
    {
      public static bool RemoveSchedules(List<StaffSchedule> list)
        {
            // An empty list succeeds without opening a transaction or context; a null list throws
            // here, before the try block.
            if (list.Count == 0)
            {
                return true;
            }

            // The scope groups every deactivation into one commit: if any step throws, Complete is
            // skipped and disposing the scope discards the work.
            using (TransactionScope ts = ContextManager.GetNewTransaction())
                try
                {
                    using(gabonetEntities db = ContextManager.GetContext())
                    {
                        foreach (StaffSchedule sc in list)
                        {
                            // First throws when no row has this ID; the catch below then turns
                            // that into a false result and nothing is saved.
                            schedule sch = db.schedule.Where(s => s.schedule_id == sc.ScheduleID).First();
                            sch.active = false;
                        }
                        db.SaveChanges();
                        // Complete must come after SaveChanges; without it the saved changes are
                        // rolled back when the scope is disposed.
                        ts.Complete();
                    }
                    // Returning from inside the using blocks still disposes the context and then
                    // the transaction scope.
                    return true;
                }
                catch (Exception err)
                {
                    SelteTix.SelteTix.LogError(err,
                                               "Error in ScheduleManager.RemoveSchedules()");
                    return false;
                }
        }


        public static List<StaffSchedule> GetAllByStaffCellAndDay(long staffCellID, DateTime startDate, DateTime endDate)
        {
            try
            {
                using (gabonetEntities db = ContextManager.GetContext())
                {
                    // The window includes startDate but excludes endDate, and a schedule must fit
                    // wholly inside it: with midnight of one day as start and midnight of the next
                    // as end, only schedules starting and ending within that day match. A missing
                    // visit kind becomes an empty code and a null online flag becomes false.
                    return db.schedule.Include("staff_cells").Include("visitkinds").
                        Where(s => s.active).Where(s => s.staff_cells.staff_units_idx == staffCellID).Where(s => s.work_from >= startDate).
                        Where(s => s.work_to < endDate).
                        OrderBy(s => s.work_from).
                        Select(s => new StaffSchedule()
                        {
                            ScheduleID = s.schedule_id,
                            StaffCellID = s.staff_cells.staff_units_idx,
                            Timestamp = s.timestamp,
                            VisitKindCode = s.visitkinds == null ? String.Empty : s.visitkinds.code,
                            WorkFrom = s.work_from,
                            WorkTo = s.work_to,
                            IsOnlineSchedule = s.is_available_online.HasValue ? s.is_available_online.Value : false
                        }).ToList();

                }

            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err,
                                           "Error in ScheduleManager.GetAllByStaffCellAndDay()");
                // Null on failure, unlike the empty list returned when nothing matches.
                return null;
            }
        }

        public static DateTime? GetFirstDateByStaffCellAndDay(long staffCellID, DateTime startDate, bool future)
        {
            try
            {
                using (gabonetEntities db = ContextManager.GetContext())
                {
                    schedule extractRes = null;
                    // Forward search drops startDate's time so any schedule earlier on the same
                    // day still counts; the backward search keeps the time.
                    if (future)
                    {
                        DateTime startDay = startDate.Date;
                        extractRes = db.schedule.
                            Where(s => s.active).Where(s => s.staff_cells.staff_units_idx == staffCellID).
                            Where(s => s.work_from >= startDay).
                            OrderBy(s => s.work_from).FirstOrDefault();
                    }
                    else
                    {
                        extractRes = db.schedule.Where(s => s.active).Where(s => s.staff_cells.staff_units_idx == staffCellID).Where(s => s.work_from <= startDate).
                            OrderByDescending(s => s.work_from).FirstOrDefault();
                    }

                    // Forward returns the found work_from unchanged; backward returns midnight
                    // after the found day, so a match starting at 14:30 yields 00:00 of the next
                    // day. No match gives null.
                    return extractRes != null ? (future ? (DateTime?)extractRes.work_from : new DateTime(extractRes.work_from.Year, extractRes.work_from.Month, extractRes.work_from.Day).AddDays(1)) : (DateTime?)null;
                }

            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err,
                                           "Error in ScheduleManager.GetAllByStaffCellAndDay()");

                return null;
            }
        }

        public static List<ScheduleToDisplay> GetScheduleList(int staffIDX) 
        {
            try
            {
                using (gabonetEntities db = ContextManager.GetContext())
                {
                    // staffIDX is compared with the staff person_id, and both the schedule and its
                    // staff cell must be active. VisitDuration uses the schedule's own duration
                    // when set and otherwise falls back to the staff member's visit_time;
                    // VisitKindID is -1 when there is no visit kind.
                    var res = db.schedule.Include("visitkinds").Include("staff_cells").Include("staff_cells.cells").
                                 Where(s => s.staff_cells.staff.person_id == staffIDX && s.staff_cells.Active && s.active).
                               Select(s => new ScheduleToDisplay()
                               {
                                   FromDay = s.work_from,
                                   ToDay = s.work_to,
                                   ScheduleID = s.schedule_id,
                                   StaffCellID = s.staff_cells.staff_units_idx,
                                   CellID = s.staff_cells.cells.cell_id,
                                   VisitKindID = s.visitkinds == null ? (short)-1 : s.visitkinds.visitkind_id,
                                   CellNameEncrypted = s.staff_cells.cells.name,
                                   VisitDuration = ((short?)(int?)s.visit_duration) != null ? (short?)s.visit_duration : s.staff_cells.staff.visit_time,
                                   StablePercentage = s.stable_percentage,
                                   IsOnlineSchedule = s.is_available_online.HasValue ? s.is_available_online.Value : false
                               });
                    // Newest schedules come first.
                    List<ScheduleToDisplay> scheduleList = res.OrderByDescending(s => s.FromDay).ToList();
                    // Caches each cell's online-booking flag so OnlineSettingsManager is queried
                    // once per distinct cell, not once per schedule; every schedule still gets
                    // CanAddOnline set.
                    Dictionary<int, bool> cellOnlineSetting = new Dictionary<int, bool>();
                    foreach (ScheduleToDisplay sched in scheduleList)
                    {
                        if (!cellOnlineSetting.Keys.Contains(sched.CellID))
                        {
                            bool value = OnlineSettingsManager.CellUseOnlineBooking(sched.CellID);
                            cellOnlineSetting.Add(sched.CellID, value);
                            sched.CanAddOnline = value;
                        }
                        else
                            sched.CanAddOnline = cellOnlineSetting[sched.CellID];
                    }
                        
                    return scheduleList;
                }

            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err,
                                           "Error in ScheduleManager.GetScheduleList()");
                return null;
            }
        }

    }
}
