namespace renneMex.Controls.Controls.Search
{
    /// <summary>
    /// Where a search runs: in the whole program, in the current module, or on the current page.
    /// A module's handler may name the first two after what it searches (Patient, Commodity).
    /// </summary>
    public enum LocalSearchkind
    {
        GLOBAL,
        MODULE,
        LOCAL,
        Patient = GLOBAL,
        Commodity = MODULE,
    }
}
