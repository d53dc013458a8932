namespace renneMex.Controls.Controls.Search
{
    /// <summary>
    /// Where a search runs: in the whole program, in the current module, or on the current page.
    /// </summary>
    public enum LocalSearchkind
    {
        GLOBAL,
        MODULE,
        LOCAL,
    }
}
