/*
 * Extension methods that hash any object. Each one serializes the object with
 * DataContractSerializer for its runtime type, hashes the bytes with a chosen algorithm and
 * returns the digest as Base64. The MD5, SHA1 and keyed variants all go through computeHash and
 * differ only in the algorithm instance they pass.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace AlneLin.Data
{
  public static class ObjectExtensions
  {
    public static string GetHash<T>(this object instance) where T : System.Security.Cryptography.HashAlgorithm, new()
    {
      return ObjectExtensions.computeHash(instance, new T());
    }

    public static string GetKeyedHash<T>(this object instance, byte[] key) where T : System.Security.Cryptography.KeyedHashAlgorithm, new()
    {
      T algorithm = new T();
      algorithm.Key = key;
      return ObjectExtensions.computeHash(instance, algorithm);
    }

    public static string GetMD5Hash(this object instance)
    {
      return ObjectExtensions.GetHash<System.Security.Cryptography.MD5CryptoServiceProvider>(instance);
    }

    public static string GetSHA1Hash(this object instance)
    {
      return ObjectExtensions.GetHash<System.Security.Cryptography.SHA1CryptoServiceProvider>(instance);
    }

    private static string computeHash<T>(object instance, T cryptoServiceProvider) where T : System.Security.Cryptography.HashAlgorithm
    {
      // The runtime type must be serializable by DataContractSerializer, otherwise WriteObject
      // throws.
      DataContractSerializer serializer = new DataContractSerializer(instance.GetType());

      using (var ms = new System.IO.MemoryStream())
      {
        serializer.WriteObject(ms, instance);
        // The return value is not used; after this call the Hash property holds the same digest.
        cryptoServiceProvider.ComputeHash(ms.ToArray());
        return System.Convert.ToBase64String(cryptoServiceProvider.Hash);
      }
    }
  }
}
