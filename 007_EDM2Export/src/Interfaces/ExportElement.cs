/*
 * Wraps one imported item of type T with the database row it came from, a display name and any
 * exception raised while loading it, so every kind of exported data can be validated and disposed
 * the same way. A constructor takes either an identifier (int, long or a not-applicable flag) with
 * the item and name, or an exception with a name, in which case Element stays at its default.
 * Validate turns a missing Element into a single error built from the stored exception, and
 * otherwise passes the item to ExportElementsValidators with DisplayText as its label.
 */
using System;
using EDM2Export.Common;
using EDM2Export.Extensions;
using EDM2Export.Validators;
using EHR.Import.Api;
using EHR.Import.Api.Commons;

namespace EDM2Export.Interfaces
{
    public abstract class ExportElement<T> : IExportElement, IThrowable, IDisposable where T : IImportData
    {
        public Exception Exception { get; set; }
        /// <summary>
        /// Each constructor sets exactly one of the three properties and leaves the others null or
        /// false; new InternalElementId(5) gives InternalDatabaseId 5, LongInternalDatabaseId null
        /// and NotApplicable false.
        /// </summary>
        public class InternalElementId
        {
            public InternalElementId(int internalDatabaseId)
            {
                InternalDatabaseId = internalDatabaseId;
            }
            public InternalElementId(long longInternalDatabaseId)
            {
                LongInternalDatabaseId = longInternalDatabaseId;
            }
            public InternalElementId(bool notApplicable)
            {
                NotApplicable = notApplicable;
            }
            public bool NotApplicable { get; private set; }
            public int? InternalDatabaseId { get; private set; }
            public long? LongInternalDatabaseId { get; private set; }
        }

        public InternalElementId InternalIdentifier { get; private set; }
        public abstract string ElementNameLabel { get; }
        public ExportElement(int internalDatabaseId, T element, string name)
        {
            InternalIdentifier = new InternalElementId(internalDatabaseId);
            Element = element;
            Name = name;
        }
        public ExportElement(long internalDatabaseId, T element, string name)
        {
            InternalIdentifier = new InternalElementId(internalDatabaseId);
            Element = element;
            Name = name;
        }

        public ExportElement(bool hasNoInternalElementId, T element, string name)
        {
            InternalIdentifier = new InternalElementId(hasNoInternalElementId);
            Element = element;
            Name = name;
        }
        
        /// <summary>
        /// Used when loading failed: InternalIdentifier stays null and Element stays default, so
        /// Validate reports this exception under the given name.
        /// </summary>
        public ExportElement(Exception exception, string name)
        {
            Exception = exception;
            Name = name;
        }
        /// <summary>
        /// No name or element is set here, so Validate on such an instance returns one error
        /// carrying this ArgumentException.
        /// </summary>
        public ExportElement()
        {
            Exception = new ArgumentException("Invalid ExportELement USAGE!");
        }
        public T Element { get; private set; }
        public Type ElementType
        {
            get { return typeof (T); }
        }
        IImportData IExportElement.Element
        {
            get { return Element; }
        }

        public string Name { get; private set; }
        /// <summary>
        /// For a label "Pacjent" and Name "X" this gives "Pacjent: X"; it is also the label handed
        /// to the validators.
        /// </summary>
        public string DisplayText
        {
            get
            {
                return string.Format("{0}: {1}", ElementNameLabel, Name);
            }
        }
        public virtual void Dispose()
        {
            Element = default(T);
        }
        public InternalValidationError[] Validate()
        {
            if (Element == null)
            {
                var error = new InternalValidationError(Exception, Name, typeof(T), null);
                return new[] { error };
            }
            return ExportElementsValidators.Validate(Element, DisplayText);
        }
    }
}
