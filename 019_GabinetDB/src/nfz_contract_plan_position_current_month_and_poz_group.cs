/*
 * Defines three Entity Framework entity classes that map rows of a model named gabonetModel and
 * link them through relationship names held by each object's RelationshipManager. A
 * nfz_contract_plan_position_current row points at one nfz_contract_plan_position_month, which in
 * turn points at one nfz_contract_poz_group. The month and group classes expose the reverse links
 * as collections, so both ends of each association read the same relationship state. Scalar
 * setters report each change to the change tracker before and after writing the backing field.
 * Each class has a factory method that fills only the non-nullable scalars and leaves every link
 * unset until the caller assigns it.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GabinetDB
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_plan_position_current")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public class nfz_contract_plan_position_current : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new nfz_contract_plan_position_current object.
		/// </summary>
		/// <param name="id">Initial value of the id property.</param>
		/// <param name="current_value">Initial value of the current_value property.</param>
		public static nfz_contract_plan_position_current Createnfz_contract_plan_position_current(global::System.Int32 id, global::System.Decimal current_value)
		{
			// Builds a detached entity holding only the two required scalars; the related cell,
			// month row and place stay null until assigned. For example,
			// Createnfz_contract_plan_position_current(7, 120.5m) yields id 7 and current_value
			// 120.5 with no relationships, and the object still has to be added to a context
			// before it can be saved.
			nfz_contract_plan_position_current nfz_contract_plan_position_current = new nfz_contract_plan_position_current();
			nfz_contract_plan_position_current.id = id;
			nfz_contract_plan_position_current.current_value = current_value;
			return nfz_contract_plan_position_current;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// Entity key of the row; the attributes mark it as the key and as non-nullable for the
		/// mapping layer, and DataMember includes it in data contract serialization.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 id
		{
			get
			{
				return _id;
			}
			set
			{
			    // Assigning the value already held returns before any change notification. For a
			    // key property, the context rejects a reported change once the entity is tracked,
			    // so this check lets code reassign an unchanged id, such as 7 to 7, without that
			    // failure.
			    if (_id == value) return;
				// The Changing call must come before the field write and the Changed call after
				// it, so the tracker can capture the old value first and then record the new one.
				this.ReportPropertyChanging("id");
				_id = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("id");
			}
		}
		private global::System.Int32 _id;
		
		/// <summary>
		/// Required amount stored as a decimal; unlike id, its setter has no equality check, so
		/// assigning the same value still raises both notifications.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Decimal current_value
		{
			get
			{
				return _current_value;
			}
			set
			{
				// For a decimal the validity call passes the value through unchanged; the
				// notifications around it are what let the context notice the update when changes
				// are saved.
				this.ReportPropertyChanging("current_value");
				_current_value = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("current_value");
			}
		}
		private global::System.Decimal _current_value;

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// Reference to the related nfz_cell row. XmlIgnore and SoapIgnore keep the object graph
		/// out of XML and SOAP output, while DataMember keeps it in data contract output. There,
		/// IsReference on the class lets cycles such as month to current and back serialize each
		/// object once.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_current_nfz_cell", "nfz_cell")]
		public nfz_cell nfz_cell
		{
			get
			{
				// Returns the entity currently held by the reference, which is null when no
				// related row is attached or it has not been loaded into the context.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_cell", "nfz_cell").Value;
			}
			// Assigning a cell goes through the same EntityReference, so the relationship manager
			// changes the association rather than any foreign key field on this class; assigning
			// null removes the association.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_cell", "nfz_cell").Value = value;
			}
		}
		/// <summary>
		/// Deprecated Method for adding a new object to the nfz_cell EntityReference using the ObjectContext. This method has been deprecated.  Please use the ObjectContext.AddObject method.
		/// </summary>
		[Browsable(false)]
		[DataMemberAttribute()]
		public EntityReference<nfz_cell> nfz_cellReference
		{
			get
			{
				// Exposes the EntityReference itself, which callers use to check IsLoaded, to call
				// Load, or to read the EntityKey of the related row without loading it.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_cell", "nfz_cell");
			}
			set
			{
				// A null assignment is ignored, so a serializer that supplies no reference leaves
				// the current one in place; a non-null reference is bound to this entity through
				// InitializeRelatedReference.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_cell>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_cell", "nfz_cell", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month", "nfz_contract_plan_position_month")]
		public nfz_contract_plan_position_month nfz_contract_plan_position_month
		{
			get
			{
				// Same reference pattern as nfz_cell, on the association whose other end is the
				// collection on nfz_contract_plan_position_month. Setting it here also adds this
				// row to that month row's nfz_contract_plan_position_current collection.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month", "nfz_contract_plan_position_month").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month", "nfz_contract_plan_position_month").Value = value;
			}
		}
		/// <summary>
		/// Deprecated Method for adding a new object to the nfz_contract_plan_position_month EntityReference using the ObjectContext. This method has been deprecated.  Please use the ObjectContext.AddObject method.
		/// </summary>
		[Browsable(false)]
		[DataMemberAttribute()]
		public EntityReference<nfz_contract_plan_position_month> nfz_contract_plan_position_monthReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month", "nfz_contract_plan_position_month");
			}
			set
			{
				// Null is skipped here as in the other reference setters, so assigning null
				// through this property never clears an existing link to the month row.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month", "nfz_contract_plan_position_month", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_current_nfz_contract_subcontractor_plac" +
				"e", "nfz_contract_subcontractor_place")]
		public nfz_contract_subcontractor_place nfz_contract_subcontractor_place
		{
			get
			{
				// The two string pieces join into the full association name. That name and the
				// role string must match the model exactly, since the relationship manager looks
				// the association up by name each time the property is read.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_subcontractor_place" +
						"", "nfz_contract_subcontractor_place").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_subcontractor_place" +
						"", "nfz_contract_subcontractor_place").Value = value;
			}
		}
		/// <summary>
		/// Deprecated Method for adding a new object to the nfz_contract_subcontractor_place EntityReference using the ObjectContext. This method has been deprecated.  Please use the ObjectContext.AddObject method.
		/// </summary>
		[Browsable(false)]
		[DataMemberAttribute()]
		public EntityReference<nfz_contract_subcontractor_place> nfz_contract_subcontractor_placeReference
		{
			get
			{
				// The name is split at a different point than in the getter above, yet both
				// concatenations produce the same association name, so both properties reach the
				// same EntityReference.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_subcontractor_plac" +
						"e", "nfz_contract_subcontractor_place");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_subcontractor_place>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_subcontractor_plac" +
							"e", "nfz_contract_subcontractor_place", value);
				}
			}
		}

		#endregion
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_plan_position_month")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public class nfz_contract_plan_position_month : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new nfz_contract_plan_position_month object.
		/// </summary>
		/// <param name="id">Initial value of the id property.</param>
		/// <param name="month">Initial value of the month property.</param>
		public static nfz_contract_plan_position_month Createnfz_contract_plan_position_month(global::System.Int32 id, global::System.Decimal month)
		{
			// Sets only id and month; contract_number and contract_price start null and all four
			// navigation links are empty. For example, Createnfz_contract_plan_position_month(3,
			// 12m) gives id 3 and month 12, with no related position, group or package.
			nfz_contract_plan_position_month nfz_contract_plan_position_month = new nfz_contract_plan_position_month();
			nfz_contract_plan_position_month.id = id;
			nfz_contract_plan_position_month.month = month;
			return nfz_contract_plan_position_month;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// Entity key for the month row, guarded by the same equality check as the other key
		/// setters.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 id
		{
			get
			{
				return _id;
			}
			set
			{
			    // An equal id returns early so that no change is reported for a key the context
			    // may already be tracking.
			    if (_id == value) return;
				this.ReportPropertyChanging("id");
				_id = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("id");
			}
		}
		private global::System.Int32 _id;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Decimal month
		{
			get
			{
				return _month;
			}
			set
			{
				this.ReportPropertyChanging("month");
				_month = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("month");
			}
		}
		private global::System.Decimal _month;
		
		/// <summary>
		/// Optional decimal; both the mapping attribute and the Nullable type allow null, and the
		/// setter stores it without a check.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> contract_number
		{
			get
			{
				return _contract_number;
			}
			set
			{
				this.ReportPropertyChanging("contract_number");
				_contract_number = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("contract_number");
			}
		}
		private Nullable<global::System.Decimal> _contract_number;
		
		/// <summary>
		/// Optional price stored the same way as contract_number; code reading it must handle null,
		/// for instance with GetValueOrDefault, which returns 0 for a missing price.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> contract_price
		{
			get
			{
				return _contract_price;
			}
			set
			{
				this.ReportPropertyChanging("contract_price");
				_contract_price = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("contract_price");
			}
		}
		private Nullable<global::System.Decimal> _contract_price;

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// Parent position row of this month row; reads and writes go through the relationship
		/// manager, not through a stored field.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position")]
		public nfz_contract_plan_position nfz_contract_plan_position
		{
			get
			{
				// Null when this month row has no position related in memory.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position").Value = value;
			}
		}
		/// <summary>
		/// Deprecated Method for adding a new object to the nfz_contract_plan_position EntityReference using the ObjectContext. This method has been deprecated.  Please use the ObjectContext.AddObject method.
		/// </summary>
		[Browsable(false)]
		[DataMemberAttribute()]
		public EntityReference<nfz_contract_plan_position> nfz_contract_plan_positionReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position");
			}
			set
			{
				// Null values are dropped before InitializeRelatedReference, which binds a
				// reference object supplied from outside, such as by a serializer, to this entity.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month", "nfz_contract_plan_position_current")]
		public EntityCollection<nfz_contract_plan_position_current> nfz_contract_plan_position_current
		{
			// Every nfz_contract_plan_position_current row whose month reference points here. The
			// collection and that reference are two ends of one association, so adding a row here
			// also sets its nfz_contract_plan_position_month property.
			get
			{
				// The collection holds only rows known to the relationship manager; rows still in
				// the store are absent until the collection is loaded.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_plan_position_current>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month" +
						"", "nfz_contract_plan_position_current");
			}
			set
			{
				// A null collection is ignored; a non-null one is bound through
				// InitializeRelatedCollection.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_plan_position_current>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month" +
							"", "nfz_contract_plan_position_current", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_poz_group")]
		public nfz_contract_poz_group nfz_contract_poz_group
		{
			get
			{
				// Group this month row belongs to; the association is the one whose other end is
				// the nfz_contract_plan_position_month collection on nfz_contract_poz_group.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_poz_group>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_poz_group").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_poz_group>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_poz_group").Value = value;
			}
		}
		/// <summary>
		/// Deprecated Method for adding a new object to the nfz_contract_poz_group EntityReference using the ObjectContext. This method has been deprecated.  Please use the ObjectContext.AddObject method.
		/// </summary>
		[Browsable(false)]
		[DataMemberAttribute()]
		public EntityReference<nfz_contract_poz_group> nfz_contract_poz_groupReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_poz_group>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_poz_group");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_poz_group>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_poz_group", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_package", "nfz_packages")]
		public nfz_packages nfz_packages
		{
			get
			{
				// The relationship name ends in nfz_package while the role and type are
				// nfz_packages. The lookup uses both strings exactly as written, so each must stay
				// as the model declares it.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_package", "nfz_packages").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_package", "nfz_packages").Value = value;
			}
		}
		/// <summary>
		/// Deprecated Method for adding a new object to the nfz_packages EntityReference using the ObjectContext. This method has been deprecated.  Please use the ObjectContext.AddObject method.
		/// </summary>
		[Browsable(false)]
		[DataMemberAttribute()]
		public EntityReference<nfz_packages> nfz_packagesReference
		{
			get
			{
				// Returns the reference object for the package link, through which callers can
				// load the package or read its key.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_package", "nfz_packages");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_packages>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_package", "nfz_packages", value);
				}
			}
		}

		#endregion
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_poz_group")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public class nfz_contract_poz_group : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new nfz_contract_poz_group object.
		/// </summary>
		/// <param name="id">Initial value of the id property.</param>
		/// <param name="group_code">Initial value of the group_code property.</param>
		public static nfz_contract_poz_group Createnfz_contract_poz_group(global::System.Int32 id, global::System.Int64 group_code)
		{
			// Sets the key and the Int64 group_code; the link to nfz_contract_data and the
			// collection of month rows start empty. For example, Createnfz_contract_poz_group(2,
			// 40L) gives id 2 and group_code 40.
			nfz_contract_poz_group nfz_contract_poz_group = new nfz_contract_poz_group();
			nfz_contract_poz_group.id = id;
			nfz_contract_poz_group.group_code = group_code;
			return nfz_contract_poz_group;
		}

		#endregion
		#region Primitive Properties
	
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 id
		{
			get
			{
				return _id;
			}
			set
			{
			    if (_id == value) return;
				this.ReportPropertyChanging("id");
				_id = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("id");
			}
		}
		private global::System.Int32 _id;
		
		/// <summary>
		/// Required 64-bit code; the property has no equality check, so each assignment reports a
		/// change even when the value is the same.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int64 group_code
		{
			get
			{
				return _group_code;
			}
			set
			{
				this.ReportPropertyChanging("group_code");
				_group_code = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("group_code");
			}
		}
		private global::System.Int64 _group_code;

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// Contract data row this group belongs to, reached through the same reference pattern as
		/// the other navigation properties.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_data")]
		public nfz_contract_data nfz_contract_data
		{
			get
			{
				// Null when no contract data row is related or loaded.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_data").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_data").Value = value;
			}
		}
		/// <summary>
		/// Deprecated Method for adding a new object to the nfz_contract_data EntityReference using the ObjectContext. This method has been deprecated.  Please use the ObjectContext.AddObject method.
		/// </summary>
		[Browsable(false)]
		[DataMemberAttribute()]
		public EntityReference<nfz_contract_data> nfz_contract_dataReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_data");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_data", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_plan_position_month")]
		public EntityCollection<nfz_contract_plan_position_month> nfz_contract_plan_position_month
		{
			// Month rows grouped under this group, the many side of the association read by
			// nfz_contract_plan_position_month.nfz_contract_poz_group; removing a row here also
			// clears that reference on the row.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_plan_position_month");
			}
			set
			{
				// As with the other collection setter, null leaves the existing collection
				// untouched.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_plan_position_month", value);
				}
			}
		}

		#endregion
	}
}
