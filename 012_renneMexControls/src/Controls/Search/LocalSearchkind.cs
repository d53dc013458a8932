namespace renneMex.Controls.Controls.Search
{
    /// <summary>
    /// Where a search runs: in the whole program, in the current module, or on the current page;
    /// Patient and Commodity ask a module for a search of patients or of goods in stock.
    /// </summary>
    public enum LocalSearchkind
    {
        GLOBAL,
        MODULE,
        LOCAL,
        Patient,
        Commodity,
    }
}
