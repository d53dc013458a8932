/*
 * Reports whether the first byte array is strictly greater than the second. A longer first array
 * wins outright, while arrays of equal length are compared byte by byte from index 0.
 */
namespace AlneLin.Data
{
  public class ByteOperations
  {
    public static bool ByteArrayCompare(byte[] a1, byte[] a2)
    {
      try
      {
        if (a1.Length != a2.Length && a1.Length > a2.Length)
        {
          return true;
        }
        else if (a1.Length != a2.Length)
        {
          return false;
        }
        else
        {
          for (int i = 0; i < a1.Length; i++)
          {
            if (a1[i] > a2[i])
            {
              return true;
            }
            else if (a1[i] < a2[i])
            {
              return false;
            }
          }
          return false;
        }
      }
      catch
      {
        // Any exception, such as one from a null array, yields false.
        return false;
      }
    }
  }
}
