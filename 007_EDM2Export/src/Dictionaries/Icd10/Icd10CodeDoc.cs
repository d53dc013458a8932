/*
 * Holds one ICD-10 dictionary entry. SymbolType derives a single symbol from the two flags, and
 * Asterisk takes precedence, so when both flags are set the result is Asterisk.
 */
namespace EDM2Export.Dictionaries.Icd10
{
    public class Icd10CodeDoc
    {
        public string Code { get; set; }

		public bool Asterisk { get; set; }

		public bool Cross { get; set; }

		public Icd10SymbolType SymbolType
		{
			get
			{
				if (Asterisk)
				{
					return Icd10SymbolType.Asterisk;
				}
				if (Cross)
				{
					return Icd10SymbolType.Cross;
				}
				return Icd10SymbolType.None;
			}
		}

		public string Name { get; set; }

        public string Info { get; set; }
    }
}
