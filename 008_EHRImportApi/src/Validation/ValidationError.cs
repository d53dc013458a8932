using System.Collections.Generic;
using System.Linq;

namespace EHR.Import.Api.Validation
{
    /// <summary>
    /// One step of the path from a validated record to the value that failed.
    /// </summary>
    public abstract class PathElement
    {
    }

    public class Property : PathElement
    {
        public Property(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }

    public class ArrayElement : PathElement
    {
        public ArrayElement(int index)
        {
            Index = index;
        }

        public int Index { get; }

        public override string ToString() => $"[{Index}]";
    }

    /// <summary>
    /// The path of a failed value, shown as e.g. "Identifiers.Pesel" or "Diagnoses[2].Icd10Code".
    /// </summary>
    public class ValidationPath
    {
        public ValidationPath(IEnumerable<PathElement> elements)
        {
            Elements = elements.ToArray();
        }

        public PathElement[] Elements { get; }

        public string Display =>
            string.Concat(Elements.Select((e, i) => i > 0 && e is Property ? "." + e : e.ToString()));

        public static implicit operator ValidationPath(PathElement[] elements) =>
            elements == null ? null : new ValidationPath(elements);
    }

    /// <summary>
    /// Which value failed (Path) and why (Kind).
    /// </summary>
    public class ValidationError
    {
        public ValidationPath Path { get; set; }

        public ValidationErrorKind Kind { get; set; }

        public override string ToString() => $"{Path?.Display}: {Kind}";
    }

    public class ValidationResult
    {
        public ValidationResult(ValidationError[] errors)
        {
            Errors = errors;
        }

        public ValidationError[] Errors { get; }

        public bool IsValid => Errors.Length == 0;
    }
}
