using System;
using System.Linq;
using EDM2Export.Extensions;
using EHR.Import.Api;
using EHR.Import.Api.Validation;

namespace EDM2Export.Common
{
    /// <summary>
    /// How a repairer dealt with an error (None: no repairer ran).
    /// </summary>
    public enum HowWasFixed
    {
        None,
        NotFixed,
        PropablyFixedEarlier,
        ChangedValue,
        Removed,
        MovedToPatientNotes,
        AutomaticallyAddedDocumentCountryCode
    }

    /// <summary>
    /// An error found by the export's own checks: its text, its path as shown to the user and the
    /// value at fault.
    /// </summary>
    public class EDM2ExportValidationError : ValidationError
    {
        public string Description { get; set; }

        public string TranslatedPath { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// One problem of one exported element, as listed on screen and in the log: either a
    /// validation error or the exception that stopped the element, with the repair applied to it.
    /// </summary>
    public class InternalValidationError
    {
        public enum ErrorLevel
        {
            Critical,
            Warning,
            Info
        }

        private readonly IImportData _element;

        public InternalValidationError(Exception exception, string elementName, Type elementType, IImportData element = null)
        {
            Exception = exception;
            ElementName = elementName;
            ElementType = elementType ?? element?.GetType();
            _element = element;
            Level = ErrorLevel.Critical;
        }

        public InternalValidationError(ValidationError validationError, string elementName, IImportData element, ErrorLevel level)
        {
            ValidationError = validationError;
            ElementName = elementName;
            ElementType = element?.GetType();
            _element = element;
            Level = level;
            Value = (validationError as EDM2ExportValidationError)?.Value;
        }

        public Exception Exception { get; }

        public ValidationError ValidationError { get; }

        public string ElementName { get; }

        public Type ElementType { get; }

        public ErrorLevel Level { get; private set; }

        public HowWasFixed HowWasFixed { get; private set; }

        public bool RepairWasSimulated { get; private set; }

        public string RepairDetails { get; private set; }

        public string Value { get; private set; }

        public PathElement[] Path => ValidationError?.Path?.Elements ?? new PathElement[0];

        public string ExceptionText => Exception?.Message;

        public string ValidationErrorTranslation =>
            ValidationError == null ? null
            : ValidationError is EDM2ExportValidationError exportError ? exportError.Description
            : ValidationError.Kind.Translate();

        public string ErrorPathTranslation =>
            ValidationError is EDM2ExportValidationError exportError ? exportError.TranslatedPath
            : ValidationError != null && _element != null ? _element.TranslatePath(Path)
            : null;

        public string HtmlLink => _element == null ? null : HtmlLinkGenerator.TryGenerateHtmlLink(_element);

        /// <summary>
        /// Records what a repairer did; an actual fix lowers the error to a warning. True when the
        /// element was changed, so it has to be validated again.
        /// </summary>
        public bool Repair(ExportWarning warning)
        {
            if (warning == null)
                return false;

            HowWasFixed = warning.HowWasFixed;
            RepairDetails = warning.Details;
            RepairWasSimulated = warning.IsSimulation;
            Value = warning.Value ?? Value;
            var isFixed = !new[] { HowWasFixed.None, HowWasFixed.NotFixed, HowWasFixed.PropablyFixedEarlier }.Contains(warning.HowWasFixed);
            if (isFixed)
                Level = ErrorLevel.Warning;
            return isFixed && !warning.IsSimulation;
        }
    }
}
