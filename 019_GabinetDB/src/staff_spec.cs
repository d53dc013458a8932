/*
 * Maps one staff_spec entity of the gabonetModel Entity Framework model to an object that ties a
 * staff record to a specs record and a specs_levels record. The object has its own integer key, an
 * Active flag and a nullable timestamp. Each scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged so the object context's change tracker sees the
 * edit. The three navigation pairs reach the related entities through the RelationshipManager by
 * relationship name and role. Createstaff_spec fills the two required scalars, and the links and
 * timestamp are set later.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="staff_spec")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class staff_spec : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new staff_spec object.
        /// </summary>
        /// <param name="staff_spec_id">Initial value of the staff_spec_id property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static staff_spec Createstaff_spec(global::System.Int32 staff_spec_id, global::System.Boolean active)
        {
            // Only the non-nullable scalars are parameters here. For example, Createstaff_spec(5,
            // true) gives staff_spec_id 5 and Active true, while _timestamp stays unset and specs,
            // specs_levels and staff stay unlinked until assigned.
            staff_spec staff_spec = new staff_spec();
            staff_spec.staff_spec_id = staff_spec_id;
            staff_spec.Active = active;
            return staff_spec;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 staff_spec_id
        {
            get
            {
                return _staff_spec_id;
            }
            set
            {
                // Writing the key's current value returns before any notification, so re-assigning
                // the same id reports no change to the entity key. A different value goes through
                // the tracker as usual.
                if (_staff_spec_id == value) return;
                // Changing is reported before the field is written so the tracker can capture the
                // old value, and Changed after the write picks up the new one. Swapping the order
                // would hand the tracker the wrong original.
                this.ReportPropertyChanging("staff_spec_id");
                this._staff_spec_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("staff_spec_id");
            }
        }
        private global::System.Int32 _staff_spec_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Active
        {
            get
            {
                return _Active;
            }
            set
            {
                // Unlike the key setter there is no equality check, so assigning the value Active
                // already holds still raises both notifications.
                this.ReportPropertyChanging("Active");
                this._Active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
            }
        }
        private global::System.Boolean _Active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                // The second argument is the nullability flag, and here it is true to match
                // IsNullable=true on the attribute. If the model's nullability changes, this flag
                // must change with it.
                this._timestamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private global::System.Byte[] _timestamp;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_spec_specs", "specs")]
        public specs specs
        {
            get
            {
                // The getter and setter here and specsReference all pass the same relationship
                // name and role "specs", so they address one EntityReference. Editing one string
                // alone would point them at different ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.FK_staff_spec_specs", "specs").Value;
            }
            // Assigning a specs sets the Value of the shared reference, which is what the change
            // tracker records as the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.FK_staff_spec_specs", "specs").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<specs> specsReference
        {
            // Exposes the EntityReference itself rather than the related object, giving callers
            // operations on the link such as loading it or reading its key. Browsable(false) keeps
            // it out of property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.FK_staff_spec_specs", "specs");
            }
            set
            {
                // A null value is ignored, so this setter only installs a reference object, as
                // when the DataMember is filled during deserialization. It never clears the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<specs>("gabonetModel.FK_staff_spec_specs", "specs", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_spec_specs_levels", "specs_levels")]
        public specs_levels specs_levels
        {
            get
            {
                // Same pattern as specs, under FK_staff_spec_specs_levels with role
                // "specs_levels"; the string pair must match specs_levelsReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs_levels>("gabonetModel.FK_staff_spec_specs_levels", "specs_levels").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs_levels>("gabonetModel.FK_staff_spec_specs_levels", "specs_levels").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<specs_levels> specs_levelsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs_levels>("gabonetModel.FK_staff_spec_specs_levels", "specs_levels");
            }
            set
            {
                // Null is skipped here as well, so this can only attach a reference, never remove
                // one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<specs_levels>("gabonetModel.FK_staff_spec_specs_levels", "specs_levels", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_spec_staff", "staff")]
        public staff staff
        {
            get
            {
                // The staff end uses FK_staff_spec_staff and role "staff", shared with
                // staffReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staff_spec_staff", "staff").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staff_spec_staff", "staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff> staffReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staff_spec_staff", "staff");
            }
            set
            {
                // As with the other reference setters, a null value leaves the current link
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_staff_spec_staff", "staff", value);
                }
            }
        }

        #endregion
    }
    
}
