/*
 * Resolves creating-subject codes to code and name pairs loaded once from the embedded XML
 * resource Res3.xml into a static dictionary.
 */
using System.Collections.Generic;
using System.Linq;

namespace EDM2Export.Dictionaries.Res3
{
    public class CreatingSubjectDto
    {
        public string Name { get; set; }
        public string Code { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1}", Code, Name);
        }
    }

    public class CreatingSubjectService
    {
        static object _dictInitLock = new object();
        static Dictionary<string, CreatingSubjectDto> _creatingSubjectCodes = null;


        public CreatingSubjectDto Find(string code)
        {
            // Checking and loading under one lock means concurrent first calls build the
            // dictionary once; lookups after that run without the lock.
            lock (_dictInitLock)
            {
                if (_creatingSubjectCodes == null)
                {
                    InitDict();
                }
            }

            if (!_creatingSubjectCodes.ContainsKey(code))
            {
                return null;
            }

            return _creatingSubjectCodes[code];
        }


        private static void InitDict()
        {
            var doc = ResourceHelper.ReadXml<MMDocument>("Res3.xml");
            // Only top-level Code elements are taken; nested codes are not flattened here, so they
            // cannot be found.
            _creatingSubjectCodes = doc.Codes.Select(y => new CreatingSubjectDto()
            {
                Code = y.Code,
                Name = y.Name
            }).ToDictionary(c => c.Code);
        }
    }
}
