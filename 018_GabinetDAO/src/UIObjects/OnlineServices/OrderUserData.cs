/*
 * Holds a person's contact data for an order, plus a second set of billing data marked Bill. Each
 * value has a plain property and a write-only *Ecrypted property. The *Ecrypted setter decrypts
 * through ContextManager.DecryptString and stores the result in the same field the plain property
 * uses. No encrypted text is kept, and whichever of the pair was set last wins. UseSameData is
 * only a stored flag, so nothing here copies the contact data into the billing fields.
 */
namespace GabinetDAO.UIObjects.OnlineServices
{
  public class OrderUserData
  {
		private string _name;
    public string Name
		{
      get { return _name; }
      set { _name = value; }
		}
    /// <summary>
    /// Write-only: reading the name back goes through Name, which returns the decrypted text.
    /// </summary>
    public string NameEcrypted
    {
      set { _name = ContextManager.DecryptString(value); }
    }

		private string _surname;
    public string Surname
		{
      get { return _surname; }
      set { _surname = value; }
		}
    public string SurnameEcrypted
    {
      set { _surname = ContextManager.DecryptString(value); }
    }

		private string _street;
    public string Street
		{
      get { return _street; }
      set { _street = value; }
		}
	  /// <summary>
	  /// Like the other *Ecrypted setters, this one replaces the value already in _street.
	  /// </summary>
	  public string StreetEcrypted
	  {
	    set { _street = ContextManager.DecryptString(value); }
	  }

		private string _house;
    public string House
		{
      get { return _house; }
      set { _house = value; }
		}
      public string HouseEcrypted
      {
          set { _house = ContextManager.DecryptString(value); }
      }

		private string _flat;
    public string Flat
		{
      get { return _flat; }
      set { _flat = value; }
		}
      public string FlatEcrypted
      {
          set { _flat = ContextManager.DecryptString(value); }
      }

		private string _city;
    public string City
		{
      get { return _city; }
      set { _city = value; }
		}
      public string CityEcrypted
      {
          set { _city = ContextManager.DecryptString(value); }
      }

		private string _postCode;
    public string PostCode
		{
      get { return _postCode; }
      set { _postCode = value; }
		}
      /// <summary>
      /// The post-code pair is spelled PostcodeEcrypted, with a lower-case c, unlike PostCode.
      /// </summary>
      public string PostcodeEcrypted
      {
          set { _postCode = ContextManager.DecryptString(value); }
      }

		private string _phone;
    public string Phone
		{
      get { return _phone; }
      set { _phone = value; }
		}
      public string PhoneEcrypted
      {
          set { _phone = ContextManager.DecryptString(value); }
      }

		private string _mail;
    public string Mail
		{
      get { return _mail; }
      set { _mail = value; }
		}
      public string MailEcrypted
      {
          set { _mail = ContextManager.DecryptString(value); }
      }

		private string _surnameBill;
    public string SurnameBill
		{
      get { return _surnameBill; }
      set { _surnameBill = value; }
		}
      /// <summary>
      /// The billing setters follow the same decrypt-into-plain-field pattern and write only the
      /// Bill fields.
      /// </summary>
      public string SurnameBillEcrypted
      {
          set { _surnameBill = ContextManager.DecryptString(value); }
      }

		private string _nameBill;
    public string NameBill
		{
      get { return _nameBill; }
      set { _nameBill = value; }
		}
      public string NameBillEcrypted
      {
          set { _nameBill = ContextManager.DecryptString(value); }
      }

		private string _streetBill;
    public string StreetBill
		{
      get { return _streetBill; }
      set { _streetBill = value; }
		}
      public string StreetBillEcrypted
      {
          set { _streetBill = ContextManager.DecryptString(value); }
      }

		private string _houseBill;
    public string HouseBill
		{
      get { return _houseBill; }
      set { _houseBill = value; }
		}
      public string HouseBillEcrypted
      {
          set { _houseBill = ContextManager.DecryptString(value); }
      }

		private string _flatBill;
    public string FlatBill
		{
      get { return _flatBill; }
      set { _flatBill = value; }
		}
      public string FlatBillEcrypted
      {
          set { _flatBill = ContextManager.DecryptString(value); }
      }

		private string _cityBill;
    public string CityBill
		{
      get { return _cityBill; }
      set { _cityBill = value; }
		}
      public string CityBillEcrypted
      {
          set { _cityBill = ContextManager.DecryptString(value); }
      }

		private string _postCodeBill;
    public string PostCodeBill
		{
      get { return _postCodeBill; }
      set { _postCodeBill = value; }
		}
      /// <summary>
      /// Spelled PostcodeBillEcrypted, while the plain property is PostCodeBill.
      /// </summary>
      public string PostcodeBillEcrypted
      {
          set { _postCodeBill = ContextManager.DecryptString(value); }
      }

		private string _phoneBill;
    public string PhoneBill
		{
      get { return _phoneBill; }
      set { _phoneBill = value; }
		}
      public string PhoneBillEcrypted
      {
          set { _phoneBill = ContextManager.DecryptString(value); }
      }

		private string _mailBill;
    public string MailBill
		{
      get { return _mailBill; }
      set { _mailBill = value; }
		}
      public string MailBillEcrypted
      {
          set { _mailBill = ContextManager.DecryptString(value); }
      }

		private bool _useSameData;
		/// <summary>
		/// Only stores the choice; the Bill fields are filled separately and are not synchronized
		/// here.
		/// </summary>
		public bool UseSameData
		{
      get { return _useSameData; }
      set { _useSameData = value; }
		}
  }

}
