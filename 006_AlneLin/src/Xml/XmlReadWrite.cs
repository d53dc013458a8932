/*
 * Writes values to LINQ to XML attributes and child elements and reads them back, with the "x64"
 * members passing the text through StringCoding's Base64 encode or decode. Writers add a node only
 * when there is a value. Readers first check that the attribute or element exists and return a
 * fixed fallback when it is missing: an empty string, null, -1, short.MinValue, int.MinValue or
 * DateTime.MinValue. Every x64 attribute reader goes through ReadStringAttributex64 before
 * parsing, so those attributes must hold Base64 text.
 */
using System;
using System.Xml.Linq;
using AlneLin.String;
using System.Globalization;

namespace AlneLin.Xml
{
    public static class XmlReadWrite
    {
        /// <summary>
        /// Layout used to format dates when writing and for exact parsing in the date readers:
        /// four-digit year, month, day, then 24-hour time with seconds.
        /// </summary>
        private const string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        public static XAttribute GetXAttributex64(string name, string value)
        {
            return new XAttribute(name, StringCoding.Base64Encode(value));
        }
        
        public static string GetValuex64(XAttribute attr)
        {
            return StringCoding.Base64Decode(attr.Value);
        }
        
        public static string GetValuex64(this XElement element)
        {
            return StringCoding.Base64Decode(element.Value);
        }
        
        public static string GetValuex64(this XElement root, string tag)
        {
            // There is no presence check here, unlike ReadStringElementValuex64, so a missing
            // child makes Element return null and reading Value throws.
            return StringCoding.Base64Decode(root.Element(tag).Value);
        }
        
        /// <summary>
        /// Null and empty strings are both skipped, so no attribute is written for them.
        /// </summary>
        public static void AddAttributeIfValueNotEmptyx64(this XElement el, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                el.Add(new XAttribute(name, StringCoding.Base64Encode(value)));
            }
        }
        
        public static void AddAttributeValue(this XElement el, string name, bool value)
        {
            // Booleans are stored as "1" or "0", the form ReadBoolAttribute expects.
            el.Add(new XAttribute(name, value ? "1" : "0"));
        }
        
        public static void AddAttributeValue(this XElement el, string name, decimal? value)
        {
            if (value == null)
            {
                return;
            }
            // A comma is the decimal separator and there is no grouping, because the default
            // general format has none, so 1234.5 is written as "1234,5".
            System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo();
            numberFormatInfo.NumberDecimalSeparator = ",";
            numberFormatInfo.NegativeSign = "-";
            el.Add(new XAttribute(name, value.Value.ToString(numberFormatInfo)));
        }
        
        public static void AddAttributeValue(this XElement el, string name, int value)
        {
            el.Add(new XAttribute(name, value));
        }
        
        /// <summary>
        /// A missing attribute gives -1, so a stored -1 looks the same as an absent one. A present
        /// value is parsed with the current culture.
        /// </summary>
        public static decimal ReadDecimalAttributeIfValueNotEmptyx64(this XElement el, string name)
        {
            if (el.Attribute(name) != null)
            {
                return decimal.Parse(ReadStringAttributex64(el, name));
            }
            return -1M;
        }
        
        public static void ReadDecimalAttributeIfValueNotEmptyx64(XElement el, string name, out decimal dec)
        {
            if (el.Attribute(name) != null)
            {
                dec = decimal.Parse(ReadStringAttributex64(el, name));
            }
            else
            {
                dec = -1M;
            }
        }
        
        /// <summary>
        /// The ref value is always overwritten, with short.MinValue when the attribute is missing,
        /// so the caller's earlier value is never kept.
        /// </summary>
        public static void ReadShortAttributeIfValueNotEmptyx64(XElement el, string name, ref short value)
        {
            if (el.Attribute(name) != null)
            {
                value = short.Parse(ReadStringAttributex64(el, name));
            }
            else
            {
                value = short.MinValue;
            }
        }
        
        public static short ReadShortAttributeIfValueNotEmptyx64(XElement el, string name)
        {
            if (el.Attribute(name) != null)
            {
                return short.Parse(ReadStringAttributex64(el, name));
            }
            return short.MinValue;
        }
        
        /// <summary>
        /// Null means the attribute is missing. A present value must decode to an integer, or
        /// int.Parse throws.
        /// </summary>
        public static int? ReadNIntAttributeIfValueNotEmptyx64 (XElement el, string name)
        {
            if (el.Attribute(name) != null)
            {
                return int.Parse(ReadStringAttributex64(el, name));
            }
            return null;
        }
        
        /// <summary>
        /// Reads the plain attribute text with no Base64 decoding.
        /// </summary>
        public static int? ReadNIntAttributeIfValueNotEmpty(XElement el, string name)
        {
            if (el.Attribute(name) != null)
            {
                return int.Parse(el.Attribute(name).Value);
            }
            return null;
        }
        
        public static int ReadIntAttributeIfValueNotEmpty(XElement el, string name)
        {
            if (el.Attribute(name) != null)
            {
                return int.Parse(el.Attribute(name).Value);
            }
            return int.MinValue;
        }
        
        public static DateTime ReadDateTimeAttributeIfValueNotEmptyx64(XElement el, string name)
        {
            if (el.Attribute(name) != null)
            {
                // ParseExact uses the invariant culture, so decoded text in any other layout
                // throws a FormatException.
                return DateTime.ParseExact(ReadStringAttributex64(el, name), DATETIME_FORMAT, CultureInfo.InvariantCulture);
            }
            return DateTime.MinValue;
        }
        
        public static DateTime? ReadNDateTimeAttributeIfValueNotEmptyx64(this XElement el, string name)
        {
            if (el.Attribute(name) != null)
            {
                return DateTime.ParseExact(ReadStringAttributex64(el, name), DATETIME_FORMAT, CultureInfo.InvariantCulture);
            }
            return null;
        }
        
        /// <summary>
        /// Only null is skipped. An empty string still adds an empty attribute, and XAttribute
        /// converts other objects to text.
        /// </summary>
        public static void AddAttributeIfValueNotEmpty(this XElement el, string name, object value)
        {
            if (value != null)
            {
                el.Add(new XAttribute(name, value));
            }
        }
        
        public static void AddAttributeValue(this XElement el, string name, DateTime? value)
        {
            if (value != null)
            {
                // The text is not Base64 encoded. Because no provider is passed, ':' in the format
                // uses the current culture's time separator.
                el.Add(new XAttribute(name, value.Value.ToString(XmlReadWrite.DATETIME_FORMAT)));
            }
        }
        
        public static bool ReadBoolAttributex64(XElement el, string attr)
        {
            // bool.Parse expects "True" or "False" in any letter case, not "1" or "0". A missing
            // attribute reads as an empty string and throws.
            return bool.Parse(ReadStringAttributex64(el, attr));
        }
        public static bool ReadBoolAttribute(XElement el, string attr)
        {
            // A missing attribute reads as an empty string, so the result is false.
            return ReadStringAttribute(el, attr) == "1";
        }

        /// <summary>
        /// Always creates the element, with its value Base64 encoded.
        /// </summary>
        public static XElement CreateNewElement(string tag, string value)
        {
            return new XElement(tag, StringCoding.Base64Encode(value));
        }
        
        public static void AddElementIfValueNotEmpty(XElement el, string tag, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                el.Add(new XElement(tag, StringCoding.Base64Encode(value)));
            }
        }
        
        /// <summary>
        /// Shared decoding step for every x64 attribute reader. A missing attribute returns an
        /// empty string instead of null.
        /// </summary>
        public static string ReadStringAttributex64(this XElement item, string name)
        {
            if (item.Attribute(name) != null)
            {
                return StringCoding.Base64Decode(item.Attribute(name).Value);
            }
            return string.Empty;
        }

        public static string ReadStringAttribute(XElement item, string name)
        {
            if (item.Attribute(name) != null)
            {
                return item.Attribute(name).Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// A missing child returns an empty string, so callers cannot tell it apart from an empty
        /// value.
        /// </summary>
        public static string ReadStringElementValuex64(XElement item, string tag)
        {
            if (item.Element(tag) != null)
            {
                return StringCoding.Base64Decode(item.Element(tag).Value);
            }
            return string.Empty;
        }
    }
}
