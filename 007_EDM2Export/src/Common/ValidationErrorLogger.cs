/*
 * Writes validation errors to a semicolon-separated text file, replacing any existing file. The
 * file has an eight-column header and then one row per error. Each field passes through
 * RemoveUnallowedCharacters so that embedded separators and line breaks cannot split a row or
 * shift a column.
 */
using System.Collections.Generic;
using System.IO;

namespace EDM2Export.Common
{
    public class ValidationErrorLogger
    {
        public void WriteLogFile(IEnumerable<InternalValidationError> logs, string fileName, bool repairWasSimulated)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            using (StreamWriter tw = File.CreateText(fileName))
            {
                tw.WriteLine("Nazwa błędnego elementu;Błąd wewnętrzny;Sciezka w pliku;Lokalizacja błędnej wartości;Nazwa błędu;Poziom błędu;Sposób naprawy;Wartość");

                foreach (var log in logs)
                {
                    var path = (string)null;
                    // Errors without a ValidationError keep a null path, which is written as an
                    // empty field.
                    if (log.ValidationError != null)
                    {
                        path = log.ValidationError.Path.Display;
                    }
                    // When the repair was only simulated, every row is reported as Critical and
                    // its repair column is left empty.
                    var level = repairWasSimulated ? InternalValidationError.ErrorLevel.Critical.ToString() : log.Level.ToString();

                    tw.WriteLine("{0};{1};{2};{3};{4};{5};{6};{7}", RemoveUnallowedCharacters(log.ElementName), RemoveUnallowedCharacters(log.ExceptionText),
                        RemoveUnallowedCharacters(path), RemoveUnallowedCharacters(log.ErrorPathTranslation), RemoveUnallowedCharacters(log.ValidationErrorTranslation),
                        RemoveUnallowedCharacters(level), !repairWasSimulated ? RemoveUnallowedCharacters(log.RepairDetails) : string.Empty,
                        RemoveUnallowedCharacters(log.Value));
                }
            }
        }
        private string RemoveUnallowedCharacters(string text)
        {
            // Semicolons become '|', CRLF becomes ", " and a lone LF becomes a space. CRLF is
            // replaced before LF so that it turns into ", " rather than a CR followed by a space,
            // e.g. "a;b\r\nc" becomes "a|b, c". Null passes through unchanged.
            return text == null ? text : text.Replace(';', '|').Replace("\r\n", ", ").Replace('\n', ' ');
        }
    }
}
