/*
 * Maps one row of the Address entity set in the gabonetModel conceptual model onto an Entity
 * Framework EntityObject, so an object context can track, query and save it. Scalar columns live
 * in private fields behind properties whose setters wrap each write in ReportPropertyChanging and
 * ReportPropertyChanged, which is how the change tracker learns which columns were written.
 * Navigation properties keep no field of their own: each call asks the inherited
 * RelationshipManager for the reference or collection registered under an association name and a
 * role name, so those strings must match the model exactly. CreateAddress builds an instance with
 * the key and both non-nullable columns already filled.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable allows binary serialization. DataContract with IsReference=true makes
    /// DataContractSerializer write each object once and refer back to it afterwards, so cycles
    /// that form through the navigation properties below do not recurse without end.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="Address")]
    public class Address : EntityObject
    {
        /// <summary>
        /// Factory that fills only the key and the columns mapped as non-nullable (Active and
        /// timestamp); every string column stays null until set. Each value goes through its
        /// property setter, so the change reports fire here as well. Example: CreateAddress(7,
        /// true, ts) moves address_id from 0 to 7 and reports it, while CreateAddress(0, true, ts)
        /// meets the key setter's equality check against the default 0 and reports nothing for the
        /// key.
        /// </summary>
        public static Address CreateAddress(int address_id, bool active, byte[] timestamp)
        {
            // A fresh instance starts with _address_id at 0 and _Active at false; the assignments
            // below are compared against or overwrite those defaults.
            Address address = new Address();
            address.address_id = address_id;
            address.Active = active;
            // The timestamp setter passes false as the nullability flag, in line with
            // IsNullable=false on that property, so callers are expected to pass an array here.
            address.timestamp = timestamp;
            return address;
        }

        /// <summary>
        /// EntityKeyProperty=true makes address_id the entity key the context uses to identify this
        /// row; IsNullable=false agrees with the int type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int address_id
        {
            get
            {
                return _address_id;
            }
            set
            {
                // Only the key setter skips unchanged values: assigning the current id returns
                // before either change report, so the tracker is not told about it. No other
                // setter in this class has this check.
                if (_address_id == value) return;
                // Changing must be reported before the field write and Changed after it. The
                // string passed has to be this property's own name, since that name is what links
                // the pair of reports to the property.
                this.ReportPropertyChanging("address_id");
                this._address_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("address_id");
            }
        }
        /// <summary>
        /// Backing store for the key; on a new instance it is 0, the value the setter's equality
        /// check first compares against.
        /// </summary>
        private int _address_id;
    
        /// <summary>
        /// Nullable string column: the attribute carries no IsNullable=false, and the setter passes
        /// true as the nullability flag to match.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string city
        {
            get
            {
                return _city;
            }
            set
            {
                // No equality check here, so assigning the same text still raises both change
                // reports.
                this.ReportPropertyChanging("city");
                // The true argument is the nullability flag; it must agree with the attribute
                // above if the column's nullability changes in the model.
                this._city = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("city");
            }
        }
        private string _city;
    
        /// <summary>
        /// Same pattern as city: a nullable string with no equality check and change reports keyed
        /// by the literal "transcode". The name is used exactly as the model spells it.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string transcode
        {
            get
            {
                return _transcode;
            }
            set
            {
                this.ReportPropertyChanging("transcode");
                this._transcode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("transcode");
            }
        }
        private string _transcode;
    
        /// <summary>
        /// Same nullable-string pattern; street is stored as given, and nothing here trims or
        /// checks it.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string street
        {
            get
            {
                return _street;
            }
            set
            {
                this.ReportPropertyChanging("street");
                this._street = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("street");
            }
        }
        private string _street;
    
        /// <summary>
        /// Held as a string rather than a number, so values with letters or separators fit; nothing
        /// in this setter checks the format.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string house_number
        {
            get
            {
                return _house_number;
            }
            set
            {
                this.ReportPropertyChanging("house_number");
                this._house_number = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("house_number");
            }
        }
        private string _house_number;
    
        /// <summary>
        /// Also a string, with the same pattern as house_number; null is the value on a new
        /// instance and after CreateAddress.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string flat_number
        {
            get
            {
                return _flat_number;
            }
            set
            {
                this.ReportPropertyChanging("flat_number");
                this._flat_number = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("flat_number");
            }
        }
        private string _flat_number;
    
        /// <summary>
        /// Free-text nullable column with the same write pattern as the other strings.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string note
        {
            get
            {
                return _note;
            }
            set
            {
                this.ReportPropertyChanging("note");
                this._note = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("note");
            }
        }
        private string _note;
    
        /// <summary>
        /// The property name and the string passed to both change reports are spelled commmune; all
        /// three must stay identical to each other and to the model's property name.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string commmune
        {
            get
            {
                return _commmune;
            }
            set
            {
                this.ReportPropertyChanging("commmune");
                this._commmune = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("commmune");
            }
        }
        private string _commmune;
    
        /// <summary>
        /// Non-nullable flag filled by CreateAddress. Bool has its own SetValidValue overload
        /// without a nullability flag. Unlike the key setter, assigning the value it already holds
        /// still raises both change reports.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMember()]
        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                this.ReportPropertyChanging("Active");
                this._Active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
            }
        }
        private bool _Active;
    
        /// <summary>
        /// Non-nullable byte-array column filled by CreateAddress. It is the only scalar here whose
        /// getter also goes through a StructuralObject helper (GetValidValue) instead of returning
        /// the field directly.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMember()]
        public byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                // false is the nullability flag, agreeing with IsNullable=false on the attribute
                // above.
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private byte[] _timestamp;
        /// <summary>
        /// Navigation to the single counties entity at the other end of FK_Address_counties.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization, while DataMember
        /// keeps it in data-contract serialization, where IsReference on the class handles
        /// back-references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_Address_counties", "counties")]
        public counties counties
        {
            get
            {
                // Looks up the EntityReference under the full association name (model namespace
                // plus name) and the target role "counties", then returns its Value, which may be
                // null when no related entity is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.FK_Address_counties", "counties").Value;
            }
            // Assigning goes straight to the reference's Value, null included, unlike
            // countiesReference's setter below, which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.FK_Address_counties", "counties").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself for callers that need its own members rather than
        /// only the related entity. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<counties> countiesReference
        {
            get
            {
                // Uses the same association and role strings as the counties property, so both
                // properties act on one and the same reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.FK_Address_counties", "counties");
            }
            set
            {
                // A null assignment is ignored. A non-null reference goes to
                // InitializeRelatedReference, which attaches it to this entity; because of
                // DataMember, this is the setter deserialization calls.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<counties>("gabonetModel.FK_Address_counties", "counties", value);
                }
            }
        }
        /// <summary>
        /// Same single-reference pattern as counties, over FK_Address_states with role "states".
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_Address_states", "states")]
        public states states
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.FK_Address_states", "states").Value;
            }
            // As with counties, null is passed through to Value here rather than ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.FK_Address_states", "states").Value = value;
            }
        }
        /// <summary>
        /// Reference-object counterpart of states; the strings must match those in the states
        /// property so both act on one reference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<states> statesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.FK_Address_states", "states");
            }
            set
            {
                // Null ignored; a non-null reference is attached through
                // InitializeRelatedReference, as for countiesReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<states>("gabonetModel.FK_Address_states", "states", value);
                }
            }
        }
        /// <summary>
        /// Collection of cells entities linked through FK_cells_Address. The getter returns the
        /// live EntityCollection from the relationship manager, so Add and Remove on it change the
        /// association; there is no field to keep in step.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_cells_Address", "cells")]
        public EntityCollection<cells> cells
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cells>("gabonetModel.FK_cells_Address", "cells");
            }
            // The setter exists so data-contract deserialization can hand over a restored
            // collection.
            set
            {
                // Null is ignored; a non-null collection goes to InitializeRelatedCollection,
                // which attaches it under this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cells>("gabonetModel.FK_cells_Address", "cells", value);
                }
            }
        }
        /// <summary>
        /// A second, separate association (FK_cells_Address1) to the same cells type. It is a
        /// different relationship from cells, so an item in one collection is not thereby in the
        /// other; the numeric suffix is the only difference in the association name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_cells_Address1", "cells")]
        public EntityCollection<cells> cells1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cells>("gabonetModel.FK_cells_Address1", "cells");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cells>("gabonetModel.FK_cells_Address1", "cells", value);
                }
            }
        }
        /// <summary>
        /// Collection of patients linked through FK_patients_Address; getter and setter follow the
        /// cells pattern, with null ignored on set.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_Address", "patients")]
        public EntityCollection<patients> patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patients>("gabonetModel.FK_patients_Address", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patients>("gabonetModel.FK_patients_Address", "patients", value);
                }
            }
        }
        /// <summary>
        /// Second association to patients (FK_patients_Address1), kept apart from the patients
        /// collection above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_Address1", "patients")]
        public EntityCollection<patients> patients1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patients>("gabonetModel.FK_patients_Address1", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patients>("gabonetModel.FK_patients_Address1", "patients", value);
                }
            }
        }
        /// <summary>
        /// Collection of staff over FK_staff_Address, with the same live-collection getter and
        /// null-ignoring setter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_Address", "staff")]
        public EntityCollection<staff> staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<staff>("gabonetModel.FK_staff_Address", "staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<staff>("gabonetModel.FK_staff_Address", "staff", value);
                }
            }
        }
        /// <summary>
        /// Second association to staff (FK_staff_Address1); membership here is independent of the
        /// staff collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_Address1", "staff")]
        public EntityCollection<staff> staff1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<staff>("gabonetModel.FK_staff_Address1", "staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<staff>("gabonetModel.FK_staff_Address1", "staff", value);
                }
            }
        }
        /// <summary>
        /// Collection of units over FK_units_Address, following the same pattern.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_units_Address", "units")]
        public EntityCollection<units> units
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<units>("gabonetModel.FK_units_Address", "units");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<units>("gabonetModel.FK_units_Address", "units", value);
                }
            }
        }
        /// <summary>
        /// Second association to units (FK_units_Address1), independent of units above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_units_Address1", "units")]
        public EntityCollection<units> units1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<units>("gabonetModel.FK_units_Address1", "units");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<units>("gabonetModel.FK_units_Address1", "units", value);
                }
            }
        }
        /// <summary>
        /// Collection of patient_archive entities over FK_patient_archive_Address.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_Address", "patient_archive")]
        public EntityCollection<patient_archive> patient_archive
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_archive>("gabonetModel.FK_patient_archive_Address", "patient_archive");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_archive>("gabonetModel.FK_patient_archive_Address", "patient_archive", value);
                }
            }
        }
        /// <summary>
        /// Second association to patient_archive (FK_patient_archive_Address1); the role name stays
        /// "patient_archive" and only the association name differs.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_Address1", "patient_archive")]
        public EntityCollection<patient_archive> patient_archive1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_archive>("gabonetModel.FK_patient_archive_Address1", "patient_archive");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_archive>("gabonetModel.FK_patient_archive_Address1", "patient_archive", value);
                }
            }
        }
        /// <summary>
        /// Single reference to commons over fk_address_commons. This association name has a
        /// lower-case prefix, unlike most here, and must be copied exactly as written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_address_commons", "commons")]
        public commons commons
        {
            get
            {
                // Returns the related commons entity, which may be null; assigning passes the
                // value, null included, straight to Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.fk_address_commons", "commons").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.fk_address_commons", "commons").Value = value;
            }
        }
        /// <summary>
        /// Reference-object counterpart of commons, hidden from property grids; its strings must
        /// match the commons property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<commons> commonsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.fk_address_commons", "commons");
            }
            set
            {
                // Null ignored; a non-null reference is attached through
                // InitializeRelatedReference, the path deserialization uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<commons>("gabonetModel.fk_address_commons", "commons", value);
                }
            }
        }
        /// <summary>
        /// Single reference to countries over fk_address_countries, again with the lower-case
        /// prefix kept exactly.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_address_countries", "countries")]
        public countries countries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_address_countries", "countries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_address_countries", "countries").Value = value;
            }
        }
        /// <summary>
        /// Reference-object counterpart of countries, using the same association and role strings.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<countries> countriesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_address_countries", "countries");
            }
            set
            {
                // Null ignored; a non-null reference is attached as for the other reference
                // setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<countries>("gabonetModel.fk_address_countries", "countries", value);
                }
            }
        }
        /// <summary>
        /// Collection of other_cell entities over FK_other_cell_Address, with the live-collection
        /// getter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_cell_Address", "other_cell")]
        public EntityCollection<other_cell> other_cell
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_cell>("gabonetModel.FK_other_cell_Address", "other_cell");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_cell>("gabonetModel.FK_other_cell_Address", "other_cell", value);
                }
            }
        }
        /// <summary>
        /// Second association to other_cell (FK_other_cell_Address1), independent of other_cell
        /// above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_cell_Address1", "other_cell")]
        public EntityCollection<other_cell> other_cell1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_cell>("gabonetModel.FK_other_cell_Address1", "other_cell");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_cell>("gabonetModel.FK_other_cell_Address1", "other_cell", value);
                }
            }
        }
        /// <summary>
        /// Collection of other_institution over FK_other_institution_Address.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_institution_Address", "other_institution")]
        public EntityCollection<other_institution> other_institution
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_institution>("gabonetModel.FK_other_institution_Address", "other_institution");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_institution>("gabonetModel.FK_other_institution_Address", "other_institution", value);
                }
            }
        }
        /// <summary>
        /// Second association to other_institution (FK_other_institution_Address1).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_institution_Address1", "other_institution")]
        public EntityCollection<other_institution> other_institution1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_institution>("gabonetModel.FK_other_institution_Address1", "other_institution");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_institution>("gabonetModel.FK_other_institution_Address1", "other_institution", value);
                }
            }
        }
        /// <summary>
        /// Collection of other_staff over FK_other_staff_Address.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_staff_Address", "other_staff")]
        public EntityCollection<other_staff> other_staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_staff>("gabonetModel.FK_other_staff_Address", "other_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_staff>("gabonetModel.FK_other_staff_Address", "other_staff", value);
                }
            }
        }
        /// <summary>
        /// Second association to other_staff (FK_other_staff_Address1).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_staff_Address1", "other_staff")]
        public EntityCollection<other_staff> other_staff1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_staff>("gabonetModel.FK_other_staff_Address1", "other_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_staff>("gabonetModel.FK_other_staff_Address1", "other_staff", value);
                }
            }
        }
        /// <summary>
        /// Collection of other_unit over FK_other_unit_Address.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_unit_Address", "other_unit")]
        public EntityCollection<other_unit> other_unit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_unit>("gabonetModel.FK_other_unit_Address", "other_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_unit>("gabonetModel.FK_other_unit_Address", "other_unit", value);
                }
            }
        }
        /// <summary>
        /// Second association to other_unit (FK_other_unit_Address1).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_unit_Address1", "other_unit")]
        public EntityCollection<other_unit> other_unit1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_unit>("gabonetModel.FK_other_unit_Address1", "other_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_unit>("gabonetModel.FK_other_unit_Address1", "other_unit", value);
                }
            }
        }
        /// <summary>
        /// Collection of institute over FK_institute_Address, the first of three associations this
        /// class has with institute.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_Address", "institute")]
        public EntityCollection<institute> institute
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<institute>("gabonetModel.FK_institute_Address", "institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<institute>("gabonetModel.FK_institute_Address", "institute", value);
                }
            }
        }
        /// <summary>
        /// Second association to institute (FK_institute_Address1); an institute row can appear
        /// here, in institute, or in institute2, depending on which foreign key points at this
        /// Address.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_Address1", "institute")]
        public EntityCollection<institute> institute1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<institute>("gabonetModel.FK_institute_Address1", "institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<institute>("gabonetModel.FK_institute_Address1", "institute", value);
                }
            }
        }
        /// <summary>
        /// Third association to institute (FK_institute_Address2). The setter, like every
        /// collection setter here, ignores null and attaches a non-null collection through
        /// InitializeRelatedCollection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_Address2", "institute")]
        public EntityCollection<institute> institute2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<institute>("gabonetModel.FK_institute_Address2", "institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<institute>("gabonetModel.FK_institute_Address2", "institute", value);
                }
            }
        }
    }
}
