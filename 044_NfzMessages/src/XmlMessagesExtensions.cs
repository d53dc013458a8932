using System.Collections.Generic;
using System;
using System.Globalization;
using System.Linq;


namespace NfzMessages
{
    /// <summary>
    /// Metody rozszerzania typów prostych, przydatne przy prceowaniu wiadomości elektronicznych
    /// Format obsługiwanych dat:
    ///     datetime: "yyyy-MM-ddTHH:mm:ss"
    ///     date: "yyyy-MM-dd"
    /// </summary>
    public static class XmlMessagesExtensions
    {
        /// <summary>
        /// The same formats serve writing by key and, all together, parsing. The minutes pattern
        /// accepts only inputs whose seconds are literally "00".
        /// </summary>
        static Dictionary<string, string> _nfzDTFormatDictionary = new Dictionary<string, string>
        {
                {"datetime", "yyyy-MM-ddTHH:mm:ss"},
                {"date", "yyyy-MM-dd"},
                {"datetimeminutes", "yyyy-MM-ddTHH:mm:00"}
        };

        /// <summary>
        /// Built lazily on first use; this is not thread-safe, but concurrent first calls only
        /// build equal arrays.
        /// </summary>
        static string[] _NfzDTFormatArray
        {
            get
            {
                if (_nfzDTFormatArray == null)
                    _nfzDTFormatArray = _nfzDTFormatDictionary.Select(x => x.Value).ToArray();
                return _nfzDTFormatArray;
            }
        }
        static string[] _nfzDTFormatArray;
        /// <summary>
        /// Obiekt <see cref="DateTime"/> to format daty-czasu stosowany w wiadomościach elektronicznych
        /// 'yyyy-MM-ddTHH:mm:00'
        /// </summary>
        /// <param name="val">
        /// Obiekt typu <see cref="DateTime"/>
        /// </param>
        /// <returns>
        /// Ciąg znaków dla obiektu <see cref="DateTime"/> w formacie 'yyyy-MM-ddTHH:mm:00'
        /// </returns>
        public static string ToDateTimeMinutesString(this DateTime val)
        {                        
            // Always writes "00" seconds, so 14:05:37 becomes "…T14:05:00".
            return val.ToString(_nfzDTFormatDictionary["datetimeminutes"]);
        }

        /// <summary>
        /// Obiekt <see cref="DateTime"/> to format daty-czasu stosowany w wiadomościach elektronicznych
        /// 'yyyy-MM-ddTHH:mm:ss'
        /// </summary>
        /// <param name="val">
        /// Obiekt typu <see cref="DateTime"/>
        /// </param>
        /// <returns>
        /// Ciąg znaków dla obiektu <see cref="DateTime"/> w formacie 'yyyy-MM-ddTHH:mm:ss'
        /// </returns>
        public static string ToDateTimeString(this DateTime val)
        {
            // A custom format with the current culture; the separators are literal here, but a
            // non-Gregorian culture would change the calendar digits.
            return val.ToString(_nfzDTFormatDictionary["datetime"]);
        }

        /// <summary>
        /// Obiekt <see cref="DateTime"/> to format daty-czasu zdefiniowany w wiadomościach elektronicznych
        /// 'yyyy-MM-dd'
        /// </summary>
        /// <param name="val">
        /// Obiekt typu <see cref="DateTime"/>
        /// </param>
        /// <returns>
        /// Ciąg znaków dla obiektu <see cref="DateTime"/> w formacie 'yyyy-MM-dd'
        /// </returns>
        public static string ToDateString(this DateTime val)
        {
            return val.ToString(_nfzDTFormatDictionary["date"]);
        }

        /// <summary>
        /// Tworzy obiekt <see cref="DateTime"/> ze stringa w formacie daty nfz
        /// 'yyyy-MM-ddTHH:mm:ss' lub "yyyy-MM-dd"
        /// </summary>
        /// <param name="value">
        /// Ciąg znaków zawierający date w odpowiednim formacie
        /// </param>
        /// <returns>
        /// Obiekt <see cref="DateTime"/> lub obiekt <see cref="DateTime.MinValue"/> w przypadku błędu.
        /// </returns>
        public static DateTime FromDateTimeString(this string value)
        {
            DateTime dtRes;
            // Exact match only: "2024-1-5" or a value with a time zone suffix fails and yields
            // MinValue.
            if (DateTime.TryParseExact(value, _NfzDTFormatArray, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtRes))
                return dtRes;
            return DateTime.MinValue;
        }

        /// <summary>
        /// Zwraca string odpowiadający boolowi na potrzeby wiadomości elektronicznych
        /// 'T' lub 'N'
        /// </summary>
        /// <param name="obj">
        /// Wartość typu <see cref="bool"/>
        /// </param>
        /// <returns>
        /// String 'T' lub 'N'
        /// </returns>
        public static string GetXmlBoolString(this bool obj)
        {
            return obj ? "T" : "N";
        }

        /// <summary>
        /// Parsuje decimala ze stringa
        /// </summary>
        /// <param name="obj">
        /// Wartość stringowa koniecznie musi zawierać kropkę jako separator!
        /// ".", a nie ","
        /// </param>
        /// <returns>
        /// Wartość typu <see cref="decimal"/>
        /// </returns>
        public static decimal FromDecimalString(this string obj)
        {
            decimal res;
            // This parse uses the invariant culture, so "1.5" is read as one and a half under any
            // current culture, following the dot rule stated above.
            if (decimal.TryParse(obj, NumberStyles.Number, CultureInfo.InvariantCulture, out res))
                return res;
            else
                return -1;
        }

        /// <summary>
        /// Parsuje decimala na string
        /// </summary>
        /// <param name="obj">
        /// Liczba typu <see cref="decimal"/>
        /// </param>
        /// <param name="precision">
        /// Całkowita liczba cyfr w decimalu
        /// </param>
        /// <param name="scale">
        /// Liczba cyfr po przecinku, pamiętać by: scale<precision, scale>0!
        /// </param>
        /// <returns>
        /// Wartość w formacie decimal(precision, scale)
        /// </returns>
        public static string ToDecimalString(this decimal obj, int precision, int scale)
        {
            // Equal scale and precision is allowed, which leaves no integer digits; only 0 up to
            // values just below 1 pass.
            if (scale > precision)
                throw new ArgumentException("scale, precision");
            // Limit is 10^(precision-scale); with precision 5 and scale 2, 1000 throws while
            // 999.99 passes. Only the upper side is checked, so large negative numbers pass.
            if (obj >= (Decimal)Math.Pow(10, precision - scale))
                throw new ArgumentOutOfRangeException("precision");
            // The check runs before rounding, so 999.996 passes and then rounds to 1000.00, beyond
            // the stated width.
            string res = Decimal.Round(obj, scale, MidpointRounding.AwayFromZero).ToString();
            // The current culture may print a comma; replacing it gives a dot. A culture's group
            // separators would not be handled.
            return res.Replace(',', '.');
        }

        /// <summary>
        /// Stosuje odpowiednią liczbę zer wiodących tak, aby uzyskać pożądaną liczbę cyfr.
        /// </summary>
        /// <param name="chars">Liczba cyfr</param>        
        public static string ToPaddedString(this decimal obj, int chars)
        {
            // Longer text is cut from the right, so 123456 with 4 gives "1234", and a decimal
            // point or minus sign counts toward the length.
            string res = obj.ToString().Trim();
            if (res.Length >= chars)
                return res.Substring(0, chars);
            return res.PadLeft(chars, '0');
        }

        /// <summary>
        /// Formatuje liczbę całkowitą upewniając się, że jest minimalnie dwucyfrowa.
        /// Jeśli obiekt jest liczbą jednocyfrową dodaje zera wiodące.
        /// </summary>        
        /// <param name="obj">Liczba całkowita</param>
        /// <returns>Ciąg znaków</returns>
        public static string ToMonthString(this int obj)
        {            
            // A format of "00" pads but never truncates: 5 gives "05", 123 gives "123".
            return obj.ToString("00");
        }

        /// <summary>
        /// Formatuje liczbę całkowitą upewniając się, że ma przynajmniej cztery cyfry.
        /// Jeśli obiekt jest liczbą jednocyfrową dodaje zera wiodące.
        /// </summary> 
        public static string ToYearString(this int obj)
        {            
            // 7 gives "0007"; values over four digits are kept whole.
            return obj.ToString("0000");
        }
    }
}
