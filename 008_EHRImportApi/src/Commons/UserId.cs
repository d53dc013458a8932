/*
 * Identifies a user import record by its login, with GetId returning Login unchanged.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
    public class UserId : ImportData, IIdentifiable
    {
        [Required]
        public string Login { get; set; }
         
        public string GetId()
        {
            return Login;
        }
    }
}
