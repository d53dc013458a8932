/*
 * Represents one row of the gabonetModel entity institute_online_synchronizations as an Entity
 * Framework EntityObject: a key id, a non-nullable DateTime last_synchronization and a single
 * reference to an institute entity. Scalar setters run the same sequence every time: the partial
 * Changing hook, ReportPropertyChanging, the assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged and the partial Changed hook. The institute link is not held in a field;
 * the RelationshipManager keeps it, and both the navigation property and its EntityReference form
 * look it up by the association name "gabonetModel.FK_institute_online_synchronizations_institute"
 * and the role "institute".
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="institute_online_synchronizations")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class institute_online_synchronizations : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new institute_online_synchronizations object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="last_synchronization">Initial value of the last_synchronization property.</param>
        public static institute_online_synchronizations Createinstitute_online_synchronizations(global::System.Int32 id, global::System.DateTime last_synchronization)
        {
            // The factory assigns through the public setters, so change notifications and hooks
            // fire during construction; for example Createinstitute_online_synchronizations(0,
            // someDate) leaves id at its default 0 without running the id setter body, while
            // last_synchronization is always assigned.
            institute_online_synchronizations institute_online_synchronizations = new institute_online_synchronizations();
            institute_online_synchronizations.id = id;
            institute_online_synchronizations.last_synchronization = last_synchronization;
            return institute_online_synchronizations;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true marks id as the entity key that the object context uses to
        /// identify this row.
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
                // When the new value equals the current one, the setter returns without calling
                // hooks or notifications, so no change is reported for the key.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime last_synchronization
        {
            get
            {
                return _last_synchronization;
            }
            set
            {
                // This setter has no equality check, so assigning the value it already holds still
                // calls both hooks and both Report calls.
                Onlast_synchronizationChanging(value);
                ReportPropertyChanging("last_synchronization");
                _last_synchronization = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("last_synchronization");
                Onlast_synchronizationChanged();
            }
        }
        private global::System.DateTime _last_synchronization;
        partial void Onlast_synchronizationChanging(global::System.DateTime value);
        partial void Onlast_synchronizationChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore exclude the related institute from XML and SOAP serialization,
        /// while DataMember still includes it in data-contract serialization; IsReference=true on
        /// the class keeps shared references intact in that graph.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_online_synchronizations_institute", "institute")]
        public institute institute
        {
            get
            {
                // Reads Value from the EntityReference found by association and role name, so both
                // strings must match the model or the lookup fails; Value is whatever related
                // institute the reference currently holds.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_online_synchronizations_institute", "institute").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_online_synchronizations_institute", "institute").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for setting the Related Object. Instead, please use the navigation property directly
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<institute> instituteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_online_synchronizations_institute", "institute");
            }
            set
            {
                // A null assignment is ignored, so this setter can attach a reference but cannot
                // clear one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_institute_online_synchronizations_institute", "institute", value);
                }
            }
        }

        #endregion
    }
}
