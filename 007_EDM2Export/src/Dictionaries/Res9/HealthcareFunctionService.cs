/*
 * Looks up healthcare function codes in a hierarchical XML resource, Res9.xml, whose leaf codes
 * are loaded once into a static dictionary of code and name pairs.
 */
using System.Collections.Generic;
using System.Linq;

namespace EDM2Export.Dictionaries.Res9
{
    public class HealthcareFunctionDto
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public override string ToString()
        {
            return string.Format("{0} {1}", Code, Name);
        }
        
    }

    public class HealthcareFuncionService
    {
        static readonly object _dictInitLock = new object();
        static Dictionary<string, HealthcareFunctionDto> _healthcareFunctions = null;

        /// <summary>
        /// A null code returns null before any loading; otherwise the first call triggers InitDict,
        /// and codes not in the dictionary also return null.
        /// </summary>
        public HealthcareFunctionDto Find(string code)
        {
            if (code == null)
            {
                return null;
            }

            if (_healthcareFunctions == null)
            {
                InitDict();
            }
            
            if (!_healthcareFunctions.ContainsKey(code))
            {
                return null;
            }

            return _healthcareFunctions[code];
        }

        private void InitDict()
        {
            lock (_dictInitLock)
            {
                var doc = ResourceHelper.ReadXml<MMDocument>("Res9.xml");

                // Flattening keeps only leaf codes, so a parent group code from the tree is not a
                // key and Find returns null for it.
                var flatten = doc.FlattenDocument();
                _healthcareFunctions = flatten.Select(f => new HealthcareFunctionDto()
                {
                    Code = f.Code,
                    Name = f.Name
                }).ToDictionary(c => c.Code);
            }
        }
    }
}
