/*
 * Deep-copies an object by binary-serializing it to memory and deserializing it back, so every
 * type in the object graph must be serializable.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlneLin.Data
{
  public class CloneManager
  {
    public static object Clone(object objectToClone)
    {
      MemoryStream ms = new MemoryStream();
      BinaryFormatter bf = new BinaryFormatter();
      bf.Serialize(ms, objectToClone);

      ms.Position = 0;
      object objectClone = bf.Deserialize(ms);
      ms.Close();

      return objectClone;
    }
  }
}
