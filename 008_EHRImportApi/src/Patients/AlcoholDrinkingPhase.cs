/*
 * Alcohol consumption stages ordered by increasing intake, numbered from 0 (NeverBeenDrinking).
 */
namespace EHR.Import.Api.Patients
{
    public enum AlcoholDrinkingPhase 
    { 
        NeverBeenDrinking,
        DrinksLessThanOnceAMonth,
        DrinksRegularlyButControlsConsumption,
        IsAddictedToAlcohol
    }
}
