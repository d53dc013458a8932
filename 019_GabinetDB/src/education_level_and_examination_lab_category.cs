/*
 * Defines two Entity Framework entity types in the gabonetModel conceptual model. The first is an
 * education level that patients and archived patients relate to. The second is an examination lab
 * category that groups lab examinations and links to other categories of its own type. Each scalar
 * setter runs a fixed sequence: a partial Changing hook, a change report to the tracker, validated
 * assignment of the backing field, a Changed report and a partial Changed hook. Navigation
 * properties keep no fields and go through the inherited relationship manager, keyed by
 * association and role names.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB 
{
	#region Entities
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="education_level")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class education_level : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new education_level object.
		/// </summary>
		/// <param name="education_level_id">Initial value of the education_level_id property.</param>
		/// <param name="name">Initial value of the name property.</param>
		/// <param name="active">Initial value of the active property.</param>
		public static education_level Createeducation_level(global::System.Int16 education_level_id, global::System.String name, global::System.Boolean active)
		{
			// The factory assigns through the property setters rather than the fields, so the same
			// validation and change reports apply. For example, Createeducation_level(2, null,
			// true) throws while assigning name, because name is not nullable. Navigation
			// collections are not filled here.
			education_level education_level = new education_level();
			education_level.education_level_id = education_level_id;
			education_level.name = name;
			education_level.active = active;
			return education_level;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int16 education_level_id
		{
			get
			{
				return _education_level_id;
			}
			set
			{
			    // Assigning the value already held returns before any hook or change report, so
			    // re-setting an unchanged key is not reported to the tracker as a key
			    // modification.
			    if (_education_level_id == value) return;
				this.Oneducation_level_idChanging(value);
				// The tracker is told before the field changes so it can record the original value
				// first; assigning before reporting would leave it only the new value.
				this.ReportPropertyChanging("education_level_id");
				_education_level_id = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("education_level_id");
				this.Oneducation_level_idChanged();
			}
		}
		/// <summary>
		/// Int16 backing field, so education level identifiers are limited to -32768 through 32767,
		/// unlike the Int32 key of examination_lab_category.
		/// </summary>
		private global::System.Int16 _education_level_id;
		/// <summary>
		/// When no other part of this partial class implements these hooks, calls to them vanish. A
		/// Changing implementation receives the new value before it is stored.
		/// </summary>
		partial void Oneducation_level_idChanging(global::System.Int16 value);
		partial void Oneducation_level_idChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String name
		{
			get
			{
				return _name;
			}
			set
			{
				// Unlike the key setter, this setter has no equality check, so assigning the same
				// name still raises both change reports and both hooks.
				this.OnnameChanging(value);
				this.ReportPropertyChanging("name");
				// Passing false as isNullable makes SetValidValue throw on null, so name may hold
				// an empty string but never null. By the time it throws, the Changing hook and
				// change report have already run.
				_name = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("name");
				this.OnnameChanged();
			}
		}
		private global::System.String _name;
		partial void OnnameChanging(global::System.String value);
		partial void OnnameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean active
		{
			get
			{
				return _active;
			}
			set
			{
				this.OnactiveChanging(value);
				this.ReportPropertyChanging("active");
				// A bool gives SetValidValue nothing to reject, so every value is stored, and the
				// reports around it still let the tracker mark active as modified.
				_active = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("active");
				this.OnactiveChanged();
			}
		}
		private global::System.Boolean _active;
		partial void OnactiveChanging(global::System.Boolean value);
		partial void OnactiveChanged();

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_education_level", "patients")]
		public EntityCollection<patients> patients
		{
			get
			{
				// Returns the live collection for this association. The relationship manager
				// creates it on first request, so there is no backing field to keep in step.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patients>("gabonetModel.FK_patients_education_level", "patients");
			}
			set
			{
				// A null assignment is ignored and the current collection stays; a non-null
				// collection is handed to InitializeRelatedCollection under the same association
				// and role.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patients>("gabonetModel.FK_patients_education_level", "patients", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_education_level", "patient_archive")]
		public EntityCollection<patient_archive> patient_archive
		{
			get
			{
				// Same pattern as patients but over a separate association, so a level's patients
				// and archived patients are tracked independently.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_archive>("gabonetModel.FK_patient_archive_education_level", "patient_archive");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_archive>("gabonetModel.FK_patient_archive_education_level", "patient_archive", value);
				}
			}
		}

		#endregion

	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="examination_lab_category")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class examination_lab_category : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new examination_lab_category object.
		/// </summary>
		/// <param name="examination_lab_category_id">Initial value of the examination_lab_category_id property.</param>
		/// <param name="name">Initial value of the name property.</param>
		/// <param name="active">Initial value of the active property.</param>
		public static examination_lab_category Createexamination_lab_category(global::System.Int32 examination_lab_category_id, global::System.String name, global::System.Boolean active)
		{
			// As with education_level, the factory uses the setters; the key is Int32 here, and
			// the self-referencing link to another category is left unset.
			examination_lab_category examination_lab_category = new examination_lab_category();
			examination_lab_category.examination_lab_category_id = examination_lab_category_id;
			examination_lab_category.name = name;
			examination_lab_category.active = active;
			return examination_lab_category;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 examination_lab_category_id
		{
			get
			{
				return _examination_lab_category_id;
			}
			set
			{
			    // Equal values return before hooks or change reports run, matching the
			    // education_level key setter.
			    if (_examination_lab_category_id == value) return;
				Onexamination_lab_category_idChanging(value);
				ReportPropertyChanging("examination_lab_category_id");
				_examination_lab_category_id = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("examination_lab_category_id");
				Onexamination_lab_category_idChanged();
			}
		}
		private global::System.Int32 _examination_lab_category_id;
		partial void Onexamination_lab_category_idChanging(global::System.Int32 value);
		partial void Onexamination_lab_category_idChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String name
		{
			get
			{
				return _name;
			}
			set
			{
				this.OnnameChanging(value);
				this.ReportPropertyChanging("name");
				// Null is rejected here as in education_level.name: "" is stored, while null
				// throws after OnnameChanging and the change report have run.
				_name = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("name");
				this.OnnameChanged();
			}
		}
		private global::System.String _name;
		partial void OnnameChanging(global::System.String value);
		partial void OnnameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean active
		{
			get
			{
				return _active;
			}
			set
			{
				this.OnactiveChanging(value);
				this.ReportPropertyChanging("active");
				_active = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("active");
				this.OnactiveChanged();
			}
		}
		private global::System.Boolean _active;
		partial void OnactiveChanging(global::System.Boolean value);
		partial void OnactiveChanged();

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_examination_lab_examination_lab_category", "examination_lab")]
		public EntityCollection<examination_lab> examination_lab
		{
			get
			{
				// The lab examinations in this category, read live from the relationship manager
				// through the examination_lab association.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<examination_lab>("gabonetModel.FK_examination_lab_examination_lab_category", "examination_lab");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<examination_lab>("gabonetModel.FK_examination_lab_examination_lab_category", "examination_lab", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_examination_lab_category_examination_lab_category", "examination_lab_category1")]
		public EntityCollection<examination_lab_category> examination_lab_category1
		{
			get
			{
				// examination_lab_category1 and examination_lab_category2 are the two ends of one
				// self-referencing association. This collection holds the categories whose single
				// reference points at this entity. examination_lab_category2 is the one category
				// this entity points at.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<examination_lab_category>("gabonetModel.FK_examination_lab_category_examination_lab_category", "examination_lab_category1");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<examination_lab_category>("gabonetModel.FK_examination_lab_category_examination_lab_category", "examination_lab_category1", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_examination_lab_category_examination_lab_category", "examination_lab_category")]
		public examination_lab_category examination_lab_category2
		{
			get
			{
				// Returns the single category at the reference end, or null when none is set; the
				// same EntityReference object is exposed by examination_lab_category2Reference.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<examination_lab_category>("gabonetModel.FK_examination_lab_category_examination_lab_category", "examination_lab_category").Value;
			}
			// Setting Value changes this entity's link in the association, and the relationship
			// manager fixes up the other end. The old target's examination_lab_category1 loses
			// this entity and the new target's gains it, while null clears the link.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<examination_lab_category>("gabonetModel.FK_examination_lab_category_examination_lab_category", "examination_lab_category").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<examination_lab_category> examination_lab_category2Reference
		{
			get
			{
				// Exposes the EntityReference itself, for callers that need to Load it, check
				// IsLoaded or work with its EntityKey rather than the related object.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<examination_lab_category>("gabonetModel.FK_examination_lab_category_examination_lab_category", "examination_lab_category");
			}
			set
			{
				// Null is ignored; a non-null reference is passed to InitializeRelatedReference
				// under the same association and role that examination_lab_category2 reads.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<examination_lab_category>("gabonetModel.FK_examination_lab_category_examination_lab_category", "examination_lab_category", value);
				}
			}
		}

		#endregion
	}

	#endregion

}
