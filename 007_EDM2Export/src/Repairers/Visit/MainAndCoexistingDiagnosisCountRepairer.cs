/*
 * Base for visit repairers that allow at most one main diagnosis and at most two coexisting ones.
 * RepairMainAndCoexistingCount walks the diagnoses in StartDate order and rewrites Type on the
 * very objects it receives, so callers pass either the visit's own diagnoses or copies. Each
 * diagnosis comes back paired with a text of what changed. GetChangedDisplay turns those pairs
 * into one line per changed diagnosis for the warning.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using EHR.Import.Api.Orders;

namespace EDM2Export.Repairers.Visit
{
    public abstract class MainAndCoexistingDiagnosisCountRepairer : AbstractPropertyRepairer<EHR.Import.Api.Orders.Visit, bool>
    {
        protected MainAndCoexistingDiagnosisCountRepairer(Expression<System.Func<EHR.Import.Api.Orders.Visit, bool>> property)
            : base(property)
        {
        }

        /// <summary>
        /// Pairs a diagnosis with its change text; a null text means the diagnosis was left as it
        /// was.
        /// </summary>
        public class ChangedDiagnosis
        {
            public ChangedDiagnosis(Diagnosis diagnosis, string whatWasChanged)
            {
                Diagnosis = diagnosis;
                WhatWasChanged = whatWasChanged;
            }

            public Diagnosis Diagnosis { get; private set; }
            public string WhatWasChanged { get; private set; }
        }

        protected ChangedDiagnosis[] RepairMainAndCoexistingCount(Diagnosis[] diagnoses)
        {
            var foundMain = false;
            var coexistingCounter = 0;
            var modifiedDiagnoses = new List<ChangedDiagnosis>();

            // Date order decides which entries survive: the earliest Main stays main and the
            // earliest two Coexisting stay coexisting.
            foreach (var diagnosis in diagnoses.OrderBy(d => d.StartDate))
            {
                string changed = null;
                if (foundMain)
                {
                    //nie może być więcej niż jedno rozpoznanie główne
                    if (diagnosis.Type == DiagnosisType.Main)
                    {
                        diagnosis.Type = DiagnosisType.Coexisting;
                        changed = "Zamiana główne na współistniejące";
                    }
                }
                // Counting happens after any demotion, so a demoted Main counts as coexisting and
                // can be demoted again below.
                if (diagnosis.Type == DiagnosisType.Main) foundMain = true;
                else if (diagnosis.Type == DiagnosisType.Coexisting) coexistingCounter++;

                // The counter never resets, so every coexisting entry from the third on is
                // demoted. For example, Main, Main, Coexisting, Coexisting become Main,
                // Coexisting, Coexisting, Subsequent.
                if (coexistingCounter >= 3)
                {
                    //nie może być więcej niż 2 rozpoznania współistniejące - jeśli to któreś z dalszych to zmieniamy na zwykłe
                    if (diagnosis.Type == DiagnosisType.Coexisting)
                    {
                        diagnosis.Type = DiagnosisType.Subsequent;
                        // The += keeps the earlier text when a Main was demoted twice, so both
                        // texts appear back to back; a null start just yields the second text.
                        changed += "Zamiana współistniejące na zwykłe";
                    }
                }
                modifiedDiagnoses.Add(new ChangedDiagnosis(diagnosis, changed));
            }
            return modifiedDiagnoses.ToArray();
        }

        protected string GetChangedDisplay(ChangedDiagnosis[] changedDiagnoses)
        {
            var changedDisplay = new StringBuilder();
            foreach (var change in changedDiagnoses)
            {
                // Unchanged diagnoses have a null text and are skipped, so an all-valid list gives
                // an empty string.
                if (change != null && change.Diagnosis != null && change.WhatWasChanged != null)
                {
                    changedDisplay.AppendFormat("Rozpoznanie {0} => {1}", change.Diagnosis.Icd10Code, change.WhatWasChanged);
                    changedDisplay.AppendLine();
                }
            }
            return changedDisplay.ToString();
        }
    }
}
