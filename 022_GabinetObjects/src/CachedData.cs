/*
 * Keeps process-wide static lists of dictionary entries so they can be loaded once and shared by
 * all callers. ClearData empties and drops every list, so callers must treat null as not yet
 * loaded and refill a list before using it again.
 */
using System.Collections.Generic;
using GabinetObjects.Dictionaries;

namespace GabinetObjects
{
    public class CachedData
    {
        public static List<CellSpec> _cellSpecs;
        public static List<SurveyResult> _surveyResults;
        public static List<AdmissionMode> _admisionModes;
        public static List<QueueDeleteTermReason> _queueDeleteTermReasons;
        public static List<Icd10> _Icd10List;

        public static void ClearData()
        {
            // Clearing before nulling also empties the list for any code still holding a reference
            // to it, not just this field.
            if (_surveyResults != null)
            {
                _surveyResults.Clear();
                _surveyResults = null;
            }

            if (_admisionModes != null)
            {
                _admisionModes.Clear();
                _admisionModes = null;
            }

            if (_queueDeleteTermReasons != null)
            {
                _queueDeleteTermReasons.Clear();
                _queueDeleteTermReasons = null;
            }

            if (_Icd10List != null)
            {
                _Icd10List.Clear();
                _Icd10List = null;
            }

            if (_cellSpecs != null)
            {
                _cellSpecs.Clear();
                _cellSpecs = null;
            }
        }
    }
}
