/*
 * Groups a patient's smoking, alcohol, drug and other addiction records into one import object,
 * with each of the four sections marked required so none of them may be left out.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class Addictions : ImportData
    {
        [Required]
        public SmokingAddictionData SmokingAddictionData { get; set; }
        
        [Required]
        public AlcoholAddictionData AlcoholAddictionData { get; set; }

        [Required]
        public DrugsAddictionData DrugsAddictionData { get; set; }
        
        [Required]
        public OtherAddictionsData OtherAddictionsData { get; set; }
    }
}
