/*
 * Contract for a search backend exposing total hits, a first page, and offset pages.
 */
using System.Collections.Generic;
using PluginBase;

namespace SearchModule
{
    public interface ISearchEngine
    {
        int TotalHits { get; }
        List<SearchHit> GetFirstSearchResults(int limit);
        List<SearchHit> GetExistingSearchResults(int limit, int offset);
    }
}
