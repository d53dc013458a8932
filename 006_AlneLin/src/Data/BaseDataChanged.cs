/*
 * Detects changes by snapshot. CalculateOriginalMD5 stores a Base64 SHA1 hash of the object's
 * data-contract serialization, and IsObjectChanged reports true only when a fresh hash differs
 * from it.
 */
using System;

namespace AlneLin.Data
{
  [Serializable]
  public class BaseDataChanged
  {
    [NonSerialized]
    private string _originalMD5;

    public string OriginalMD5
    {
      get { return _originalMD5; }
      set { _originalMD5 = value; }
    }

    public virtual void CalculateOriginalMD5()
    {
      this._originalMD5 = ObjectExtensions.GetHash<System.Security.Cryptography.SHA1CryptoServiceProvider>(this);
    }

    public virtual bool IsObjectChanged()
    {
      // If no snapshot has been taken yet, the object counts as unchanged.
      if (this._originalMD5 == null)
      {
        return false;
      }

      return this._originalMD5 != ObjectExtensions.GetHash<System.Security.Cryptography.SHA1CryptoServiceProvider>(this);
    }
  }
}
