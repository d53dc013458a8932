/*
 * Looks up organizational and legal frame entries by code from the embedded semicolon-separated
 * resource Res4.csv. The first Find call builds a static dictionary shared by all instances, and
 * later calls read it directly. Each CSV row is read as a FramesDocument and projected into an
 * OrganizationalAndLegalFrame, merging its two treasury columns into one flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace EDM2Export.Dictionaries
{
    public class OrganizationalAndLegalFrame
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool CoOwnedByTreasury { get; set; }
        public bool IsNonProfit { get; set; }
        public bool? KrsRegistered { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1}", Code, Name);
        }
    }

    public class OrganizationalAndLegalFrameService
    {
        static object _dictInitLock = new object();
        static Dictionary<string, OrganizationalAndLegalFrame> _organizationalAndLegalFrames = null;

        const string _nonProfitSuffix = "organizacja non profit";
        const string _coOwnedByTreasurySuffix = "z udziałem Skarbu Państwa";


        /// <summary>
        /// Returns null for null input and for any text bool.Parse rejects, so only text such as
        /// True or false, in any letter case, gives a value.
        /// </summary>
        private static bool? ParseBool(string s)
        {
            if (s == null)
            {
                return null;
            }

            try
            {
                return bool.Parse(s);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null for a null code or a code absent from the dictionary; the dictionary is
        /// built on first use.
        /// </summary>
        public OrganizationalAndLegalFrame Find(string code)
        {
            if (code == null)
            {
                return null;
            }

            if (_organizationalAndLegalFrames == null)
            {
                InitDict();
            }

            if (!_organizationalAndLegalFrames.ContainsKey(code))
            {
                return null;
            }

            return _organizationalAndLegalFrames[code];
        }

        /// <summary>
        /// Attribute-mapped XML shape with a code, a name and a registration flag kept as raw text.
        /// </summary>
        public class PracticeKind
        {
            [XmlAttribute("Code")]
            public string Code { get; set; }

            [XmlAttribute("Name")]
            public string Name { get; set; }

            [XmlAttribute("KrsRegistered")]
            public string KrsRegistered { get; set; }
        }

        private void InitDict()
        {
            lock (_dictInitLock)
            {
                var docs = ResourceHelper.ReadCsvArray<FramesDocument>("Res4.csv");
                // A frame counts as co-owned by the treasury when either treasury column is true;
                // ToDictionary throws if two rows share a code.
                _organizationalAndLegalFrames = docs.Select(y => new OrganizationalAndLegalFrame()
                {
                    Code = y.Code,
                    CoOwnedByTreasury = y.CoOwnedByTreasuryLess || y.CoOwnedByTreasuryMore,
                    IsNonProfit = y.IsNonProfit,
                    KrsRegistered = y.KrsRegistered,
                    Name = y.Name
                }).ToDictionary(c => c.Code);
            }
        }

        /// <summary>
        /// One CSV row; CsvHelper matches header names to these property names.
        /// </summary>
        public class FramesDocument
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public bool? KrsRegistered { get; set; }
            public bool IsNonProfit { get; set; }
            public bool CoOwnedByTreasuryMore { get; set; }
            public bool CoOwnedByTreasuryLess { get; set; }
        }
    }
}
