/*
 * Loads a code classification from an XML resource read through ResourceHelper, flattens it into a
 * static dictionary keyed by code, and answers lookups from that dictionary. The first Find with a
 * non-null code calls InitDict. InitDict reads the XML, Convert maps the node tree into typed
 * levels by depth, and ParseCodes walks the base codes, emitting an entry for each base code plus
 * entries built from its modifiers and child codes. Asterisk and dagger markers are stripped from
 * codes and kept as flags. Each entry's Info text is rendered from nested description nodes by
 * CreateInfo, Print and LineBeginning, and every instance of the service shares the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using EDM2Export.Extensions;

namespace EDM2Export.Dictionaries.Icd10
{
    public class Icd10Service
    {
        #region Fields

        /// <summary>
        /// Shared by all instances of the service and filled by InitDict. It stays null until the
        /// first Find with a non-null code.
        /// </summary>
        private static Dictionary<string, Icd10CodeDoc> _icd10Codes = null;
        private static object _dictInitLock = new object();
        /// <summary>
        /// One capital letter and two digits with an optional asterisk or dagger, for example "A01"
        /// or "A01*". It is not anchored, so it is only used inside SPECIFIC_CODE_REGEX.
        /// </summary>
        private static string THREE_LETTER_CODE = @"[A-Z]\d{2}[*†]?";
        /// <summary>
        /// Matches a full code with one digit after the dot, for example "A01.1" or "A01.1†". Nodes
        /// whose code matches become ChildCode entries.
        /// </summary>
        private static string SPECIFIC_CODE_REGEX = "^" + THREE_LETTER_CODE + @"\.\d[*†]?$";
        /// <summary>
        /// Matches a suffix that already starts with a dot, for example ".1", which is appended to
        /// the base code as it stands.
        /// </summary>
        private static string DOT_MODIFIER_REGEX = @"^\.\d[*†]?$";
        /// <summary>
        /// Matches a single digit without a dot, for example "1". ParseCodes inserts the dot itself
        /// when it builds the full code.
        /// </summary>
        private static string NO_DOT_MODIFIER_REGEX = @"^\d[*†]?$";

        #endregion // Fields

        #region Methods

        /// <summary>
        /// Keys have their markers stripped, so callers must pass a plain code such as "A01.1"
        /// rather than "A01.1*". Returns null for a null or unknown code.
        /// </summary>
        public Icd10CodeDoc Find(string code)
        {
            if (code == null)
            {
                return null;
            }
            if (_icd10Codes == null)
            {
                InitDict();
            }

            // Lookup uses the default string comparer, so it is exact and case-sensitive: "a01"
            // does not find "A01".
            if (!_icd10Codes.ContainsKey(code))
            {
                return null;
            }
            return _icd10Codes[code];
        }

        /// <summary>
        /// Reads and flattens the whole resource while holding the shared lock, then publishes the
        /// dictionary in one assignment.
        /// </summary>
        private void InitDict()
        {
            lock (_dictInitLock)
            {
                Icd10XmlDocument doc = ResourceHelper.ReadXml<Icd10XmlDocument>("ICD10_PL_en.xml");
                // ToDictionary throws ArgumentException if two entries get the same code. For
                // example, a dot modifier ".1" and a child "A01.1" under base "A01" both produce
                // "A01.1", so the resource must not define both.
                _icd10Codes = ParseCodes(doc)
                    .ToDictionary(c => c.Code);
            }
        }

        /// <summary>
        /// An iterator, so nothing here runs until ToDictionary consumes it.
        /// </summary>
        private static IEnumerable<Icd10CodeDoc> ParseCodes(Icd10XmlDocument doc)
        {
            Icd10List conv = Convert(doc);
            // Only nodes exactly five levels below the root are read as base codes, and nodes at
            // other depths add no entries.
            IEnumerable<BaseCode> baseCodes = conv.Chapters
                .SelectMany(x => x.Categories)
                .SelectMany(x => x.Categories)
                .SelectMany(x => x.Categories)
                .SelectMany(x => x.BaseCodes);

            foreach (var baseCode in baseCodes)
            {
                yield return new Icd10CodeDoc
                {
                    Code = baseCode.Code,
                    Asterisk = baseCode.Asterisk,
                    Cross = baseCode.Cross,
                    Name = baseCode.Name,
                    Info = CreateInfo(baseCode.Description)
                };
                // No-dot modifiers are applied only when the base code has no explicit child
                // codes. If it has children, only the dot modifiers and the children add specific
                // codes.
                if (!baseCode.ChildrenCodes.Any())
                {
                    foreach (var nodotcode in baseCode.NoDotModifiers)
                    {
                        // Combined entry: base "A01" with modifier "1" gives "A01.1", named "Base
                        // name (Modifier name)". It is flagged if either part is flagged, and its
                        // Info holds the base description followed by the modifier's description.
                        yield return new Icd10CodeDoc
                        {
                            Code = string.Format("{0}.{1}", baseCode.Code, nodotcode.Code),
                            Asterisk = baseCode.Asterisk || nodotcode.Asterisk,
                            Cross = baseCode.Cross || nodotcode.Cross,
                            Name = string.Format("{0} ({1})", baseCode.Name, nodotcode.Name),
                            Info = CreateInfo(baseCode.Description, nodotcode.Description)
                        };
                    }
                }
                // Dot modifiers are applied whether or not children exist: ".1" appended to "A01"
                // gives "A01.1".
                foreach (var dot in baseCode.DotModifiers)
                {
                    yield return new Icd10CodeDoc
                    {
                        Code = string.Format("{0}{1}", baseCode.Code, dot.Code),
                        Asterisk = baseCode.Asterisk || dot.Asterisk,
                        Cross = baseCode.Cross || dot.Cross,
                        Name = string.Format("{0} ({1})", baseCode.Name, dot.Name),
                        Info = CreateInfo(baseCode.Description, dot.Description)
                    };
                }
                // Children keep their own code and flags without inheriting the base's markers,
                // but their Info starts with the base description.
                foreach (var child in baseCode.ChildrenCodes)
                {
                    yield return new Icd10CodeDoc
                    {
                        Code = child.Code,
                        Asterisk = child.Asterisk,
                        Cross = child.Cross,
                        Name = child.Name,
                        Info = CreateInfo(baseCode.Description, child.Description)
                    };
                }
            }
        }

        /// <summary>
        /// Maps the raw node tree into typed levels by depth: root nodes become chapters, then
        /// three category levels, then base codes. Under a base code, and under its child and
        /// modifier nodes, children with an empty code become description text. The remaining
        /// children of a base code are sorted by which regex their code matches, and a code that
        /// matches none is dropped. A node without a code attribute has a null Code, on which
        /// Regex.IsMatch throws.
        /// </summary>
        private static Icd10List Convert(Icd10XmlDocument doc)
        {
            Icd10List result = new Icd10List
            {
                Chapters = doc.Nodes.Select(x => new Chapter
                {
                    Code = x.Code,
                    Name = x.Name,
                    Categories = x.Nodes.Select(y => new CategoryI
                    {
                        Code = y.Code,
                        Name = y.Name,
                        Categories = y.Nodes.Select(z => new CategoryII
                        {
                            Code = z.Code,
                            Name = z.Name,
                            Categories = z.Nodes.Select(t => new CategoryIII
                            {
                                Code = t.Code,
                                Name = t.Name,
                                BaseCodes = t.Nodes.Select(s => // Icd10 Codes.
                                    new BaseCode
                                    {
                                        Code = RemoveSymbols(s.Code),
                                        Asterisk = ContainsAsterisk(s.Code),
                                        Cross = ContainsCross(s.Code),
                                        Name = s.Name,
                                        Description = new Description
                                        {
                                            Elements = s.Nodes.Where(u => u.Code == "").Select(u => // Icd Description.
                                                CreateDescriptionElement(u))
                                                .ToArray()
                                        },
                                        ChildrenCodes = s.Nodes.Where(u => Regex.IsMatch(u.Code, SPECIFIC_CODE_REGEX)).Select(u => // Specific cases.
                                            new ChildCode
                                            {
                                                Code = RemoveSymbols(u.Code),
                                                Asterisk = ContainsAsterisk(u.Code),
                                                Cross = ContainsCross(u.Code),
                                                Name = u.Name,
                                                Description = new Description
                                                {
                                                    Elements = u.Nodes.Where(v => v.Code == "").Select(v => // Description.
                                                        CreateDescriptionElement(v))
                                                    .ToArray()
                                                }
                                            })
                                            .ToArray(),
                                            DotModifiers = s.Nodes.Where(u => Regex.IsMatch(u.Code, DOT_MODIFIER_REGEX)).Select(u => new DotModifier // Production of codes with dot from code without it.
                                            {
                                                Code = RemoveSymbols(u.Code),
                                                Asterisk = ContainsAsterisk(u.Code),
                                                Cross = ContainsCross(u.Code),
                                                Name = u.Name,
                                                Description = new Description
                                                {
                                                    Elements = u.Nodes.Where(v => v.Code == "").Select(v => // Description.
                                                        CreateDescriptionElement(v))
                                                    .ToArray()
                                                }
                                            })
                                            .ToArray(),
                                            NoDotModifiers = s.Nodes.Where(u => Regex.IsMatch(u.Code, NO_DOT_MODIFIER_REGEX)).Select(u => // Production of codes with empty modifier from code without it.
                                                new NoDotModifier
                                                {
                                                    Code = RemoveSymbols(u.Code),
                                                    Asterisk = ContainsAsterisk(u.Code),
                                                    Cross = ContainsCross(u.Code),
                                                    Name = u.Name,
                                                    Description = new Description
                                                    {
                                                        Elements = u.Nodes.Where(v => v.Code == "").Select(v => // Description.
                                                            CreateDescriptionElement(v))
                                                            .ToArray()
                                                    }
                                                })
                                                .ToArray()
                                        }
                                    )
                                    .ToArray()
                            })
                            .ToArray()
                        })
                        .ToArray()
                    })
                    .ToArray()
                })
                .ToArray()
            };
            return result;
        }

        /// <summary>
        /// Recursively copies a node's name and all of its descendants into a text tree, whatever
        /// their code attributes are.
        /// </summary>
        private static DescriptionElement CreateDescriptionElement(Icd10XmlDocumentNode node)
        {
            return new DescriptionElement
            {
                Text = node.Name,
                Children = node.Nodes.Select(x => CreateDescriptionElement(x)).ToArray()
            };
        }

        /// <summary>
        /// Renders several descriptions in order, separated by a blank line, and then trims. An
        /// empty first or last description therefore leaves no stray breaks, but an empty middle
        /// one still adds extra blank lines.
        /// </summary>
        private static string CreateInfo(params Description[] descs)
        {
            return string.Join("\n\n", descs.Select(d => CreateInfo(d))).Trim();
        }

        private static string CreateInfo(Description desc)
        {
            // Each top-level element starts at nest level 0, and the element blocks are joined by
            // newlines. A description with no elements gives an empty string.
            return string.Join("\n", desc.Elements.Select(x => Print(x, 0)));
        }

        /// <summary>
        /// Emits the element's own text behind its indent prefix, then each child rendered one
        /// level deeper, all joined by newlines, so the subtree comes out depth-first.
        /// </summary>
        private static string Print(DescriptionElement element, int nestLevel)
        {
            return string.Join("\n", string.Format("{0}{1}", LineBeginning(nestLevel), element.Text).Yield().Concat(
                element.Children.Select(x => Print(x, nestLevel + 1))).ToArray());
        }

        /// <summary>
        /// Level 0 has no prefix. Deeper levels get "- " right-aligned in nestLevel * 4 characters:
        /// level 1 gives two spaces plus "- ", and level 2 gives six spaces plus "- ".
        /// </summary>
        private static string LineBeginning(int nestLevel)
        {
            if (nestLevel == 0)
            {
                return "";
            }
            return "- ".PadLeft(nestLevel * 4);
        }
        private static bool ContainsAsterisk(string code)
        {
            return code.Contains('*');
        }
        private static bool ContainsCross(string code)
        {
            return code.Contains('†');
        }

        /// <summary>
        /// Strips every asterisk and dagger so dictionary keys are plain codes. The flags are read
        /// from the raw string separately, by ContainsAsterisk and ContainsCross.
        /// </summary>
        private static string RemoveSymbols(string code)
        {
            return code
                .Replace("*", "")
                .Replace("†", "");
        }

        #endregion // Methods
    }
}
