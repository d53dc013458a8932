/*
 * Holds a URL string and an integer BookId, both set in the constructor and writable after it. It
 * does not derive from EventArgs.
 */
namespace CommonModule.commonevents
{
    public class InternaNavigateHandlerArgs
    {
        private string _url;
        private int _bookId;

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public int BookId
        {
            get { return _bookId; }
            set { _bookId = value; }
        }

        public InternaNavigateHandlerArgs(string url, int bookId)
        {
            _url = url;
            _bookId = bookId;
        }
    }
}
