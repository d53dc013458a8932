/*
 * Carries a message string and a UseInvoke flag, both writable after construction. It does not
 * derive from EventArgs.
 */
namespace CommonModule.commonevents
{
    public class ApplicationArgsEventArgs
    {
        private string _message;
        private bool _UseInvoke;

        public ApplicationArgsEventArgs(string message, bool useInvoke)
        {
            _message = message;
            _UseInvoke = useInvoke;
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public bool UseInvoke
        {
            get { return _UseInvoke; }
            set { _UseInvoke = value; }
        }
    }
}
