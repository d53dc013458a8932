/*
 * Wraps one exception object in a writable Source property. It does not derive from EventArgs.
 */
using System;

namespace CommonModule.commonevents
{
    public class ApplicationExceptionEventArgs
    {
        private Exception _source;

        public ApplicationExceptionEventArgs(Exception source)
        {
            _source = source;
        }

        public Exception Source
        {
            get { return _source; }
            set { _source = value; }
        }
    }
}
