namespace ArchiveData {
    /// <summary>
    /// A marked range of a page's text: its start, length and colour.
    /// </summary>
    public class RangeBookmark {

        public int Id { get; set; }
        public string Url { get; set; }
        public int Start { get; set; }
        public int Length { get; set; }
        public int Color { get; set; }

        public RangeBookmark(string url, int start, int len, int color) {
            Id = -1;
            Url = url;
            Start = start;
            Length = len;
            Color = color;
        }
    }
}
