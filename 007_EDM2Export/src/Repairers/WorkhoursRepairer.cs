/*
 * Merges workhours blocks that share a date, physician login and Omega id. Within each such group,
 * identical, nested, overlapping or touching time ranges collapse into one block that carries all
 * their appointments, and the absorbed entries are disposed. Groups with one entry pass through
 * unchanged. Invalid entries skip merging and are yielded after all valid ones. TryRepair is an
 * iterator, so no grouping, merging or disposal happens until its result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Interfaces.Workhours;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Scheduler;

namespace EDM2Export.Repairers
{
    public class WorkhoursRepairer
    {
        public IEnumerable<ValidatedWorkhours> TryRepair(IEnumerable<ValidatedWorkhours> workhours)
        {
            // The input is materialized once so the valid pass and the invalid pass read the same
            // entries without enumerating the source twice.
            var allworkhouts = workhours.ToArray();

            var validForRepair = allworkhouts
                .Where(wh => wh.IsValid());
            
            // The anonymous-type key compares all three values by equality, so blocks of different
            // physicians on the same date never merge.
            var group = validForRepair.GroupBy(w => 
                new {
                    w.Workhours.Element.Date, 
                    w.Workhours.Element.Physician.Login,
                    w.Workhours.Element.Omega.Id
                });
            
            foreach (var sameDateWorkhour in group)
            {
                var sameDateWorkhoursArray = sameDateWorkhour.ToArray<ValidatedWorkhours>();
                if (sameDateWorkhoursArray.Length == 1)
                {
                    yield return sameDateWorkhoursArray.First();
                }
                else
                {
                    // Yields only the blocks that survive merging; the absorbed entries have
                    // already been disposed and are not returned.
                    foreach (var repairedTerm in RecursiveRepairWorkhours(sameDateWorkhoursArray))
                    {
                        yield return repairedTerm;
                    }
                }
            }

            foreach (var invalidWorkhour in allworkhouts.Where(wh => !wh.IsValid()))
            {
                yield return invalidWorkhour;
            }
        }

        /// <summary>
        /// Returns the kept blocks for one group. Each merge that widens a block restarts the pass
        /// on one fewer entry, because the absorbed entry is dropped, so the recursion ends after
        /// at most as many restarts as there are entries.
        /// </summary>
        private IEnumerable<ValidatedWorkhours> RecursiveRepairWorkhours(ValidatedWorkhours[] sameDateWorkhoursArray)
        {
            var groupedWorkhours = new List<ValidatedWorkhours>();
            // Longest blocks come first, so wide blocks are kept early and shorter ones tend to
            // find an identical or enclosing block to merge into.
            var orderedWorkhours = sameDateWorkhoursArray
                .OrderByDescending<ValidatedWorkhours, TimeSpan>(wh => wh.Workhours.Element.To - wh.Workhours.Element.From)
                .ToArray();
            var visitedCount = 0;
            foreach (var sameDay 
                     in orderedWorkhours)
            {
                visitedCount++;
                // An exact duplicate range: its appointments are appended to the kept block and
                // the duplicate is disposed.
                var proc = groupedWorkhours.FirstOrDefault(
                    proc => 
                        sameDay.Workhours.Element.From == proc.Workhours.Element.From 
                        && sameDay.Workhours.Element.To == proc.Workhours.Element.To);
                
                if(proc != null)
                {
                    proc.Workhours.Element.Appointments = proc.Workhours.Element.Appointments.Concat(sameDay.Workhours.Element.Appointments).ToArray();
                    sameDay.Workhours.Dispose();
                    continue;
                }
                
                // Strictly inside a kept block, for example 09:00-10:00 within 08:00-12:00: the
                // appointments move across and the kept range stays as it is.
                var enclosingProc = groupedWorkhours.FirstOrDefault(
                    proc => 
                        proc.Workhours.Element.From < sameDay.Workhours.Element.From 
                        && proc.Workhours.Element.To > sameDay.Workhours.Element.To);
                
                if(enclosingProc != null)
                {
                    enclosingProc.Workhours.Element.Appointments = 
                        enclosingProc.Workhours.Element.Appointments.Concat(sameDay.Workhours.Element.Appointments).ToArray();
                    
                    sameDay.Workhours.Dispose();
                    continue;
                }

                // Starts later and ends later than a kept block it overlaps or adjoins. The kept
                // block's end is stretched, for example 08:00-10:00 plus 09:00-11:00 gives
                // 08:00-11:00. The grouping then restarts from the blocks kept so far and the
                // entries not yet visited, because the wider block may now overlap others.
                var procWithBeforeFrom = groupedWorkhours.FirstOrDefault(
                    proc => 
                        proc.Workhours.Element.From < sameDay.Workhours.Element.From 
                        && proc.Workhours.Element.To < sameDay.Workhours.Element.To 
                        && sameDay.Workhours.Element.From <= proc.Workhours.Element.To);
                
                if (procWithBeforeFrom != null)
                {
                    procWithBeforeFrom.Workhours.Element.To = sameDay.Workhours.Element.To;
                    
                    procWithBeforeFrom.Workhours.Element.Appointments = 
                        procWithBeforeFrom.Workhours.Element.Appointments.Concat(sameDay.Workhours.Element.Appointments).ToArray();
                    
                    sameDay.Workhours.Dispose();
                    return RecursiveRepairWorkhours(groupedWorkhours.Concat(orderedWorkhours.Skip(visitedCount)).ToArray());
                }

                // Mirror of the previous case: the entry starts and ends earlier than a kept block
                // it overlaps or adjoins, so the kept block's start moves back, for example
                // 10:00-12:00 plus 09:00-11:00 gives 09:00-12:00, and grouping restarts.
                var procWithAfterFrom = groupedWorkhours.FirstOrDefault(
                    proc => 
                        proc.Workhours.Element.From > sameDay.Workhours.Element.From 
                        && proc.Workhours.Element.To > sameDay.Workhours.Element.To
                        && sameDay.Workhours.Element.To >= proc.Workhours.Element.From);
                
                if (procWithAfterFrom != null)
                {
                    procWithAfterFrom.Workhours.Element.From = sameDay.Workhours.Element.From;

                    procWithAfterFrom.Workhours.Element.Appointments = procWithAfterFrom.Workhours.Element.Appointments
                        .Concat(sameDay.Workhours.Element.Appointments)
                        .ToArray();
                    
                    sameDay.Workhours.Dispose();
                    return RecursiveRepairWorkhours(groupedWorkhours.Concat(orderedWorkhours.Skip(visitedCount)).ToArray());
                }
                
                // No kept block matches any rule, so the entry stays as a separate block.
                groupedWorkhours.Add(sameDay);
            }

            return groupedWorkhours.ToArray();
        }
    }
}
