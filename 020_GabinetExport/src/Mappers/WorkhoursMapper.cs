/*
 * Turns physicians' database schedule blocks, from today onward, into export workhours that list
 * the booked appointments, and turns terms without a set hour into off-hours appointments. The
 * public MapWorkhours goes through each physician and each of their matched omega entries, loads
 * that physician's blocks in that cell, then queries the terms inside each block. MapOffHours runs
 * a single query for all physicians and filters it by joining in memory. Each query opens and
 * disposes its own context from ContextManager. Only patients in the supplied export list appear,
 * because every mapping drops terms whose patient is not in that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces.Workhours;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Scheduler;
using GabinetDAO;
using GabinetDAO.UIObjects.Schedule;
using GabinetExport.Extensions;
using gabonetEntities = GabinetDB.gabonetEntities;
using Workhours = EHR.Import.Api.Scheduler.Workhours;

namespace GabinetExport.Mappers
{
    public class WorkhoursMapper
    {
        /// <summary>
        /// The result is lazy, because the inner method is an iterator. Its database queries run
        /// only while the sequence is enumerated, and they run again on each new enumeration.
        /// </summary>
        public IEnumerable<ExportWorkhours> MapWorkhours(ExportPatient[] ExportPatients, ExportHcpId identifiers, ExportPhysician[] validUsers)
        {
            return validUsers.SelectMany(u => MapWorkhours(u, ExportPatients, identifiers));
        }

        private IEnumerable<ExportWorkhours> MapWorkhours(ExportPhysician u, ExportPatient[] ExportPatients, ExportHcpId identifiers)
        {
            // Keeps only the identifier entries whose Element.Id equals one of the physician's
            // association Ids. A duplicate on either side yields the same omega twice, and so
            // yields its schedules twice.
            var omegaIds = u.Element.PhysicianData.OmegaAssociations
    .Join(identifiers.OmegaIds, uom => uom.Id, hom => hom.Element.Id, (uom, hom) => hom).ToArray();

            foreach (var omega in omegaIds)
            {
                var userSchedule = GetUserSchedule(omega, u.InternalIdentifier.InternalDatabaseId.Value);

                foreach (var us in userSchedule)
                {
                    // Queries once per schedule block, each time with a separate context.
                    var appointments = MapPatientsAppointments(ExportPatients, us);
                    // Falls back to 20 minutes when neither the block nor its staff member gives a
                    // visit length; the minimum computed below is half of it.
                    var visitDuration = TimeSpan.FromMinutes(us.VisitDuration ?? 20);

                    // The block is a home visit if at least one of its appointments maps to
                    // HomeVisit. Otherwise it is a Visit, and that includes a block with no
                    // appointments and one whose appointments map to a null kind.
                    // MaxAppointmentDuration is the whole block, so 08:00–12:00 gives 4 hours. The
                    // minimum is half the default, so 20 gives 10 minutes and 15 gives 7.5
                    // minutes.
                    var workhour = new Workhours
                    {
                        AppointmentKind = appointments != null && appointments.Any(a => a.Kind == AppointmentKind.HomeVisit) ? AppointmentKind.HomeVisit : AppointmentKind.Visit,
                        Appointments = appointments,
                        Date = us.WorkFrom.Date.ToDate(),
                        DefaultAppointmentDuration = visitDuration,
                        From = us.WorkFrom.TimeOfDay,
                        MaxAppointmentDuration = us.WorkTo - us.WorkFrom,
                        MinAppointmentDuration = new TimeSpan(visitDuration.Ticks / 2),
                        Omega = omega.Element,
                        Physician = u.PhysicianId,
                        To = us.WorkTo.TimeOfDay,
                    };

                    // The database schedule id goes with each workhour so the export can link back
                    // to it.
                    yield return new ExportWorkhours(us.ScheduleID, workhour);
                }
            }
        }

        /// <summary>
        /// Returns the work schedule of the physician from today on
        /// </summary>
        /// <param name="userId">The ID of the physician in our system</param>
        private StaffSchedule[] GetUserSchedule(InternalOmegaId omega, int userId)
        {
            // ToArray runs the query before the using block disposes the context. A query left
            // lazy would be enumerated only after the context is gone.
            using (var context = ContextManager.GetContext())
            {
                var todayDate = DateTime.Today;

                // Takes active blocks that start at or after local midnight today and belong to
                // this person in this cell. The visit length is the block's own value, then the
                // staff member's visit_time. A null online flag counts as false.
                return context.schedule
                    .Include("staff_cells")
                    .Include("cells")
                    .Include("visitkinds")
                    .Where(s => s.active && s.work_from >= todayDate && s.staff_cells.staff.person_id == userId && s.staff_cells.cells.cell_id == omega.InternalIdentifier.InternalDatabaseId.Value)
                    .Select(s => new StaffSchedule
                    {
                        ScheduleID = s.schedule_id,
                        StaffCellID = s.staff_cells.staff_units_idx,
                        Timestamp = s.timestamp,
                        VisitKindCode = s.visitkinds == null ? string.Empty : s.visitkinds.code,
                        WorkFrom = s.work_from,
                        WorkTo = s.work_to,
                        VisitDuration = s.visit_duration ?? s.staff_cells.staff.visit_time,
                        IsOnlineSchedule = s.is_available_online.HasValue ? s.is_available_online.Value : false,
                    })
                    .ToArray();
            }
        }

        private Appointment[] MapPatientsAppointments(ExportPatient[] ExportPatients, StaffSchedule us)
        {
            if (us == null)
            {
                return new Appointment[0];
            }

            using (var context = ContextManager.GetContext())
            {
                // A term counts only when it has an hour, lies wholly inside the block and uses
                // the same staff cell. A term that starts before the block or runs past its end is
                // left out.
                var terms = context.term
                    .Include("staff_cells")
                    .Include("visitkinds")
                    .Include("patients")
                    .Where(t => t.active && t.staff_cells.Active && t.HasHour && t.term_start >= us.WorkFrom && t.term_end <= us.WorkTo && t.staff_cells.staff_units_idx == us.StaffCellID)
                    .ToArray();

                // This is an inner join, so terms for patients outside the export list are
                // dropped. Only the time of day is kept from start and end, because the block
                // already carries the date.
                return terms.Join(ExportPatients, t => t.patients.patient_id, ep => ep.InternalIdentifier.InternalDatabaseId.Value, (t, ep) =>
                    new Appointment
                    {
                        End = t.term_end.TimeOfDay,
                        IsFirstTime = t.is_first,
                        Kind = MapKind(t.visitkinds != null ? t.visitkinds.code : null),
                        Patient = ep.PatientId,
                        Start = t.term_start.TimeOfDay,
                        Comment = t.commentary.Decrypt().NullIfWhiteSpace()
                    }).ToArray();
            }
        }

        /// <summary>
        /// Maps a visit-kind code to an appointment kind. An unknown code or a null code gives
        /// null, not Visit.
        /// </summary>
        private AppointmentKind? MapKind(string code)
        {
            // Codes must match exactly. A null code falls to default.
            switch (code)
            {
                case "1.4": return AppointmentKind.Visit;
                case "2": return AppointmentKind.HomeVisit;
                case "1.31": return AppointmentKind.HomeVisit;
                case "1.33": return AppointmentKind.HomeVisit;
                default: return null;
            }
        }

        /// <summary>
        /// Off-hours terms have no hour. They are matched to a physician and an omega only through
        /// the joins below.
        /// </summary>
        public IEnumerable<ExportOffHours> MapOffHours(IEnumerable<ExportPatient> ExportPatients, ExportHcpId identifiers, ExportPhysician[] validUsers)
        {
            // Distinct keeps an omega shared by several physicians from matching the same term
            // more than once in the cell join.
            var omegaIds = validUsers.SelectMany(vu => vu.Element.PhysicianData.OmegaAssociations)
                .Join(identifiers.OmegaIds, uom => uom.Id, hom=>hom.Element.Id ,(a,hom)=>hom)
                .Distinct().ToArray();

            var todayDate = DateTime.Today;
            using (var context = ContextManager.GetContext())
            {
                var terms = context.term
                    .Include("staff_cells")
                    .Include("visitkinds")
                    .Include("patients")
                    .Where(t => t.active && t.staff_cells.Active && !t.HasHour && t.term_start >= todayDate)
                    .ToArray();

                // The Include calls do not load staff_cells.staff or staff_cells.cells, and the
                // joins below read both. So each unloaded reference is loaded here, while the
                // context is still open, at the cost of one round trip each.
                foreach (var term in terms)
                {
                    if (!term.staff_cells.staffReference.IsLoaded)
                        term.staff_cells.staffReference.Load();
                    
                    if (!term.staff_cells.cellsReference.IsLoaded)
                        term.staff_cells.cellsReference.Load();
                }

                // There are three inner joins: by patient, by cell id against the omega list, and
                // by person id against the physicians. A term is kept only when all three match.
                // The result is keyed by term1, and ToArray runs before the context is disposed.
                return terms.Join(ExportPatients, t => t.patients.patient_id, ep => ep.InternalIdentifier.InternalDatabaseId.Value, (t, ep) => new { t, ep })
                    .Join(omegaIds, a => a.t.staff_cells.cells.cell_id, om => om.InternalIdentifier.InternalDatabaseId, (a, om) => new { vd = a, om })
                    .Join(validUsers, a => a.vd.t.staff_cells.staff.person_id, vu => vu.InternalIdentifier.InternalDatabaseId, (a, vu) =>
                        new ExportOffHours(a.vd.t.term1, new OffHoursAppointment
                        {
                            Comment = a.vd.t.commentary.Decrypt().NullIfWhiteSpace(),
                            Date = a.vd.t.term_start.Date.ToDate(),
                            IsFirstTime = a.vd.t.is_first,
                            Kind = MapKind(a.vd.t.visitkinds != null ? a.vd.t.visitkinds.code : null),
                            Omega = a.om.Element,
                            Patient = a.vd.ep.PatientId,
                            Physician = vu.PhysicianId
                        })
                    )
                    .ToArray();
            }
        }
    }
}
