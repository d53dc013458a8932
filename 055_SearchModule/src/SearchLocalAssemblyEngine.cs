/*
 * Pages through hits from an AssemblyConfiguration: GetFirstSearchResults runs the query, caches
 * every hit and its count, and returns the first page, while GetExistingSearchResults slices that
 * cache without querying again. Before the first call, or after a null or empty result, TotalHits
 * is 0 and slices come back empty.
 */
using System;
using System.Collections.Generic;
using PluginBase;

namespace SearchModule
{
  public class SearchLocalAssemblyEngine : ISearchEngine
  {
    private readonly AssemblyConfiguration _assembly;
    private readonly String _query;

    private List<SearchHit> _currentResults;
    private int _totalHits;

    public SearchLocalAssemblyEngine(AssemblyConfiguration assembly, String query)
    {
      _assembly = assembly;
      _query = query;
    }

    public int TotalHits
    {
      get { return _totalHits; }
    }

    public List<SearchHit> GetFirstSearchResults(int limit)
    {
      _currentResults = _assembly.GetSearchHits(_query);
      var result = new List<SearchHit>();
      _totalHits = 0;

      if(_currentResults != null && _currentResults.Count > 0)
      {
        _totalHits = _currentResults.Count;

        // For example, 7 hits with limit 5 copy five, and 3 hits copy all three.
        int delimiter = TotalHits > limit ? limit : TotalHits;
        for(int i = 0; i < delimiter; i++)
          result.Add(_currentResults[i]);
      }

      return result;
    }

    public List<SearchHit> GetExistingSearchResults(int limit, int offset)
    {
      List<SearchHit> result = new List<SearchHit>();

      int delimiter = TotalHits > limit + offset ? limit + offset : TotalHits;
      for(int i = offset; i < delimiter; i++)
        result.Add(_currentResults[i]);

      return result;
    }

  }
}
