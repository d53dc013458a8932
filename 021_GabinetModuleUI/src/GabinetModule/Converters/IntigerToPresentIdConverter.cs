/*
 * One-way binding converter that shows a positive integer ID as text and leaves zero or negative
 * IDs blank.
 */
using System;

namespace GabinetModule.Converters
{
    internal class IntigerToPresentIdConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast unboxes, so value must be a boxed int; null or any other type throws. For
            // example, 7 gives "7" and 0 gives "".
            if ((int)value > 0)
            {
                return value.ToString();
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
