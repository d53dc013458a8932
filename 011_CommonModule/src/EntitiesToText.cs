using System.Net;

namespace CommonModule
{
    /// <summary>Turns the HTML character entities of a text (&amp;amp;, &amp;oacute;, &amp;#243; ...) into
    /// the characters they stand for.</summary>
    public static class EntitiesToText
    {
        public static string ReplaceEntities(this string html)
        {
            return WebUtility.HtmlDecode(html);
        }
    }
}
