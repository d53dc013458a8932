/*
 * Records an optional drinking phase and a free-text comment for a patient's alcohol addiction
 * section.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class AlcoholAddictionData : ImportData
    {
        public AlcoholDrinkingPhase? DrinkingPhase { get; set; }

        public string Comment { get; set; }
    }
}
