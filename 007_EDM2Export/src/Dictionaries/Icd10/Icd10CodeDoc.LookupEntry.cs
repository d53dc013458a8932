namespace EDM2Export.Dictionaries.Icd10
{
    /// <summary>
    /// A single lookup entry; Info holds the formatted description, with levels indented and
    /// sections separated by blank lines.
    /// </summary>
    public class Icd10CodeDoc
    {
        #region Properties

        public string Code { get; set; }
        public bool Asterisk { get; set; }
        public bool Cross { get; set; }
        public string Name { get; set; }
        public string Info { get; set; }

        #endregion // Properties
    }
}
