/*
 * Describes a user-defined referral template: its name, performing entity, contact, disease,
 * purpose and print footer, type, and public or private flag. Every setter except Id and
 * ItemStatus calls notifyChange, which moves ItemStatus from Unchanged to Updated. The status
 * alone then shows whether the record was edited after loading.
 */
using System;
namespace GabinetDAO.UIObjects.UnitData
{
	public class CustomReferral
	{
		public CustomReferral()
		{
			// Goes through the IsPublic setter, so notifyChange already runs during construction
			// while ItemStatus still holds the enum's default value.
			IsPublic = true;
		}
		public int Id { get; set; }

		private string _name;
		public string Name
		{
			get { return _name; }
			set { _name = value; notifyChange(); }
		}

		private string _nameOfPerormingEntity;
		public string NameOfPerformingEntity
		{
			get { return _nameOfPerormingEntity; }
			set { _nameOfPerormingEntity = value; notifyChange(); }
		}

		private string _phoneNumber;
		public string PhoneNumber
		{
			get { return _phoneNumber; }
			set { _phoneNumber = value; notifyChange(); }
		}

		private string _disease;
		public string Disease
		{
			get { return _disease; }
			set { _disease = value; notifyChange(); }
		}

		private string _additionalInformation;
		public string AdditionalInformation
		{
			get { return _additionalInformation; }
			set { _additionalInformation = value; notifyChange(); }
		}

		private string _footerOnPrint;
		public string FooterOnPrint
		{
			get { return _footerOnPrint; }
			set { _footerOnPrint = value; notifyChange(); }
		}

		private string _purposeOfConsultation;
		public string PurposeOfConsultation
		{
			get { return _purposeOfConsultation; }
			set { _purposeOfConsultation = value; notifyChange(); }
		}

		private int _ownerStaffId;
		public int OwnerStaffId
		{
			get { return _ownerStaffId; }
			set { _ownerStaffId = value; notifyChange(); }
		}

		private bool _isPublic;
		public bool IsPublic
		{
			get { return _isPublic; }
			set { _isPublic = value; notifyChange(); }
		}
		public string IsPublicAsString
		{
			// Maps the flag to the private or public label shown in lists.
			get { return IsPublic ? "publiczny" : "prywatny"; }
		}

		public string TypeAsString
		{
			// Any type other than SpetialistRefferal gets the diagnostic-work label.
			get { return Type == TypeOfCustomRefferal.SpetialistRefferal ? "do por. specjalistycznej" : "do prac. diagnostycznej"; }
		}


		private TypeOfCustomRefferal _type;
		public TypeOfCustomRefferal Type
		{
			get { return _type; }
			set { _type = value; notifyChange(); }
		}

		private TypeOfSpetialistRefferal? _spetialistType;
		public TypeOfSpetialistRefferal? SpetialistType
		{
			get { return _spetialistType; }
			set { _spetialistType = value; notifyChange(); }
		}

		public ItemStatuses ItemStatus { get; set; }
		/// <summary>
		/// Only Unchanged is promoted to Updated, so other statuses stay as they are. Values are
		/// not compared, so assigning the same value again still marks the record as Updated.
		/// </summary>
		private void notifyChange()
		{
			if (ItemStatus == ItemStatuses.Unchanged)
			{
				ItemStatus = ItemStatuses.Updated;
			}
		}
	}
}
