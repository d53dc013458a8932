/*
 * Maps cell specialty codes to rows read once from the embedded semicolon-separated Res8.csv, each
 * carrying a name plus specialistic and diagnostic flags.
 */
using System.Collections.Generic;
using System.Linq;

namespace EDM2Export.Dictionaries.Res8
{
    using Res8Lookup = Dictionary<string, CellSpecialtyService.Res8Dto>;

    public class CellSpecialtyService
    {
        public class Res8Dto
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public bool IsSpecialistic { get; set; }
            public bool IsDiagnostic { get; set; }
        }

        static readonly object _dictInitLock = new object();
        static Res8Lookup _cellSpecialties = null;

        public Res8Dto Find(string code)
        {
            // Loading is checked and done inside the lock, so the static dictionary is built once
            // and then read without locking; unknown codes give null.
            lock (_dictInitLock)
            {
                if (_cellSpecialties == null)
                {
                    InitDict();
                }
            }

            if (!_cellSpecialties.ContainsKey(code))
            {
                return null;
            }

            return _cellSpecialties[code];
        }

        private static void InitDict()
        {
            var dtos = ResourceHelper.ReadCsvArray<Res8Dto>("Res8.csv");

            // Rows become dictionary entries as they are; a repeated code makes ToDictionary
            // throw.
            _cellSpecialties = dtos.ToDictionary(c => c.Code);
        }
    }
}
