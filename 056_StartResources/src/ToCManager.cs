using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using Start.Resources.Properties;

namespace Start.Resources
{
  public static class ToCManager
  {
    /// <summary>
    /// Loads and returns the TOC for the given pubId
    /// </summary>
    public static XElement GetTocForPubId( string pubId )
    {
      try
      {
        // Resource names are the pubId with a leading underscore; a missing name makes GetString
        // return null and the StringReader constructor throw.
        using ( var reader = new StringReader( Properties.Resources.ResourceManager.GetString( "_"+pubId ) ) )
          return XElement.Load( reader );
      }
      catch ( Exception )
      {
        // Missing, unreadable or malformed entries all end here, so callers must handle a null
        // result.
        return null;
      }      
    }
  }
}
