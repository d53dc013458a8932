/*
 * Maps one referral row of the gabonetModel conceptual model onto an Entity Framework entity,
 * exposing each column as a property and each foreign-key association as a navigation property.
 * Every scalar setter wraps the field write in ReportPropertyChanging and ReportPropertyChanged so
 * the change tracker sees the old and new values, and StructuralObject.SetValidValue enforces the
 * model's nullability at assignment time. The navigation properties keep no fields of their own;
 * they read and write through the RelationshipManager, keyed by association and role names that
 * must match the model. The factory fills all the non-nullable columns in one call and leaves the
 * optional ones null until they are set separately.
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

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="referral")]

    [Serializable()]

    [DataContractAttribute(IsReference=true)]

    public class referral : EntityObject

    {

        #region Factory Method

        

        /// <summary>

        /// Create a new referral object.

        /// </summary>

        public static referral Createreferral(global::System.Int32 id, global::System.String type, global::System.String number, global::System.DateTime date, global::System.String info, global::System.Boolean active, global::System.Boolean closed, global::System.String icd10_code, global::System.Int32 ins_type, global::System.String ins_name, global::System.String ins_regon, global::System.Byte[] timestamp)

        {

            // Each value is assigned through its public setter rather than straight to the field,
            // so the same validation runs here: a null for any string parameter or for timestamp
            // makes SetValidValue(value, false) throw, and the caller gets the exception instead
            // of a referral. Optional columns such as med_type, staff_pesel or cell_res_code8 are
            // not parameters and stay null; int and bool parameters cannot fail.
            referral referral = new referral();

            referral.id = id;

            referral.type = type;

            referral.number = number;

            referral.date = date;

            referral.info = info;

            referral.active = active;

            referral.closed = closed;

            referral.icd10_code = icd10_code;

            referral.ins_type = ins_type;

            referral.ins_name = ins_name;

            referral.ins_regon = ins_regon;

            // timestamp is assigned last, but the order of these assignments has no effect because
            // each setter touches only its own field.
            referral.timestamp = timestamp;

            return referral;

        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The equality guard makes re-assigning the same key harmless. Entity Framework
                // can refuse a change to a key property once the entity is tracked, and without
                // the early return even a no-op such as r.id = r.id would reach
                // ReportPropertyChanging. A genuinely different value still goes through both
                // notifications.
                if (_id == value) return;
                // Changing is reported before the field is overwritten so the tracker can capture
                // the original value, and Changed is reported afterwards so the property is marked
                // modified and PropertyChanged fires. If the field were written without these
                // calls, the update would not be seen by SaveChanges.
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
             }
        }
        /// <summary>
        /// Backs the entity key (EntityKeyProperty=true). A referral built with new instead of
        /// Createreferral keeps 0 here until it is assigned.
        /// </summary>
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String type
        {
            get
            {
                return _type;
            }
            set
            {
                // Unlike id, the string setters have no equality guard, so assigning an identical
                // string still raises the full notification pair. Passing false makes
                // SetValidValue throw on null because the model declares this column non-nullable.
                this.ReportPropertyChanging("type");
                _type = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("type");
             }
        }
        private global::System.String _type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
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
                // Same non-nullable string rule as type: null throws before the field changes, so
                // _number keeps its previous value.
                _number = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("number");
             }
        }
        private global::System.String _number;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date
        {
            get
            {
                return _date;
            }
            set
            {
                this.ReportPropertyChanging("date");
                // DateTime is a value type, so the one-argument SetValidValue has no null case to
                // reject and default(DateTime) is accepted like any other date.
                _date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date");
             }
        }
        private global::System.DateTime _date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String info
        {
            get
            {
                return _info;
            }
            set
            {
                this.ReportPropertyChanging("info");
                // A null info throws, so callers with no text must pass a non-null string; the
                // notifications are still reported before and after the write as in every other
                // setter.
                _info = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("info");
             }
        }
        private global::System.String _info;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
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
                // active and closed are stored independently. Nothing in this class ties one to
                // the other, so any combination of the two flags can be set.
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
             }
        }
        private global::System.Boolean _active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean closed
        {
            get
            {
                return _closed;
            }
            set
            {
                this.ReportPropertyChanging("closed");
                _closed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("closed");
             }
        }
        private global::System.Boolean _closed;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String icd10_code
        {
            get
            {
                return _icd10_code;
            }
            set
            {
                this.ReportPropertyChanging("icd10_code");
                // icd10_code is stored exactly as given. The only check made here is the non-null
                // rule of SetValidValue(value, false); no format is checked.
                _icd10_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("icd10_code");
             }
        }
        private global::System.String _icd10_code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ins_type
        {
            get
            {
                return _ins_type;
            }
            set
            {
                this.ReportPropertyChanging("ins_type");
                // Any int is accepted, including 0 and negative values, because no range check is
                // made before the field is written.
                _ins_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ins_type");
             }
        }
        private global::System.Int32 _ins_type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ins_name
        {
            get
            {
                return _ins_name;
            }
            set
            {
                this.ReportPropertyChanging("ins_name");
                // Non-nullable like ins_regon below; both are required by Createreferral and throw
                // on null here.
                _ins_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ins_name");
             }
        }
        private global::System.String _ins_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ins_regon
        {
            get
            {
                return _ins_regon;
            }
            set
            {
                this.ReportPropertyChanging("ins_regon");
                // After the exception from a null value, the field keeps its old value, because
                // SetValidValue throws before the assignment happens.
                _ins_regon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ins_regon");
             }
        }
        private global::System.String _ins_regon;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ins_res_code1
        {
            get
            {
                return _ins_res_code1;
            }
            set
            {
                this.ReportPropertyChanging("ins_res_code1");
                // Passing true lets null through. This and the other properties whose attribute
                // lacks IsNullable=false are the optional columns that Createreferral does not
                // take.
                _ins_res_code1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ins_res_code1");
             }
        }
        private global::System.String _ins_res_code1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String cell_name
        {
            get
            {
                return _cell_name;
            }
            set
            {
                this.ReportPropertyChanging("cell_name");
                // Nullable string: null is a valid stored value and clears the column on the next
                // save.
                _cell_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cell_name");
             }
        }
        private global::System.String _cell_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String cell_res_code7
        {
            get
            {
                return _cell_res_code7;
            }
            set
            {
                this.ReportPropertyChanging("cell_res_code7");
                // Optional like cell_name; SetValidValue(value, true) returns the value unchanged,
                // whether it is null or not.
                _cell_res_code7 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cell_res_code7");
             }
        }
        private global::System.String _cell_res_code7;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> cell_res_code8
        {
            get
            {
                return _cell_res_code8;
            }
            set
            {
                this.ReportPropertyChanging("cell_res_code8");
                // Nullable<int>: null means the column has no value, so readers should test
                // HasValue before using Value, which throws when empty.
                _cell_res_code8 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cell_res_code8");
             }
        }
        private Nullable<global::System.Int32> _cell_res_code8;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String staff_name
        {
            get
            {
                return _staff_name;
            }
            set
            {
                this.ReportPropertyChanging("staff_name");
                // staff_name and staff_surname are independent optional strings. Either can be
                // null while the other is set.
                _staff_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("staff_name");
             }
        }
        private global::System.String _staff_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String staff_surname
        {
            get
            {
                return _staff_surname;
            }
            set
            {
                this.ReportPropertyChanging("staff_surname");
                _staff_surname = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("staff_surname");
             }
        }
        private global::System.String _staff_surname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> staff_type
        {
            get
            {
                return _staff_type;
            }
            set
            {
                this.ReportPropertyChanging("staff_type");
                // Same Nullable<int> rule as cell_res_code8: null is stored as-is and no range is
                // checked.
                _staff_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("staff_type");
             }
        }
        private Nullable<global::System.Int32> _staff_type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String staff_work_number
        {
            get
            {
                return _staff_work_number;
            }
            set
            {
                this.ReportPropertyChanging("staff_work_number");
                // Optional string, accepted as given; null is allowed.
                _staff_work_number = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("staff_work_number");
             }
        }
        private global::System.String _staff_work_number;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String staff_pesel
        {
            get
            {
                return _staff_pesel;
            }
            set
            {
                this.ReportPropertyChanging("staff_pesel");
                // Stored verbatim with no format or length check; null is allowed.
                _staff_pesel = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("staff_pesel");
             }
        }
        private global::System.String _staff_pesel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                // GetValidValue returns a copy of the byte array, so a caller that edits the
                // returned bytes does not change the entity or its tracked state; reassign through
                // the setter instead.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                // Null is rejected, so _timestamp is null only on an instance created with new and
                // never given a value.
                _timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
             }
        }
        private global::System.Byte[] _timestamp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String med_type
        {
            get
            {
                return _med_type;
            }
            set
            {
                this.ReportPropertyChanging("med_type");
                // Optional string, like the other columns outside Createreferral's parameter list.
                _med_type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("med_type");
             }
        }
        private global::System.String _med_type;

        #endregion

    

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_other_cell", "other_cell")]
        public other_cell other_cell
        {
            // XmlIgnore and SoapIgnore keep this navigation property out of XML and SOAP
            // serialization, while DataMember includes it for DataContractSerializer. With
            // IsReference=true on the class, objects shared between referrals and cycles back to
            // this referral are written once and then referenced.
            get
            {
                // Reads Value from the EntityReference for the FK_referral_other_cell association.
                // The association and role strings must match the model exactly or the call
                // throws. The result is null when no other_cell is linked or the reference has not
                // been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_cell>("gabonetModel.FK_referral_other_cell", "other_cell").Value;
            }
            // Assigning Value sets or replaces the relationship through the relationship manager,
            // which also updates the other end; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_cell>("gabonetModel.FK_referral_other_cell", "other_cell").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<other_cell> other_cellReference
        {
            get
            {
                // Returns the EntityReference itself, which gives access to Load, IsLoaded and
                // EntityKey without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_cell>("gabonetModel.FK_referral_other_cell", "other_cell");
            }
            set
            {
                // A null is ignored so that a serializer that supplies no reference cannot wipe
                // the existing one. A non-null reference is wired in with
                // InitializeRelatedReference, which is meant for a fresh reference such as one
                // produced by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<other_cell>("gabonetModel.FK_referral_other_cell", "other_cell", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_other_institution", "other_institution")]
        public other_institution other_institution
        {
            get
            {
                // Same pattern as other_cell but for FK_referral_other_institution; the result is
                // null when nothing is linked or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_institution>("gabonetModel.FK_referral_other_institution", "other_institution").Value;
            }
            // Setting the institution goes through the relationship manager, so the
            // other_institution end is updated along with this one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_institution>("gabonetModel.FK_referral_other_institution", "other_institution").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<other_institution> other_institutionReference
        {
            get
            {
                // The reference object is the place to call Load when the related
                // other_institution has not been brought into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_institution>("gabonetModel.FK_referral_other_institution", "other_institution");
            }
            set
            {
                // Null is skipped here for the same reason as in other_cellReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<other_institution>("gabonetModel.FK_referral_other_institution", "other_institution", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_other_staff", "other_staff")]
        public other_staff other_staff
        {
            get
            {
                // Resolves the other_staff link through FK_referral_other_staff. This relationship
                // is separate from the staff_name, staff_surname and other staff_ columns above,
                // which are plain stored strings and are not kept in step with it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_staff>("gabonetModel.FK_referral_other_staff", "other_staff").Value;
            }
            // Replacing or clearing the staff link changes only the relationship; the staff_
            // scalar columns stay as they are.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_staff>("gabonetModel.FK_referral_other_staff", "other_staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<other_staff> other_staffReference
        {
            get
            {
                // Exposes the EntityReference for other_staff, so callers can check IsLoaded
                // before reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_staff>("gabonetModel.FK_referral_other_staff", "other_staff");
            }
            set
            {
                // A null value leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<other_staff>("gabonetModel.FK_referral_other_staff", "other_staff", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_file_referral", "referral_file")]
        public EntityCollection<referral_file> referral_file
        {
            get
            {
                // Returns the live EntityCollection of referral_file for this referral. Adding or
                // removing items changes the relationship itself rather than a detached list, and
                // the collection is empty until it is loaded or filled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<referral_file>("gabonetModel.FK_referral_file_referral", "referral_file");
            }
            set
            {
                // A null collection is ignored. A non-null one is attached with
                // InitializeRelatedCollection, which is meant for a fresh collection, for example
                // after deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<referral_file>("gabonetModel.FK_referral_file_referral", "referral_file", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_staff_prof_groups", "staff_prof_groups")]
        public staff_prof_groups staff_prof_groups
        {
            get
            {
                // Resolves the staff_prof_groups link through FK_referral_staff_prof_groups. The
                // result is null when nothing is linked or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_prof_groups>("gabonetModel.FK_referral_staff_prof_groups", "staff_prof_groups").Value;
            }
            // Assigning goes through the relationship manager like the other single-valued links.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_prof_groups>("gabonetModel.FK_referral_staff_prof_groups", "staff_prof_groups").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff_prof_groups> staff_prof_groupsReference
        {
            get
            {
                // The reference object for staff_prof_groups, for Load, IsLoaded and EntityKey
                // access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_prof_groups>("gabonetModel.FK_referral_staff_prof_groups", "staff_prof_groups");
            }
            set
            {
                // A null value leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_prof_groups>("gabonetModel.FK_referral_staff_prof_groups", "staff_prof_groups", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_cells", "cells")]
        public cells cells
        {
            get
            {
                // The related cells entity through FK_referral_cells. It is independent of the
                // cell_name and cell_res_ scalar columns, which are stored separately.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_referral_cells", "cells").Value;
            }
            // Changing this link does not update cell_name or the cell_res_ columns.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_referral_cells", "cells").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cells> cellsReference
        {
            get
            {
                // Exposes the EntityReference for cells without reading its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_referral_cells", "cells");
            }
            set
            {
                // A null value leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cells>("gabonetModel.FK_referral_cells", "cells", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_patients", "patients")]
        public patients patients
        {
            get
            {
                // The patient this referral belongs to, through FK_referral_patients. It is null
                // until a patient is linked or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_referral_patients", "patients").Value;
            }
            // Assigning a patient goes through the relationship manager, so that patient's side of
            // the association is updated too.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_referral_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients> patientsReference
        {
            get
            {
                // The reference object for patients, for Load, IsLoaded and EntityKey access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_referral_patients", "patients");
            }
            set
            {
                // A null value leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_referral_patients", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_referral", "nfz_visits_set")]
        public EntityCollection<nfz_visits_set> nfz_visits_set
        {
            get
            {
                // Live collection of nfz_visits_set rows for this referral; changes to it alter
                // the relationship, and it holds nothing until loaded or filled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_referral", "nfz_visits_set");
            }
            set
            {
                // A null collection is ignored, the same as for referral_file.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_referral", "nfz_visits_set", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_referral", "term")]
        public EntityCollection<term> term
        {
            get
            {
                // Live collection of term rows linked through FK_term_referral; changes to it
                // alter the relationship, and it holds nothing until loaded or filled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<term>("gabonetModel.FK_term_referral", "term");
            }
            set
            {
                // A null collection is ignored. A non-null one is attached with
                // InitializeRelatedCollection, as for the other collections.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<term>("gabonetModel.FK_term_referral", "term", value);
                }
            }
        }

        #endregion

    }

}
