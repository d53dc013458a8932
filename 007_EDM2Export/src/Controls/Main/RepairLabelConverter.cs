/*
 * Converts an InternalValidationError into the Polish caption shown before its repair method, or
 * into null so that nothing is shown. Only non-critical errors that have a fix method get a
 * caption: simulated repairs read "possible automatic repair via", and applied ones read "error
 * was repaired via".
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EDM2Export.Common;

namespace EDM2Export.Controls.Main
{
    public class RepairLabelConverter : IValueConverter
    {
        private const string repairPossibilityLabel = "Możliwość automatycznej naprawy poprzez";
        private const string wasRepairedByLabel = "Błąd został naprawiony poprzez";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var error = (value as InternalValidationError);

            if (error != null && error.Level != InternalValidationError.ErrorLevel.Critical && error.HowWasFixed != HowWasFixed.None)
            {
                return error.RepairWasSimulated ? repairPossibilityLabel : wasRepairedByLabel;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
