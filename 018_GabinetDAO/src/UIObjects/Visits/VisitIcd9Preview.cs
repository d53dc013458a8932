/*
 * Code and name of an ICD-9 entry for preview. The *Encrypted setters pass values through
 * ContextManager.DecryptString before storing them in the same fields the plain setters use.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public class VisitIcd9Preview
    {
        private string _code;
        private string _name;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string CodeEncrypted
        {
            set { _code = ContextManager.DecryptString(value); }
        }

        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }
    }
}
