/*
 * Base for validation results: it holds either a list of errors or one exception, and reports the
 * element as valid only when there is no exception and no critical error.
 */
using System;
using System.Linq;

using EDM2Export.Common;

namespace EDM2Export.Interfaces
{
    public abstract class ValidatedElement : IThrowable
    {
        public Exception Exception
        {
            get { return _exception; }
            // Builds the single error from Name, an abstract property, so subclasses must set
            // their element before assigning Exception.
            set
            {
                _exception = value;
                _internalError = new[] { new InternalValidationError(_exception, Name, null, null) };
            }
        }
        
        /// <summary>
        /// While an exception is set, the error built from it hides any stored list.
        /// </summary>
        public InternalValidationError[] ExportErrors
        {
            get
            {
                if(Exception != null)
                    return _internalError;
                return _exportErrors;
            }
            set
            {
                _exportErrors = value;
            }
        }
        private Exception _exception;
        private InternalValidationError[] _exportErrors;
        private InternalValidationError[] _internalError;

        public ValidatedElement()
        {
            // Starts with an empty list, so a new result with no errors is valid.
            ExportErrors = new InternalValidationError[0];
        }
        
        /// <summary>
        /// A null list counts as invalid; with only non-critical errors the element is still valid.
        /// </summary>
        public bool IsValid()
        {
            if (Exception == null && ExportErrors != null)
                return !ExportErrors.Any(e => e.Level == InternalValidationError.ErrorLevel.Critical);
            return false;
        }

        public abstract string Name { get; }
    }
}
