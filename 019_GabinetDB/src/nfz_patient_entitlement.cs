/*
 * Maps one row of the gabonetModel store to an Entity Framework entity object with an integer key,
 * a required XML text column and single-valued links to entitlements, nfz_patient and countries
 * rows. Scalar setters send each assignment through an optional partial hook, then the
 * EntityObject change notifications, then a second hook, so the context's change tracker sees both
 * the old and new values. Navigation members hold no fields of their own and route every read and
 * write through the RelationshipManager, using relationship names that must match the attribute
 * metadata.
 */
namespace GabinetDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_patient_entitlement")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class nfz_patient_entitlement : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_patient_entitlement object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="xml_data">Initial value of the xml_data property.</param>
        public static nfz_patient_entitlement Createnfz_patient_entitlement(global::System.Int32 id, global::System.String xml_data)
        {
            // The constructor leaves id at 0 and xml_data null, so the factory fills both
            // non-nullable columns before the instance is returned.
            nfz_patient_entitlement nfz_patient_entitlement = new nfz_patient_entitlement();
            nfz_patient_entitlement.id = id;
            // Passing null here throws from SetValidValue in the setter, because the column is
            // declared non-nullable.
            nfz_patient_entitlement.xml_data = xml_data;
            return nfz_patient_entitlement;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            // Reads the backing field directly, with no notification.
            get
            {
                return _id;
            }
            set
            {
                // An assignment equal to the current key returns early, so no hooks run and the
                // entity is not marked modified; for example, setting 5 on an entity whose id is 5
                // has no effect.
                if (_id == value) return;
                // Partial hook runs before the field changes; with no implementing part the
                // compiler drops the call.
                idChanging(value);
                // Lets the change tracker capture the original value before the field is
                // overwritten.
                ReportPropertyChanging("id");
                // For a value type this returns the value unchanged; it is the same validation
                // path the string setter uses.
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Must follow the field write so that listeners reading id see the new key.
                ReportPropertyChanged("id");
                idChanged();
            }
        }
        /// <summary>
        /// Entity key value, set by the factory or by materialization from the store.
        /// </summary>
        private global::System.Int32 _id;
        partial void idChanging(global::System.Int32 value);
        partial void idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String xml_data
        {
            // Returns the cached text; may be null on a freshly constructed instance until the
            // factory or the context sets it.
            get
            {
                return _xml_data;
            }
            // Unlike id, this setter has no equality check, so assigning the same string still
            // raises notifications and marks the property modified.
            set
            {
                Onxml_dataChanging(value);
                ReportPropertyChanging("xml_data");
                // The false argument marks the column non-nullable, so a null value throws a
                // constraint exception before the field is written and before the changed
                // notification.
                _xml_data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("xml_data");
                Onxml_dataChanged();
            }
        }
        /// <summary>
        /// Backing field for xml_data.
        /// </summary>
        private global::System.String _xml_data;
        partial void Onxml_dataChanging(global::System.String value);
        partial void Onxml_dataChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_entitlement_entitlements", "entitlements")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public entitlements entitlements
        {
            // Navigation to the related entitlements row through the
            // FK_nfz_patient_entitlement_entitlements relationship.
            get
            {
                // Value is whatever related entity the reference currently holds, or null when
                // none is loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<entitlements>("gabonetModel.FK_nfz_patient_entitlement_entitlements", "entitlements").Value;
            }
            // Assigning through Value updates the relationship in the context, and null removes
            // the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<entitlements>("gabonetModel.FK_nfz_patient_entitlement_entitlements", "entitlements").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<entitlements> entitlementsReference
        {
            // Exposes the underlying EntityReference so callers can load, attach or inspect the
            // relationship without going through Value.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<entitlements>("gabonetModel.FK_nfz_patient_entitlement_entitlements", "entitlements");
            }
            // Null is ignored, so existing relationship state is kept; a non-null reference is
            // taken over by the RelationshipManager.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<entitlements>("gabonetModel.FK_nfz_patient_entitlement_entitlements", "entitlements", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_entitlement_nfz_patient", "nfz_patient")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_patient nfz_patient
        {
            // Same pattern as entitlements, using the FK_nfz_patient_entitlement_nfz_patient
            // relationship.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_patient>("gabonetModel.FK_nfz_patient_entitlement_nfz_patient", "nfz_patient").Value;
            }
            // Setting this property or changing the reference's Value alters the same
            // relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_patient>("gabonetModel.FK_nfz_patient_entitlement_nfz_patient", "nfz_patient").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_patient> nfz_patientReference
        {
            // Reference object for the nfz_patient relationship, hidden from designers by
            // Browsable(false).
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_patient>("gabonetModel.FK_nfz_patient_entitlement_nfz_patient", "nfz_patient");
            }
            // Null assignments are skipped, matching the other reference setters.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_patient>("gabonetModel.FK_nfz_patient_entitlement_nfz_patient", "nfz_patient", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_entitlement_countries", "countries")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public countries countries
        {
            // Navigation to the related countries row through
            // FK_nfz_patient_entitlement_countries.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.FK_nfz_patient_entitlement_countries", "countries").Value;
            }
            // As with the other navigations, null clears the link in the context.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.FK_nfz_patient_entitlement_countries", "countries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<countries> countriesReference
        {
            // Reference object for the countries relationship; its name string must match the one
            // used by the countries property.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.FK_nfz_patient_entitlement_countries", "countries");
            }
            // A non-null value is passed to InitializeRelatedReference, and null leaves the
            // current reference unchanged.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<countries>("gabonetModel.FK_nfz_patient_entitlement_countries", "countries", value);
                }
            }
        }

        #endregion
        
    }
}
