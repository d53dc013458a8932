/*
 * Produces an MD5 fingerprint of an object by hashing its data-contract serialization, so objects
 * with equal serialized data give equal strings.
 */
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace AlneLin.Data
{
  public class MD5Manager
  {
    public static string CalculateMD5( object o)
    {
      byte[] b = ConvertToBytes(o);

      MD5 md5 = MD5.Create();
      byte[] hashBytes=md5.ComputeHash(b);

      StringBuilder sb = new StringBuilder();
      foreach (var hashByte in hashBytes)
      {
        // "x2" writes each byte as two lowercase hex digits, so the 16-byte MD5 digest always
        // gives 32 characters.
        sb.Append(hashByte.ToString("x2"));
      }

      return sb.ToString();
    }

    private static byte[] ConvertToBytes(object o)
    {
      DataContractSerializer serializer = new DataContractSerializer(o.GetType());

      using (MemoryStream ms = new MemoryStream())
      {
        serializer.WriteObject(ms, o);
        return ms.ToArray(); 
      }
    }
  }
}
