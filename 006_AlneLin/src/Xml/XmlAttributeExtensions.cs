using System;
using System.Globalization;
using System.Xml.Linq;

namespace AlneLin.Xml
{
    /// <summary>
    /// Reads typed attribute values of the NFZ messages (invariant culture, dates as yyyy-MM-dd). A missing
    /// attribute gives the type's default value; a malformed one throws.
    /// </summary>
    public static class XmlAttributeExtensions
    {
        public static string GetStringAttribute(this XElement el, string name, XNamespace ns = null)
        {
            XAttribute attr = el.Attribute(ns == null ? (XName)name : ns + name);
            return attr == null ? null : attr.Value;
        }

        public static int GetInt32Attribute(this XElement el, string name, XNamespace ns = null)
        {
            string value = el.GetStringAttribute(name, ns);
            return value == null ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        public static long GetInt64Attribute(this XElement el, string name, XNamespace ns = null)
        {
            string value = el.GetStringAttribute(name, ns);
            return value == null ? 0 : long.Parse(value, CultureInfo.InvariantCulture);
        }

        public static decimal GetDecimalAttribute(this XElement el, string name, XNamespace ns = null)
        {
            string value = el.GetStringAttribute(name, ns);
            return value == null ? 0 : decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static DateTime GetDateAttribute(this XElement el, string name, XNamespace ns = null)
        {
            string value = el.GetStringAttribute(name, ns);
            return value == null ? DateTime.MinValue : DateTime.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static DateTime GetDateTimeAttribute(this XElement el, string name, XNamespace ns = null)
        {
            string value = el.GetStringAttribute(name, ns);
            return value == null ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
