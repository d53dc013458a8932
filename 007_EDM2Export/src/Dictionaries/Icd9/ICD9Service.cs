/*
 * Loads code and name pairs from an XML resource into a static dictionary on the first lookup and
 * answers exact-code searches from it. Icd9Document and Icd9Element mirror the resource's elements
 * and attributes. Icd9Service converts the entries into ICD9Dto values, and every instance of the
 * service shares them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

using EDM2Export.Dictionaries;

namespace EDM2Export.Dictionaries.Icd9
{
    [XmlRoot("komunikat")]
    public class Icd9Document
    {
        #region Properties

        [XmlElement("pozycja_slownika")]
        public Icd9Element[] Elements { get; set; }

        #endregion //Properties
    }

    public class Icd9Element
    {
        [XmlAttribute("kod")]
        public string Code { get; set; }

        [XmlAttribute("nazwa")]
        public string Name { get; set; }
    }

    public class ICD9Dto
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return $"{Code} {Name}";
        }
    }

    public class Icd9Service
    {
        #region Fields

        private static Dictionary<string, ICD9Dto> _icd9Codes = null;
        private static object _dictInitLock = new object();

        #endregion // Fields

        #region Methods

        private void InitDict()
        {
            lock (_dictInitLock)
            {
                var icdDocument = ResourceHelper.ReadXml<Icd9Document>("CZSSwd_2019-03-21.xml");
                // Entries whose code is only one or two capital letters, such as "A" or "AB", are
                // left out. A duplicate code among the remaining entries makes ToDictionary throw.
                _icd9Codes = icdDocument.Elements
                    .Where(y => !Regex.IsMatch(y.Code, "^[A-Z]{1,2}$"))
                    .Select(y => new ICD9Dto
                    {
                        Code = y.Code,
                        Name = y.Name
                    })
                    .ToDictionary(y => y.Code);
            }
        }

        /// <summary>
        /// Returns null for a null or unknown code. Matching is exact and case-sensitive, and the
        /// first call loads the dictionary.
        /// </summary>
        public ICD9Dto Find(string code)
        {
            if (code == null)
            {
                return null;
            }
            if (_icd9Codes == null)
            {
                InitDict();
            }

            if (!_icd9Codes.ContainsKey(code))
            {
                return null;
            }
            return _icd9Codes[code];
        }

        #endregion // Methods
    }
}
