/*
 * Turns the code tree of a deserialized MMDocument into a flat sequence of its leaf codes, walking
 * depth-first in document order.
 */
using System.Collections.Generic;
using System.Linq;

namespace EDM2Export.Dictionaries
{
    public static class MMDocumentExtensions
    {
        public static IEnumerable<MMCode> FlattenDocument(this MMDocument doc)
        {
            var list = new List<MMCode>();

            foreach (var code in doc.Codes)
            {
                FlattenCode(code, list);
            }

            return list;
        }

        /// <summary>
        /// A code with any children contributes only its descendants' leaves, never itself; e.g.
        /// A(B, C(D)) yields B, D.
        /// </summary>
        private static void FlattenCode(MMCode code, List<MMCode> list)
        {
            if (code.Codes.Any())
            {
                foreach (var c in code.Codes)
                {
                    FlattenCode(c, list);
                }

                return;
            }

            list.Add(code);
        }
    }
}
