using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EHR.Import.Api.Commons;

namespace EHR.Import.Api.Validation
{
    /// <summary>
    /// Checks a record and everything it holds (records, arrays of them, Either cases) against the
    /// attributes on their properties; properties marked NonValidated are skipped, and every
    /// string given must be non-empty and trimmed.
    /// </summary>
    public static class Validator
    {
        public static ValidationResult Validate(IImportData data)
        {
            var errors = new List<ValidationError>();
            ValidateObject(data, new PathElement[0], errors);
            return new ValidationResult(errors.ToArray());
        }

        public static IEnumerable<ValueValidationAttribute> GetValueValidationAttributes(this PropertyInfo property)
        {
            return property.GetCustomAttributes(typeof(ValueValidationAttribute), true).Cast<ValueValidationAttribute>();
        }

        private static void ValidateObject(object obj, PathElement[] path, List<ValidationError> errors)
        {
            var properties = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(NonValidatedAttribute), true));
            foreach (var property in properties)
            {
                var propertyPath = path.Concat(new[] { new Property(property.Name) }).ToArray();
                var value = property.GetValue(obj);
                foreach (var kind in property.GetValueValidationAttributes().Select(a => a.Validate(value)).Where(k => k.HasValue))
                {
                    errors.Add(new ValidationError { Path = propertyPath, Kind = kind.Value });
                }

                ValidateValue(value, propertyPath, errors);
            }
        }

        private static void ValidateValue(object value, PathElement[] path, List<ValidationError> errors)
        {
            if (value is string text)
            {
                var kind = text.Length == 0 ? ValidationErrorKind.EmptyString
                    : text.Trim().Length == 0 ? ValidationErrorKind.WhitespaceString
                    : text.Trim() != text ? ValidationErrorKind.NonTrimmedString
                    : (ValidationErrorKind?) null;
                if (kind.HasValue)
                {
                    errors.Add(new ValidationError { Path = path, Kind = kind.Value });
                }
            }
            else if (value is IImportData)
            {
                ValidateObject(value, path, errors);
            }
            else if (value is Array array)
            {
                for (var i = 0; i < array.Length; i++)
                {
                    if (array.GetValue(i) != null)
                    {
                        ValidateValue(array.GetValue(i), path.Concat(new[] { new ArrayElement(i) }).ToArray(), errors);
                    }
                }
            }
            else if (value != null && value.GetType().IsGenericType
                && new[] { typeof(Either<,>), typeof(Either<,,>) }.Contains(value.GetType().GetGenericTypeDefinition()))
            {
                var cases = value.GetType().GetProperties().Count(p => p.GetValue(value) != null);
                if (cases != 1)
                {
                    errors.Add(new ValidationError
                    {
                        Path = path,
                        Kind = cases == 0 ? ValidationErrorKind.EmptyEither : ValidationErrorKind.MoreThanOneCaseInEither
                    });
                }

                ValidateObject(value, path, errors);
            }
        }
    }
}
