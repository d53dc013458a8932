/*
 * Pairs an exported user with the errors found when validating it.
 */
using EDM2Export.Common;

namespace EDM2Export.Interfaces.Users
{
    public class ValidatedUser : ValidatedElement
    {
        /// <summary>
        /// Leaves User null, so Name gives the fallback text.
        /// </summary>
        public ValidatedUser()
        {
            
        }
        public ValidatedUser(ExportUser user, InternalValidationError[] exportErrors)
        {
            User = user;
            ExportErrors = exportErrors;
        }

        public ExportUser User { get; private set; }

        public override string Name
        {
            get
            {
                if (User != null)
                    return User.DisplayText;
                return "Unknown ExportUser";
            }
        }
    }
}
