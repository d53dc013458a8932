using System.Xml;

namespace NFZ
{
    /// <summary>
    /// Jednostka rozliczeniowa ze słownika umowy NFZ.
    /// </summary>
    public class JednRozlicz
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }

        public JednRozlicz(XmlElement node)
        {
            Kod = node.GetAttribute("kod");
            Nazwa = node.GetAttribute("nazwa");
        }
    }
}
