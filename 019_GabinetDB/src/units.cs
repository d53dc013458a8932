/*
 * Maps one row of the units entity set in the gabonetModel conceptual model onto an Entity
 * Framework EntityObject, so an object context can track, save and serialize it. Callers build a
 * new instance through Createunits or receive one from a query. Every scalar setter wraps its
 * field write in ReportPropertyChanging and ReportPropertyChanged, so the change tracker sees each
 * edit. The navigation properties keep no fields of their own: each reads and writes through the
 * RelationshipManager that EntityObject supplies, found by relationship name and target role. The
 * private scalar fields are the only state the class holds itself.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
	/// <summary>
	/// IsReference=true makes the DataContract serializer write a shared object once and refer back
	/// to it afterwards, so graphs that reach the same entity twice keep a single instance.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="units")]
	public class units : EntityObject
	{
		/// <summary>
		/// Fills the key and every column the model marks non-nullable. The nullable columns
		/// isinvoicing, invoice_series, activity_begin, activity_end, res_code_part5 and
		/// online_name stay null and can be set afterwards. Each assignment runs through the
		/// property setters, so StructuralObject.SetValidValue rejects a null string argument or a
		/// null timestamp there.
		/// </summary>
		public static units Createunits(int unit_id, string name, string name_abbr, string phone, string phone2, string fax, string regon, string account, string account_name, string email, string www, bool one_address, bool active, global::System.Byte[] timestamp)
		{
			// The new object is not attached to any context; adding it to one is left to the
			// caller.
			units units = new units();
			units.unit_id = unit_id;
			units.name = name;
			units.name_abbr = name_abbr;
			units.phone = phone;
			units.phone2 = phone2;
			units.fax = fax;
			units.regon = regon;
			units.account = account;
			units.account_name = account_name;
			units.email = email;
			units.www = www;
			units.one_address = one_address;
			units.active = active;
			units.timestamp = timestamp;
			return units;
		}

		#region Primitive Properties
	
		/// <summary>
		/// Entity key. The setter returns early when the value is unchanged, so assigning the same
		/// id raises no change notifications. The other scalar setters report a change on every
		/// assignment, even when the new value is equal.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public int unit_id
		{
			get
			{
				return _unit_id;
			}
			set
			{
			    if (_unit_id == value) return;
				ReportPropertyChanging("unit_id");
				_unit_id = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("unit_id");
			}
		}
		private int _unit_id;
	
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				ReportPropertyChanging("name");
				_name = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("name");
			}
		}
		private string _name;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string name_abbr
		{
			get
			{
				return _name_abbr;
			}
			set
			{
				ReportPropertyChanging("name_abbr");
				_name_abbr = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("name_abbr");
			}
		}
		private string _name_abbr;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string phone
		{
			get
			{
				return _phone;
			}
			set
			{
				ReportPropertyChanging("phone");
				_phone = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("phone");
			}
		}
		private string _phone;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string phone2
		{
			get
			{
				return _phone2;
			}
			set
			{
				ReportPropertyChanging("phone2");
				_phone2 = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("phone2");
			}
		}
		private string _phone2;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string fax
		{
			get
			{
				return _fax;
			}
			set
			{
				ReportPropertyChanging("fax");
				_fax = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("fax");
			}
		}
		private string _fax;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string regon
		{
			get
			{
				return _regon;
			}
			set
			{
				ReportPropertyChanging("regon");
				_regon = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("regon");
			}
		}
		private string _regon;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string account
		{
			get
			{
				return _account;
			}
			set
			{
				ReportPropertyChanging("account");
				_account = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("account");
			}
		}
		private string _account;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string account_name
		{
			get
			{
				return _account_name;
			}
			set
			{
				ReportPropertyChanging("account_name");
				_account_name = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("account_name");
			}
		}
		private string _account_name;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string email
		{
			get
			{
				return _email;
			}
			set
			{
				ReportPropertyChanging("email");
				_email = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("email");
			}
		}
		private string _email;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string www
		{
			get
			{
				return _www;
			}
			set
			{
				ReportPropertyChanging("www");
				_www = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("www");
			}
		}
		private string _www;
		
		/// <summary>
		/// Three-state flag: true, false, or null when never set. Createunits leaves it null.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Boolean> isinvoicing
		{
			get
			{
				return _isinvoicing;
			}
			set
			{
				ReportPropertyChanging("isinvoicing");
				_isinvoicing = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("isinvoicing");
			}
		}
		private Nullable<global::System.Boolean> _isinvoicing;
	
		/// <summary>
		/// Held as a 16-bit value, so it ranges from -32768 to 32767, or is null when unset.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int16> invoice_series
		{
			get
			{
				return _invoice_series;
			}
			set
			{
				ReportPropertyChanging("invoice_series");
				_invoice_series = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("invoice_series");
			}
		}
		private Nullable<global::System.Int16> _invoice_series;
		
		/// <summary>
		/// Non-nullable bool, so it has no null state and is false until assigned. Createunits
		/// always assigns it.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public bool one_address
		{
			get
			{
				return _one_address;
			}
			set
			{
				ReportPropertyChanging("one_address");
				_one_address = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("one_address");
			}
		}
		private bool _one_address;
		
		/// <summary>
		/// activity_begin and activity_end are separate nullable dates. Nothing in this class
		/// relates one to the other.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> activity_begin
		{
			get
			{
				return _activity_begin;
			}
			set
			{
				ReportPropertyChanging("activity_begin");
				_activity_begin = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("activity_begin");
			}
		}
		private Nullable<global::System.DateTime> _activity_begin;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> activity_end
		{
			get
			{
				return _activity_end;
			}
			set
			{
				ReportPropertyChanging("activity_end");
				_activity_end = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("activity_end");
			}
		}
		private Nullable<global::System.DateTime> _activity_end;
		
		/// <summary>
		/// Unlike the required strings, this one and online_name pass true to SetValidValue, so
		/// null is accepted and Createunits does not set them.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public string res_code_part5
		{
			get
			{
				return _res_code_part5;
			}
			set
			{
				ReportPropertyChanging("res_code_part5");
				_res_code_part5 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("res_code_part5");
			}
		}
		private string _res_code_part5;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public bool active
		{
			get
			{
				return _active;
			}
			set
			{
				ReportPropertyChanging("active");
				_active = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("active");
			}
		}
		private bool _active;
		
		/// <summary>
		/// Row-version bytes. The column is non-nullable, so the setter rejects null just as the
		/// required strings do, and the getter goes through StructuralObject.GetValidValue rather
		/// than returning the field directly.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public byte[] timestamp
		{
			get
			{
				return StructuralObject.GetValidValue(_timestamp);
			}
			set
			{
				ReportPropertyChanging("timestamp");
				_timestamp = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("timestamp");
			}
		}
		private byte[] _timestamp;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public string online_name
		{
			get
			{
				return _online_name;
			}
			set
			{
				ReportPropertyChanging("online_name");
				_online_name = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("online_name");
			}
		}
		private string _online_name;

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// Single-valued navigation to an Address over FK_units_Address. The getter returns the
		/// EntityReference's Value, which can be null when nothing is related or the reference has
		/// not been loaded. Setting it replaces the related entity, and setting null removes the
		/// link. XmlIgnore and SoapIgnore leave it out of XML and SOAP output, while DataMember
		/// keeps it in data-contract serialization.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_units_Address", "Address")]
		public Address Address
		{
			get
			{
				// Each access looks the reference up again by relationship name and role; this
				// class caches nothing.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_units_Address", "Address").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_units_Address", "Address").Value = value;
			}
		}
		/// <summary>
		/// Exposes the EntityReference itself, so callers can use members such as Load or EntityKey
		/// without going through Address. The setter only initializes the reference when the value
		/// is non-null, and a null assignment is ignored.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Address> AddressReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_units_Address", "Address");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_units_Address", "Address", value);
				}
			}
		}
	
		/// <summary>
		/// A second, independent link to an Address through FK_units_Address1. It shares the target
		/// type but not the relationship, so Address and Address1 can name different rows or the
		/// same one.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_units_Address1", "Address")]
		public Address Address1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_units_Address1", "Address").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_units_Address1", "Address").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Address> Address1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_units_Address1", "Address");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_units_Address1", "Address", value);
				}
			}
		}
	
		/// <summary>
		/// Many side of FK_cells_units. The getter returns the live EntityCollection from the
		/// RelationshipManager, so adding to it or removing from it changes the relationships the
		/// context will save.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_cells_units", "cells")]
		public EntityCollection<cells> cells
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cells>("gabonetModel.FK_cells_units", "cells");
			}
			set 
			{
				// Null is ignored; a non-null collection goes to InitializeRelatedCollection, the
				// same way the reference setters initialize references.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cells>("gabonetModel.FK_cells_units", "cells", value);
				}
			}
		}
	
		/// <summary>
		/// Reference over fk_units_unit_kind. The lower-case relationship string must match the
		/// model exactly, because the RelationshipManager finds the relationship by that name.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_units_unit_kind", "unit_kind")]
		public unit_kind unit_kind
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_kind>("gabonetModel.fk_units_unit_kind", "unit_kind").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_kind>("gabonetModel.fk_units_unit_kind", "unit_kind").Value = value;
			}
		}
		/// <summary>
		/// Same pattern as AddressReference: the setter ignores null.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<unit_kind> unit_kindReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_kind>("gabonetModel.fk_units_unit_kind", "unit_kind");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<unit_kind>("gabonetModel.fk_units_unit_kind", "unit_kind", value);
				}
			}
		}
	
		/// <summary>
		/// Collection over FK_online_plac_matching_units, handled like cells.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_plac_matching_units", "online_plac_matching")]
		public EntityCollection<online_plac_matching> online_plac_matching
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<online_plac_matching>("gabonetModel.FK_online_plac_matching_units", "online_plac_matching");
			}
			set 
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<online_plac_matching>("gabonetModel.FK_online_plac_matching_units", "online_plac_matching", value);
				}
			}
		}
	
		/// <summary>
		/// Collection over FK_services_units, handled like cells.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_services_units", "services")]
		public EntityCollection<services> services
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<services>("gabonetModel.FK_services_units", "services");
			}
			set 
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<services>("gabonetModel.FK_services_units", "services", value);
				}
			}
		}
	
		/// <summary>
		/// Reference to institute over FK_units_institute, read and written like Address.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_units_institute", "institute")]
		public institute institute
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_units_institute", "institute").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_units_institute", "institute").Value = value;
			}
		}
		/// <summary>
		/// Exposes the institute EntityReference; as with the other reference properties, the
		/// setter ignores null.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<institute> instituteReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_units_institute", "institute");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_units_institute", "institute", value);
				}
			}
		}

		#endregion
	}
}
