/*
 * Runs a search query against a remote HTTP search service and turns its XML reply into a flat
 * list of SearchHit entries. Each public call builds a URL from a resource template, fetches it
 * with getResponse and hands the parsed document to parseResponse. For each layout group,
 * parseResponse emits a header hit with the total, an optional navigate hit, then one entry per
 * hit element. Both calls replace _currentResults and return it, so earlier lists are never
 * reused. A failed fetch yields a single connection-error hit.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using CommonModule;
using PluginBase;
using ErrorLogger;
using System.Text;
using System.IO;

namespace SearchModule
{
  public class SearchOnlineEngine
  {
    /// <summary>
    /// The constructor's layouts drive parsing, deciding which hit groups are read and in what
    /// order; the layouts passed to each call only shape the request URL.
    /// </summary>
    private readonly List<LayoutEnum> _layouts;
    private readonly String _query;

    private List<SearchHit> _currentResults;
    /// <summary>
    /// Overwritten by every totalResults node parsed, so after a multi-layout parse it holds the
    /// last group's count.
    /// </summary>
    private int _totalHits;

    public SearchOnlineEngine(String query, List<LayoutEnum> layouts)
    {
      _query = query;
      _layouts = layouts;
    }

    public int TotalHits
    {
      get { return _totalHits; }
    }

    #region UTIL

    /// <summary>
    /// The Interna layout has its own servlet template, filled with query, limit and offset in that
    /// order.
    /// </summary>
    private static string buildInternaRequest(string strQuery, int limit, int offset)
    {
      return String.Format(ResourceSearch.LuceneSearchInternaServletAddress, strQuery, limit, offset);
    }

    /// <summary>
    /// Adds one "&amp;layout_groups=" pair per layout, carrying its enum name and skipping Interna;
    /// two other layouts yield two pairs, passed as the fourth template argument.
    /// </summary>
    private static string buildRequest(string strQuery, List<LayoutEnum> layouts, int limit, int offset)
    {
      string strLayouts = "";
      foreach(LayoutEnum l in layouts)
      {
        if(l == LayoutEnum.Interna)
          continue;
        strLayouts += "&layout_groups=" + l.ToString();
      }
      return String.Format(ResourceSearch.LuceneSearchArticlesServletAddress, strQuery, limit, offset, strLayouts);
    }

    public List<SearchHit> GetFirstSearchResults(int limit, List<LayoutEnum> layouts)
    {
      _currentResults = new List<SearchHit>();

      string strRequest = "";
      // Only a list holding Interna alone goes to the Interna servlet; Interna mixed with other
      // layouts goes to the articles servlet, which drops it.
      if(layouts.Count == 1 && layouts[0] == LayoutEnum.Interna)
        strRequest = buildInternaRequest(_query, limit, 0);
      else
        strRequest = buildRequest(_query, layouts, limit, 0);

      string strResponse = getResponse(strRequest);

      // An empty string is how getResponse signals any failure, so it becomes one connection-error
      // hit instead of parsed results.
      if(strResponse.Length > 0)
      {
        StringReader reader = new StringReader(strResponse);
        XmlDocument xDoc = new XmlDocument();
        xDoc.Load(reader);

        // Offset 0 marks the first page; it reaches any navigate hit built during parsing.
        parseResponse(xDoc, _currentResults, ResourceSearch.ArticlesTitle, limit, 0);
      }
      else
        _currentResults.Add(SearchHit.CreateErrorHit(ResourceSearch.CouldNotConnectToSearcher));

      return _currentResults;
    }

    /// <summary>
    /// Any exception is swallowed and an empty string is returned, discarding any text read so
    /// far. Bytes are decoded as UTF-8 across buffers.
    /// </summary>
    private string getResponse(string strRequest)
    {
      StringBuilder strResponse = new StringBuilder();

      try
      {

        Byte[] buffer = new Byte[8192];

        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strRequest);
        request.Timeout = 10000; //10 sekund

        using(HttpWebResponse response = (HttpWebResponse)request.GetResponse())
        {
          using(Stream resStream = response.GetResponseStream())
          {
            string decodedText = null;
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // Sized for the largest char count one full buffer can decode to, so GetChars always
            // has room.
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
            int count = 0;
            do
            {
              count = resStream.Read(buffer, 0, buffer.Length);
              // A zero-byte read means end of stream and ends the loop.
              if(count != 0)
              {
                decodedText = new string(chars, 0, decoder.GetChars(buffer, 0, count, chars, 0));
                strResponse.Append(decodedText);
              }
            }
            while(count > 0);
          }
        }
      }
      catch
      {
        strResponse.Length = 0;
      }

      return strResponse.ToString();
    }

    private void parseResponse(XmlDocument xDoc, List<SearchHit> result, string noGroupingLayoutStr, int limit, int offset)
    {
      // A missing root or result list leaves the list unchanged.
      if(result == null || xDoc.DocumentElement == null) return;

      // An error root becomes a single error hit with fixed text.
      if(xDoc.DocumentElement.Name == "error")
      {
        result.Add(SearchHit.CreateErrorHit("Nie znaleziono pasujących wyników"));
        return;
      }

      // Any other root, or an empty results root, adds nothing.
      if(xDoc.DocumentElement.Name != "results") return;
      if(!xDoc.DocumentElement.HasChildNodes) return;

      // Reset only once the reply is known to hold results, so error or unrecognized replies keep
      // the previous total.
      _totalHits = 0;

      foreach(LayoutEnum layout in _layouts)
      {
        XmlNode hitsNode = getHitsNode(layout.ToString(), xDoc);
        // With Interna as the only layout, the root's first child is used whatever its hitsId,
        // replacing the result of the name lookup.
        if(_layouts.Count == 1 && _layouts[0] == LayoutEnum.Interna)
          hitsNode = xDoc.DocumentElement.FirstChild;
        if (hitsNode == null) continue;
       
        XmlNode field = null;
        if(hitsNode.HasChildNodes)
        {
          foreach(XmlNode node in hitsNode.ChildNodes)
          {
            if(node.Name == "totalResults")
            {
              int.TryParse(node.InnerText, out _totalHits);

              // A header is added only for a non-zero total and is navigable when every hit fits
              // in the limit, for example 8 hits with limit 10.
              if(_totalHits != 0 && layout.ToString().Length > 0)
              {
                SearchHit header = SearchHit.CreateHeaderHit(layout.ToString(), _totalHits);
                result.Add(header);
                if(_totalHits <= limit)
                  header.IsNavigate = true;
                // In single-layout mode at SINGLE_LAYOUT_LIMIT the header is always navigable, and
                // a navigate hit follows when more remain: if that limit were 20, 25 hits would
                // add one carrying 25, the offset and 20.
                if(_layouts.Count == 1 && limit == SearchSettings.SINGLE_LAYOUT_LIMIT)
                {
                  header.IsNavigate = true;
                  if (_totalHits - limit > 0)
                    result.Add(SearchHit.CreateNavigateHit(_totalHits, offset, limit));
                }
              }
            }

            if(node.Name == "hit")
            {
              SearchHit hit = new SearchHit();

              field = node.SelectSingleNode("./title");
              hit.Title = field != null ? field.InnerText.StripHtmlTags() : "";

              field = node.SelectSingleNode("./url");
              hit.Url = field != null ? field.InnerText : "";

              field = node.SelectSingleNode("./fragment");
              
              // Any epub_idx child marks the hit as an e-publication; the dictionary is created on
              // the first one, and each id that parses is mapped to the value read for its
              // start_page attribute.
              XmlNodeList nodeFiles = node.SelectNodes("./epub_idx");
              foreach(XmlNode nodeFile in nodeFiles)
              {
                if(!hit.IsEPublication )
                {
                  hit.IsEPublication = true;
                  hit.EPubIdsStartPages = new Dictionary<int, int>();
                }
                int ePubId = -1;
                if(Int32.TryParse(nodeFile.InnerText, out ePubId))
                {
                  int startPage = 1;
                  if(Int32.TryParse(nodeFile.Attributes["start_page"].Value, out startPage))
                    hit.EPubIdsStartPages.Add(ePubId, startPage);
                  else
                    hit.EPubIdsStartPages.Add(ePubId, startPage);
                }
              }

              // Newlines, tabs and &nbsp; become spaces before tags are stripped; a result longer
              // than three characters is wrapped in ellipses, so "abcd" becomes "... abcd...".
              string fragment = field != null ? field.InnerText.Replace("\n", " ").Replace("\t", " ").Replace("&nbsp;", " ").StripHtmlTags() : "";
              if(fragment.Length > 3)
                fragment = "... " + fragment + "...";
              hit.Fragment = fragment;

              // -1 marks a hit with no parsable article_id.
              hit.ArticleId = -1;
              field = node.SelectSingleNode("./article_id");
              if(field != null)
              {
                int articleId = 0;
                if(Int32.TryParse(field.InnerText, out articleId))
                  hit.ArticleId = articleId;
              }

              hit.Limit = limit;
              // Starts at 0 and takes the hit's own offset attribute when it parses, whatever
              // offset was passed in.
              hit.Offset = 0;

              if(node.Attributes["offset"] != null)
              {
                int hitOffset = 0;
                if(Int32.TryParse(node.Attributes["offset"].Value, out hitOffset))
                  hit.Offset = hitOffset;
              }

              // The query is appended to every hit URL as a phrase parameter, so a missing url
              // element leaves only "&phrase=" plus the query.
              hit.Url = hit.Url + "&phrase=" + _query;

              result.Add(hit);
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns the first root child whose hitsId attribute equals the layout name; children without
    /// hitsId count as ResourceSearch.ArticlesTitle, and null means no match.
    /// </summary>
    private XmlNode getHitsNode(string layout, XmlDocument xDoc)
    {
      foreach(XmlNode hitsNode in xDoc.DocumentElement.ChildNodes)
      {
        XmlAttribute attribute = hitsNode.Attributes["hitsId"];
        string hitsId = "";
        if(attribute != null)
          hitsId = attribute.Value;
        else
          hitsId = ResourceSearch.ArticlesTitle;

        if(hitsId == layout)
          return hitsNode;
        
      }
      return null;
    }

    #endregion

    /// <summary>
    /// Follows the same path as GetFirstSearchResults but passes the caller's offset to both the
    /// request and parseResponse, so each page is a new request rather than a slice of cached hits.
    /// </summary>
    public List<SearchHit> GetExistingSearchResults(int limit, int offset, List<LayoutEnum> layouts)
    {
      _currentResults = new List<SearchHit>();

      string strRequest = "";
      if(layouts.Count == 1 && layouts[0] == LayoutEnum.Interna)
        strRequest = buildInternaRequest(_query, limit, offset);
      else
        strRequest = buildRequest(_query, layouts, limit, offset);

      string strResponse = getResponse(strRequest);

      if(strResponse.Length > 0)
      {
        StringReader reader = new StringReader(strResponse);
        XmlDocument xDoc = new XmlDocument();
        xDoc.Load(reader);

        parseResponse(xDoc, _currentResults, ResourceSearch.ArticlesTitle, limit, offset);
      }
      else
        _currentResults.Add(SearchHit.CreateErrorHit(ResourceSearch.CouldNotConnectToSearcher));

      return _currentResults;
    }
  }
}
