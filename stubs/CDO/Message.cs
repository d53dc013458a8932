// Stand-in for the Message object of the COM library CDO (Collaboration Data Objects for Windows, which
// no registry serves), with only the members that 001_ArchiveData's CacheManager calls to save a web
// page: CreateMHTMLBody fetches the page at a URL (http, https or file) with the images and style sheets
// it links, and builds of them an MHTML message (multipart/related); GetStream gives that message as an
// ADODB stream. The configuration field "httpcookies" is sent as the request's cookies; an entry
// "UserAgentOverride=name" in it is sent as the User-Agent instead.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace CDO
{
    public enum CdoMHTMLFlags
    {
        // Nothing suppressed: the page's images and style sheets go in the message.
        cdoSuppressNone = 0
    }

    public class Configuration
    {
        public ADODB.Fields Fields { get; } = new ADODB.Fields();
    }

    public interface Message
    {
        Configuration Configuration { get; }
        bool MimeFormatted { get; set; }
        void CreateMHTMLBody(string URL, CdoMHTMLFlags Flags, string UserName, string Password);
        ADODB.Stream GetStream();
    }

    public class MessageClass : Message
    {
        const string HttpCookies = "http://schemas.microsoft.com/cdo/configuration/httpcookies";
        static readonly Regex Images = new Regex(@"<img\b[^>]*?\bsrc\s*=\s*[""']?([^""'\s>]+)", RegexOptions.IgnoreCase);
        static readonly Regex Links = new Regex(@"<link\b[^>]*>", RegexOptions.IgnoreCase);
        static readonly Regex Href = new Regex(@"\bhref\s*=\s*[""']?([^""'\s>]+)", RegexOptions.IgnoreCase);

        private byte[] _message = new byte[0];

        public Configuration Configuration { get; } = new Configuration();
        public bool MimeFormatted { get; set; }

        public void CreateMHTMLBody(string URL, CdoMHTMLFlags Flags, string UserName, string Password)
        {
            Uri page = new Uri(URL);
            string type;
            byte[] html = Fetch(page, UserName, Password, out type);

            // The links are found in the page read byte for byte (Latin-1), whatever its charset.
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(html);
            List<string> links = new List<string>();
            foreach (Match m in Images.Matches(text))
                links.Add(m.Groups[1].Value);
            foreach (Match m in Links.Matches(text))
                if (m.Value.IndexOf("stylesheet", StringComparison.OrdinalIgnoreCase) >= 0 && Href.IsMatch(m.Value))
                    links.Add(Href.Match(m.Value).Groups[1].Value);

            string boundary = "----=_NextPart_" + Guid.NewGuid().ToString("N");
            StringBuilder mime = new StringBuilder();
            mime.Append("MIME-Version: 1.0\r\nContent-Type: multipart/related;\r\n\ttype=\"text/html\";\r\n\tboundary=\"" + boundary + "\"\r\n\r\n");
            mime.Append("This is a multi-part message in MIME format.\r\n");
            mime.Append("\r\n--" + boundary + "\r\nContent-Type: " + type + "\r\nContent-Transfer-Encoding: quoted-printable\r\nContent-Location: " + page.AbsoluteUri + "\r\n\r\n");
            mime.Append(QuotedPrintable(html));

            HashSet<string> done = new HashSet<string> { page.AbsoluteUri };
            foreach (string link in links)
            {
                Uri uri;
                if (!Uri.TryCreate(page, WebUtility.HtmlDecode(link), out uri) || !done.Add(uri.AbsoluteUri)
                    || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeFile))
                    continue;
                byte[] data;
                try
                {
                    data = Fetch(uri, UserName, Password, out type);
                }
                catch (WebException)
                {
                    continue;
                }
                mime.Append("\r\n--" + boundary + "\r\nContent-Type: " + type + "\r\nContent-Transfer-Encoding: base64\r\nContent-Location: " + uri.AbsoluteUri + "\r\n\r\n");
                mime.Append(Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks));
            }
            mime.Append("\r\n\r\n--" + boundary + "--\r\n");
            _message = Encoding.ASCII.GetBytes(mime.ToString());
        }

        public ADODB.Stream GetStream()
        {
            return new ADODB.Stream(_message);
        }

        private byte[] Fetch(Uri uri, string userName, string password, out string type)
        {
            using (WebClient client = new WebClient())
            {
                if (!string.IsNullOrEmpty(userName))
                    client.Credentials = new NetworkCredential(userName, password);
                if (!uri.IsFile)
                {
                    string cookies = Convert.ToString(Configuration.Fields.GetCommitted(HttpCookies));
                    Match agent = Regex.Match(cookies, @"(?:^|;)\s*UserAgentOverride=([^;]*)");
                    if (agent.Success)
                    {
                        client.Headers[HttpRequestHeader.UserAgent] = agent.Groups[1].Value;
                        cookies = cookies.Remove(agent.Index, agent.Length);
                    }
                    if (cookies.Trim(';', ' ').Length > 0)
                        client.Headers[HttpRequestHeader.Cookie] = cookies.Trim(';', ' ');
                }
                byte[] data = client.DownloadData(uri);
                type = uri.IsFile ? null : client.ResponseHeaders[HttpResponseHeader.ContentType];
                if (type == null)
                {
                    switch (Path.GetExtension(uri.LocalPath).ToLowerInvariant())
                    {
                        case ".htm": case ".html": type = "text/html"; break;
                        case ".css": type = "text/css"; break;
                        case ".gif": type = "image/gif"; break;
                        case ".png": type = "image/png"; break;
                        case ".jpg": case ".jpeg": type = "image/jpeg"; break;
                        default: type = "application/octet-stream"; break;
                    }
                }
                return data;
            }
        }

        // Quoted-printable (RFC 2045): line breaks kept as CRLF, lines folded at 76 characters.
        private static string QuotedPrintable(byte[] data)
        {
            StringBuilder text = new StringBuilder();
            int column = 0;
            for (int i = 0; i < data.Length; i++)
            {
                byte b = data[i];
                if (b == '\r' && i + 1 < data.Length && data[i + 1] == '\n')
                    i++;
                if (b == '\r' || b == '\n')
                {
                    text.Append("\r\n");
                    column = 0;
                    continue;
                }
                bool lineEnd = i + 1 == data.Length || data[i + 1] == '\r' || data[i + 1] == '\n';
                string c = (b >= 33 && b <= 126 && b != '=') || ((b == ' ' || b == '\t') && !lineEnd)
                    ? ((char)b).ToString() : "=" + b.ToString("X2");
                if (column + c.Length > 75)
                {
                    text.Append("=\r\n");
                    column = 0;
                }
                text.Append(c);
                column += c.Length;
            }
            return text.ToString();
        }
    }
}
