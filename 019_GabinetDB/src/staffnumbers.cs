/*
 * Maps one staffnumbers entity: a number string linked to a staff record, with its own 32-bit key,
 * an active flag and a required timestamp byte array. Scalar setters report each change to the
 * tracker around the field write. The staff navigation pair reads and writes the related staff
 * through the RelationshipManager under FK_staffnumbers_staff. Createstaffnumbers sets all four
 * scalars, so the timestamp must be supplied when the object is built.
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
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="staffnumbers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class staffnumbers : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new staffnumbers object.
        /// </summary>
        /// <param name="staffnumber_id">Initial value of the staffnumber_id property.</param>
        /// <param name="number">Initial value of the number property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static staffnumbers Createstaffnumbers(global::System.Int32 staffnumber_id, global::System.String number, global::System.Boolean active, global::System.Byte[] timestamp)
        {
            // Because timestamp is declared non-nullable, it is a factory argument here. For
            // example, Createstaffnumbers(10, number, true, ts) runs the four setters and leaves
            // only the staff link to assign.
            staffnumbers staffnumbers = new staffnumbers();
            staffnumbers.staffnumber_id = staffnumber_id;
            staffnumbers.number = number;
            staffnumbers.active = active;
            staffnumbers.timestamp = timestamp;
            return staffnumbers;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 staffnumber_id
        {
            get
            {
                return _staffnumber_id;
            }
            set
            {
                // Re-assigning the current key skips both notifications; any other value is
                // reported as a key change.
                if (_staffnumber_id == value) return;
                this.ReportPropertyChanging("staffnumber_id");
                this._staffnumber_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("staffnumber_id");
            }
        }
        private global::System.Int32 _staffnumber_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String number
        {
            get
            {
                return _number;
            }
            set
            {
                this.ReportPropertyChanging("number");
                // The false flag mirrors IsNullable=false on number's attribute.
                this._number = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("number");
            }
        }
        private global::System.String _number;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                // The getter returns through GetValidValue, paired with SetValidValue in the
                // setter, so reads and writes of the byte array both pass through the
                // StructuralObject helpers.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                this._timestamp = StructuralObject.SetValidValue(value, false);
                // Here the flag is false to match IsNullable=false on the timestamp attribute. A
                // model change to a nullable column would need it set to true.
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
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staffnumbers_staff", "staff")]
        public staff staff
        {
            get
            {
                // This property and staffReference use the same relationship name and role, so
                // they address one EntityReference. Changing one string without the other splits
                // them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staffnumbers_staff", "staff").Value;
            }
            // Assigning a staff sets the reference's Value, which links this row to that staff
            // record.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staffnumbers_staff", "staff").Value = value;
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
                // Exposes the EntityReference for operations on the link itself, such as loading
                // it or reading its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_staffnumbers_staff", "staff");
            }
            set
            {
                // A null value is ignored, so this only installs a reference object and never
                // clears the staff link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_staffnumbers_staff", "staff", value);
                }
            }
        }

        #endregion
    }
    
}
