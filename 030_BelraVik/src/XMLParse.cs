using System.Globalization;


namespace BelraVik
{
	public static class XMLParse
	{
		/// <summary>
		/// Метод для проверки числа на тип Double(double).
		/// </summary>
		/// <param name="value">Число.</param>
		/// <param name="defaultValue">Значение по умолчанию.</param>
		public static double GetDouble( string value, double defaultValue )
		{
			double result;
			// Invariant culture is tried first, so "1.5" reads the same everywhere. Float rejects
			// group separators, so "1,234.5" falls through to the current culture and then to
			// en-US.
			if ( double.TryParse( value, NumberStyles.Float, CultureInfo.InvariantCulture, out result ) == false )
			{
				if ( double.TryParse( value, NumberStyles.Any, CultureInfo.CurrentCulture, out result ) == false )
				{
					if ( double.TryParse( value, NumberStyles.Any, CultureInfo.GetCultureInfo( "en-US" ), out result ) == false )
					{
						result = defaultValue;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Метод для конвертации числа в строку.
		/// </summary>
		/// <param name="number">Число дробной части.</param>
		public static string DoubleToString( double number )
		{
			// Only exact zero gives "0". 0.001 gives "0.00" and 1234.5 gives "1234.50", with ","
			// replaced by ".".
			if ( number == 0 )
			{
				return "0";
			}
			return number.ToString( "#############0.00" ).Replace( ",", "." );
		}
	}
}
