using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace NfzMessages.Settlements
{
    /// <summary>
    /// Compares two XML elements by names: their attributes, their text and, in order,
    /// their child elements, leaving out the attributes and elements named in the ignore lists
    /// ("xmlns" also leaves out namespace declarations). Each difference found is kept in
    /// Differences with the path of the element where it was found.
    /// </summary>
    public class XmlComparator
    {
        private readonly List<string> _ignoredAttributes = new List<string>();
        private readonly List<string> _ignoredElements = new List<string>();
        private readonly List<string> _differences = new List<string>();

        public List<string> IgnoredAttributes
        {
            get { return _ignoredAttributes; }
        }

        public List<string> IgnoredElements
        {
            get { return _ignoredElements; }
        }

        /// <summary>
        /// Values that both read as decimal numbers are compared as numbers, so 1.0 equals 1.00.
        /// </summary>
        public bool IgnoreDecimalFormat { get; set; }

        public List<string> Differences
        {
            get { return _differences; }
        }

        /// <summary>
        /// True when the elements do not differ.
        /// </summary>
        public bool Compare(XElement current, XElement previous)
        {
            _differences.Clear();
            CompareElements(current, previous, current.Name.LocalName);
            return _differences.Count == 0;
        }

        private void CompareElements(XElement current, XElement previous, string path)
        {
            if (current.Name.LocalName != previous.Name.LocalName)
            {
                _differences.Add(string.Format("{0}: element {1} zamiast {2}", path, current.Name.LocalName, previous.Name.LocalName));
                return;
            }

            Dictionary<string, string> currentAttributes = GetAttributes(current);
            Dictionary<string, string> previousAttributes = GetAttributes(previous);
            foreach (string name in currentAttributes.Keys.Union(previousAttributes.Keys))
            {
                string currentValue, previousValue;
                currentAttributes.TryGetValue(name, out currentValue);
                previousAttributes.TryGetValue(name, out previousValue);
                if (!AreEqual(currentValue, previousValue))
                    _differences.Add(string.Format("{0}/@{1}: \"{2}\" zamiast \"{3}\"", path, name, currentValue, previousValue));
            }

            List<XElement> currentChildren = GetChildren(current);
            List<XElement> previousChildren = GetChildren(previous);
            if (currentChildren.Count == 0 && previousChildren.Count == 0)
            {
                if (!AreEqual(current.Value, previous.Value))
                    _differences.Add(string.Format("{0}: \"{1}\" zamiast \"{2}\"", path, current.Value, previous.Value));
                return;
            }
            for (int i = 0; i < System.Math.Max(currentChildren.Count, previousChildren.Count); i++)
            {
                if (i >= currentChildren.Count)
                    _differences.Add(string.Format("{0}: brak elementu {1}", path, previousChildren[i].Name.LocalName));
                else if (i >= previousChildren.Count)
                    _differences.Add(string.Format("{0}: nowy element {1}", path, currentChildren[i].Name.LocalName));
                else
                    CompareElements(currentChildren[i], previousChildren[i], path + "/" + currentChildren[i].Name.LocalName);
            }
        }

        private Dictionary<string, string> GetAttributes(XElement element)
        {
            return element.Attributes()
                .Where(a => !_ignoredAttributes.Contains(a.Name.LocalName) && !(a.IsNamespaceDeclaration && _ignoredAttributes.Contains("xmlns")))
                .ToDictionary(a => a.Name.ToString(), a => a.Value);
        }

        private List<XElement> GetChildren(XElement element)
        {
            return element.Elements().Where(e => !_ignoredElements.Contains(e.Name.LocalName)).ToList();
        }

        private bool AreEqual(string current, string previous)
        {
            if (current == previous)
                return true;
            decimal currentNumber, previousNumber;
            return IgnoreDecimalFormat && current != null && previous != null
                && decimal.TryParse(current, NumberStyles.Number, CultureInfo.InvariantCulture, out currentNumber)
                && decimal.TryParse(previous, NumberStyles.Number, CultureInfo.InvariantCulture, out previousNumber)
                && currentNumber == previousNumber;
        }
    }
}
