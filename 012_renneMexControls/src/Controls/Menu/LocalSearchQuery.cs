using renneMex.Controls.Controls.Search;

namespace renneMex.Controls.Controls.Menu
{
    /// <summary>
    /// Raised by MenuRightElement when the user asks for a search.
    /// </summary>
    public delegate void LocalSearchQuery(object sender, LocalSearchQueryArgs args);
}
