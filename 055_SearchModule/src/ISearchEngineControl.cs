/*
 * Commands for requesting more, next or previous search results.
 */
using PluginBase;

namespace SearchModule
{
    public interface ISearchEngineControl
    {
        void SearchForMoreResults(LayoutEnum layout);
        void SearchForNextResults();
        void SearchForPrevResults();
    }
}
