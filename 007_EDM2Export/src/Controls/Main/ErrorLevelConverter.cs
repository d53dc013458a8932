/*
 * WPF binding converter that turns an error level into a solid brush: Critical is red, Warning
 * dark orange and Info light sky blue. Anything else, including null, a value that is not a level,
 * or a level with no case, yields white. A new brush is created on each call, and converting back
 * is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using EDM2Export.Common;

namespace EDM2Export.Controls.Main
{
    public class ErrorLevelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast to a nullable enum yields null for any value that is not a boxed
            // ErrorLevel, instead of throwing.
            var level = value as InternalValidationError.ErrorLevel?;
            var color = Colors.White;
            if (level != null)
            {
                switch (level.Value)
                {
                    case InternalValidationError.ErrorLevel.Critical:
                        color = Colors.Red;
                        break;
                    case InternalValidationError.ErrorLevel.Warning:
                        color = Colors.DarkOrange;
                        break;
                    case InternalValidationError.ErrorLevel.Info:
                        color = Colors.LightSkyBlue;
                        break;
                }
            }

            return new SolidColorBrush(color);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
