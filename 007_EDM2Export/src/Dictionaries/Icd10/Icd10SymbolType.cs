namespace EDM2Export.Dictionaries.Icd10
{
    /// <summary>
    /// The mark of an ICD-10 code: dagger (cross) or asterisk, or none.
    /// </summary>
    public enum Icd10SymbolType
    {
        None,
        Asterisk,
        Cross
    }
}
