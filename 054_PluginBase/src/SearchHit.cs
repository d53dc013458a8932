/*
 * One row of search results. Plain hits come from the full constructor. The static factories build
 * special rows flagged as error, header or navigation, all with an empty URL and fragment. A
 * header row carries the total hit count, and a navigation row carries offset, limit and total for
 * paging.
 */
using System;
using System.Collections.Generic;

namespace PluginBase
{
    public class SearchHit : IComparable<SearchHit>
    {
        public SearchHit(string _title, string _url, string _fragment, int _offset, int limit, int _articleId)
        {
            Title = _title;
            Url = _url;
            Fragment = _fragment;
            Offset = _offset;
            Limit = limit;
            ArticleId = _articleId;
            IsError = false;
            IsHeader = false;
            IsNavigate = false;
            IsEPublication = false;
        }

        public SearchHit()
        {
            IsError = false;
            IsHeader = false;
            IsNavigate = false;
        }

        public string Title { get; set; }
        public string Url { get; set; }
        public string Fragment { get; set; }
        public int Offset { get; set; }
        public int Limit { get; set; }
        public int TotalHits { get; set; }
        public int ArticleId { get; set; }
        public bool IsError { get; set; }
        public bool IsHeader { get; set; }
        public bool IsNavigate { get; set; }
        public bool IsEPublication { get; set; }

        /// <summary>
        /// No constructor sets this, so it stays null until a caller assigns it.
        /// </summary>
        public Dictionary<int, int> EPubIdsStartPages { get; set; }

        /// <summary>
        /// Orders hits by title with string.CompareTo, which is culture-sensitive; a null Title on
        /// this hit throws NullReferenceException.
        /// </summary>
        public int CompareTo(SearchHit other)
        {
            return this.Title.CompareTo(other.Title);
        }

        public static SearchHit CreateErrorHit(string value)
        { return new SearchHit(value, "", "", 0, 0, 0) { IsError = true }; }

        public static SearchHit CreateHeaderHit(string layout, int hits)
        { return new SearchHit(layout, "", "", 0, 0, 0) { TotalHits = hits, IsHeader = true }; }

        public static SearchHit CreateNavigateHit(int hits, int _offset, int _limit)
        { return new SearchHit("Nawigacja", "", "",_offset,_limit, 0) { TotalHits = hits, IsNavigate = true }; }
    }
}
