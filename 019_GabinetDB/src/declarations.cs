/*
 * Defines declarations, an Entity Framework EntityObject mapped to the declarations entity type of
 * the gabonetModel conceptual model, so an ObjectContext can load, track and save its rows. Scalar
 * values live in private backing fields, and every scalar setter wraps its field write between
 * ReportPropertyChanging and ReportPropertyChanged. That way the change tracker and any
 * PropertyChanging or PropertyChanged listeners see the old value before it is replaced and the
 * new one after. Related rows are not held in fields; each navigation property asks the
 * RelationshipManager for the reference or collection named by a relationship string and a target
 * role string. Data contract serialization keeps object identity, so an object reached twice is
 * written once, while XML and SOAP serialization skip the navigation properties.
 * Createdeclarations builds a new instance by passing every non-nullable value through those same
 * setters.
 */
namespace GabinetDB {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="declarations")]
    [global::System.Serializable()]
    public class declarations : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new declarations object.
        /// </summary>
        /// <param name="declaration_id">Initial value of the declaration_id property.</param>
        /// <param name="begin">Initial value of the begin property.</param>
        /// <param name="no">Initial value of the no property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="school_regon">Initial value of the school_regon property.</param>
        /// <param name="fluor">Initial value of the fluor property.</param>
        /// <param name="decl_type2">Initial value of the decl_type2 property.</param>
        /// <param name="out_of_use">Initial value of the out_of_use property.</param>
        /// <param name="staff_name">Initial value of the staff_name property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        /// <param name="is_soldier2">Initial value of the is_soldier2 property.</param>
        /// <param name="is_soldier1">Initial value of the is_soldier1 property.</param>
        public static declarations Createdeclarations(global::System.Int32 declaration_id, global::System.DateTime begin, global::System.Int32 no, global::System.Boolean active, global::System.String school_regon, global::System.Boolean fluor, global::System.Int32 decl_type2, global::System.Boolean out_of_use, global::System.String staff_name, global::System.Byte[] timestamp, global::System.Boolean is_soldier2, global::System.Boolean is_soldier1) {
            // Builds the object with new and fills it through the public setters rather than the
            // backing fields, so the same null checks and change reports apply here as on any
            // later edit. The instance is not added to any ObjectContext by this method; a caller
            // has to add or attach it before it is tracked or saved.
            declarations declarations = new declarations();
            // The key setter returns early when the value equals the field. Passing 0 for
            // declaration_id leaves the field at its default 0 and raises no change reports, while
            // any other number, say 17, goes through the full changing and changed sequence.
            declarations.declaration_id = declaration_id;
            declarations.begin = begin;
            declarations.no = no;
            declarations.active = active;
            // school_regon, staff_name and timestamp are checked by SetValidValue with isNullable
            // false, so a null in any of them throws at that assignment. The fields set above it
            // are already written by then, but the half-filled object is never returned to the
            // caller.
            declarations.school_regon = school_regon;
            declarations.fluor = fluor;
            // decl_type2 is taken as a plain int and stored as given; it does not set the
            // declarationtypes navigation property.
            declarations.decl_type2 = decl_type2;
            declarations.out_of_use = out_of_use;
            declarations.staff_name = staff_name;
            // timestamp must be a non-null byte array here, because its setter refuses null just
            // like the two required strings.
            declarations.timestamp = timestamp;
            // is_soldier2 comes before is_soldier1 in the parameter list, so callers passing
            // arguments by position must keep that order or the two flags end up swapped.
            declarations.is_soldier2 = is_soldier2;
            declarations.is_soldier1 = is_soldier1;
            // end, reason_id and reason_text are not parameters, so they keep their default null
            // until set. Every navigation reference and the nfz_declaration_message collection
            // also start with nothing related.
            return declarations;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 declaration_id {
            get {
                return _declaration_id;
            }
            // Unlike every other setter in this class, the key setter first compares with the
            // stored value. When the two are equal it returns without any change report. The
            // change tracker does not accept a new key value for an entity it already tracks, so
            // this check lets code write back the same id without going down that path; a
            // different id is still reported as a change.
            set {
                if (_declaration_id == value) return;
                // ReportPropertyChanging must run before the field changes, so the tracker and
                // PropertyChanging listeners can still see the old value at that moment.
                this.ReportPropertyChanging("declaration_id");
                // For Int32 SetValidValue has no null case to check and returns the value as
                // given, so any int, including 0 and negatives, is stored.
                _declaration_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // ReportPropertyChanged comes after the write, so listeners that read
                // declaration_id in response already see the new value.
                this.ReportPropertyChanged("declaration_id");
            }
        }
        /// <summary>
        /// Backing store for the entity key. Code outside this class reads and writes it only
        /// through declaration_id, which keeps the change reports in place.
        /// </summary>
        private global::System.Int32 _declaration_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime begin {
            get {
                return _begin;
            }
            // There is no equality check here. Assigning the same begin value again still raises
            // both change reports, and the same holds for every remaining scalar setter in this
            // class.
            set {
                this.ReportPropertyChanging("begin");
                // DateTime is a value type, so SetValidValue only passes it through. There is no
                // range check, and default(DateTime) is stored like any other date.
                _begin = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("begin");
            }
        }
        private global::System.DateTime _begin;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> end {
            get {
                return _end;
            }
            // end accepts null, meaning no end date is stored. Nothing in this class compares it
            // with begin, so an end earlier than begin is stored as given.
            set {
                this.ReportPropertyChanging("end");
                _end = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("end");
            }
        }
        private global::System.Nullable<global::System.DateTime> _end;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 no {
            get {
                return _no;
            }
            // no is a non-nullable int. The setter stores any value and checks neither range nor
            // uniqueness against other rows.
            set {
                this.ReportPropertyChanging("no");
                _no = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("no");
            }
        }
        private global::System.Int32 _no;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean active {
            get {
                return _active;
            }
            // active and out_of_use are two separate flags. No code in this class keeps them in
            // step, so both can be true, or both false, at the same time.
            set {
                this.ReportPropertyChanging("active");
                _active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String school_regon {
            get {
                return _school_regon;
            }
            // SetValidValue with isNullable false refuses null by throwing before the field
            // changes. Because ReportPropertyChanging runs first, that throw comes after the
            // changing report has gone out, and the changed report is then never raised.
            set {
                this.ReportPropertyChanging("school_regon");
                _school_regon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("school_regon");
            }
        }
        private global::System.String _school_regon;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean fluor {
            get {
                return _fluor;
            }
            // fluor is a required bool with no nullable form, so it always holds true or false.
            // The factory takes it as a parameter instead of choosing a default.
            set {
                this.ReportPropertyChanging("fluor");
                _fluor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("fluor");
            }
        }
        private global::System.Boolean _fluor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 decl_type2 {
            get {
                return _decl_type2;
            }
            // decl_type2 is stored as an independent int. The declarationtypes navigation property
            // below uses its own relationship, and nothing in this class copies a value between
            // the two.
            set {
                this.ReportPropertyChanging("decl_type2");
                _decl_type2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("decl_type2");
            }
        }
        private global::System.Int32 _decl_type2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean out_of_use {
            get {
                return _out_of_use;
            }
            // out_of_use is written the same way as active: the value passes straight through
            // SetValidValue, and the usual pair of change reports surrounds the write.
            set {
                this.ReportPropertyChanging("out_of_use");
                _out_of_use = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("out_of_use");
            }
        }
        private global::System.Boolean _out_of_use;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String staff_name {
            get {
                return _staff_name;
            }
            // staff_name holds text on this row itself, apart from the staff navigation property
            // below. Changing one here never changes the other.
            set {
                this.ReportPropertyChanging("staff_name");
                // As with school_regon, a null staff_name throws, and the changing report has
                // already been raised when it does.
                _staff_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("staff_name");
            }
        }
        private global::System.String _staff_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] timestamp {
            // This is the only getter in the class that does not return its field directly. It
            // reads through StructuralObject.GetValidValue, the library's accessor for byte array
            // values.
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_timestamp);
            }
            set {
                this.ReportPropertyChanging("timestamp");
                // timestamp is not nullable here, so assigning null throws in the same way as for
                // the two required strings.
                _timestamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private global::System.Byte[] _timestamp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean is_soldier2 {
            get {
                return _is_soldier2;
            }
            // is_soldier2 and is_soldier1 are independent required flags. This class does not
            // relate them, so any of the four true/false combinations can be stored.
            set {
                this.ReportPropertyChanging("is_soldier2");
                _is_soldier2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_soldier2");
            }
        }
        private global::System.Boolean _is_soldier2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean is_soldier1 {
            get {
                return _is_soldier1;
            }
            set {
                this.ReportPropertyChanging("is_soldier1");
                _is_soldier1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_soldier1");
            }
        }
        private global::System.Boolean _is_soldier1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> reason_id {
            get {
                return _reason_id;
            }
            // reason_id is a nullable int, so null and 0 are distinct stored values. Nothing
            // checks that it agrees with reason_text.
            set {
                this.ReportPropertyChanging("reason_id");
                _reason_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("reason_id");
            }
        }
        private global::System.Nullable<global::System.Int32> _reason_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String reason_text {
            get {
                return _reason_text;
            }
            set {
                this.ReportPropertyChanging("reason_text");
                // Here SetValidValue is called with isNullable true, so null is stored without
                // error, unlike school_regon and staff_name.
                _reason_text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("reason_text");
            }
        }
        private global::System.String _reason_text;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_declarationtypes", "declarationtypes")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.declarationtypes declarationtypes {
            // Navigation properties hold no field. Each call looks up the EntityReference for
            // relationship gabonetModel.FK_declarations_declarationtypes with target role
            // declarationtypes. Both strings must match the model and the attribute above for the
            // right reference to be found.
            get {
                // Value yields the declarationtypes object the reference currently holds, or null
                // when it holds none.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declarationtypes>("gabonetModel.FK_declarations_declarationtypes", "declarationtypes").Value;
            }
            // Assigning sets the reference's Value, which adds or replaces this declaration's link
            // to a declarationtypes object. Assigning null removes the link.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declarationtypes>("gabonetModel.FK_declarations_declarationtypes", "declarationtypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.declarationtypes> declarationtypesReference {
            get {
                // Returns the EntityReference itself rather than its target, so callers can use
                // members such as Load or EntityKey instead of the related object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declarationtypes>("gabonetModel.FK_declarations_declarationtypes", "declarationtypes");
            }
            set {
                // A null assignment is ignored rather than clearing anything; only a non-null
                // reference is handed to InitializeRelatedReference. Every other Reference
                // property below and the collection property follow this same rule.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.declarationtypes>("gabonetModel.FK_declarations_declarationtypes", "declarationtypes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_patients", "patients")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.patients patients {
            // patients and patients1 both target the patients role, but through different
            // relationships, FK_declarations_patients and FK_declarations_patients1. They are two
            // independent links: setting one leaves the other unchanged, and they may point at the
            // same patients object or at different ones.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_declarations_patients", "patients").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_declarations_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.patients> patientsReference {
            get {
                // Shares the relationship and role strings with the patients getter above, so both
                // reach the same underlying reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_declarations_patients", "patients");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.patients>("gabonetModel.FK_declarations_patients", "patients", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_declaration_accurance_title", "declaration_accurance_title")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.declaration_accurance_title declaration_accurance_title {
            // Resolved through FK_declarations_declaration_accurance_title. The lookup goes by
            // these strings, not by the property name, so renaming the property leaves it working,
            // while editing either string changes which relationship is used.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_accurance_title>("gabonetModel.FK_declarations_declaration_accurance_title", "declaration_accurance_title").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_accurance_title>("gabonetModel.FK_declarations_declaration_accurance_title", "declaration_accurance_title").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.declaration_accurance_title> declaration_accurance_titleReference {
            get {
                // The string pair here must stay identical to the one in
                // declaration_accurance_title, or the object and its Reference would refer to
                // different relationships.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_accurance_title>("gabonetModel.FK_declarations_declaration_accurance_title", "declaration_accurance_title");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.declaration_accurance_title>("gabonetModel.FK_declarations_declaration_accurance_title", "declaration_accurance_title", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_declaration_charge_category", "declaration_charge_category")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.declaration_charge_category declaration_charge_category {
            // declaration_charge_category uses the same pattern of getting and setting through
            // Value. No scalar on this class holds its key, so the link exists only through the
            // RelationshipManager.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_charge_category>("gabonetModel.FK_declarations_declaration_charge_category", "declaration_charge_category").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_charge_category>("gabonetModel.FK_declarations_declaration_charge_category", "declaration_charge_category").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.declaration_charge_category> declaration_charge_categoryReference {
            get {
                // Returns the EntityReference for FK_declarations_declaration_charge_category,
                // with the same strings as the property above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_charge_category>("gabonetModel.FK_declarations_declaration_charge_category", "declaration_charge_category");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.declaration_charge_category>("gabonetModel.FK_declarations_declaration_charge_category", "declaration_charge_category", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_declaration_school_kind", "declaration_school_kind")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.declaration_school_kind declaration_school_kind {
            // declaration_school_kind is reached through FK_declarations_declaration_school_kind.
            // Reading it returns null when no related object is held, and setting it replaces the
            // current link.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_school_kind>("gabonetModel.FK_declarations_declaration_school_kind", "declaration_school_kind").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_school_kind>("gabonetModel.FK_declarations_declaration_school_kind", "declaration_school_kind").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.declaration_school_kind> declaration_school_kindReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.declaration_school_kind>("gabonetModel.FK_declarations_declaration_school_kind", "declaration_school_kind");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.declaration_school_kind>("gabonetModel.FK_declarations_declaration_school_kind", "declaration_school_kind", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_school_type", "school_type")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.school_type school_type {
            // school_type is reached through FK_declarations_school_type. The school_regon string
            // above is a separate value and is not tied to this link in this class.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.school_type>("gabonetModel.FK_declarations_school_type", "school_type").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.school_type>("gabonetModel.FK_declarations_school_type", "school_type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.school_type> school_typeReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.school_type>("gabonetModel.FK_declarations_school_type", "school_type");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.school_type>("gabonetModel.FK_declarations_school_type", "school_type", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_staff", "staff")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.staff staff {
            // staff comes through FK_declarations_staff. Reading it never touches staff_name, and
            // setting it does not update that string.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.staff>("gabonetModel.FK_declarations_staff", "staff").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.staff>("gabonetModel.FK_declarations_staff", "staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.staff> staffReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.staff>("gabonetModel.FK_declarations_staff", "staff");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.staff>("gabonetModel.FK_declarations_staff", "staff", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_patients1", "patients")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.patients patients1 {
            // patients1 differs from patients only in its relationship name. Using the wrong one
            // of the two relationship strings would read or write the other link, because both
            // share the role name patients.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_declarations_patients1", "patients").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_declarations_patients1", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.patients> patients1Reference {
            get {
                // Returns the EntityReference for FK_declarations_patients1, not the one for
                // FK_declarations_patients used by patientsReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_declarations_patients1", "patients");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.patients>("gabonetModel.FK_declarations_patients1", "patients", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_patient_archive", "patient_archive")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.patient_archive patient_archive {
            // patient_archive is a separate reference through FK_declarations_patient_archive,
            // kept apart from both patients links, so all three can be set independently.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patient_archive>("gabonetModel.FK_declarations_patient_archive", "patient_archive").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patient_archive>("gabonetModel.FK_declarations_patient_archive", "patient_archive").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.patient_archive> patient_archiveReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patient_archive>("gabonetModel.FK_declarations_patient_archive", "patient_archive");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.patient_archive>("gabonetModel.FK_declarations_patient_archive", "patient_archive", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_cells", "cells")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.cells cells {
            // cells is reached through FK_declarations_cells and handled like the other single
            // references: the getter returns null when nothing is related, and assigning null
            // removes the link.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.cells>("gabonetModel.FK_declarations_cells", "cells").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.cells>("gabonetModel.FK_declarations_cells", "cells").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.cells> cellsReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.cells>("gabonetModel.FK_declarations_cells", "cells");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.cells>("gabonetModel.FK_declarations_cells", "cells", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_message_declarations", "nfz_declaration_message")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.nfz_declaration_message> nfz_declaration_message {
            // nfz_declaration_message is the only collection here, because this declaration sits
            // on the single side of FK_nfz_declaration_message_declarations. GetRelatedCollection
            // returns an EntityCollection that may hold zero or more messages. Add and Remove on
            // it create or delete relationships for this declaration.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.nfz_declaration_message>("gabonetModel.FK_nfz_declaration_message_declarations", "nfz_declaration_message");
            }
            set {
                // A non-null EntityCollection is handed to InitializeRelatedCollection, and null
                // is ignored, mirroring the Reference setters above.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.nfz_declaration_message>("gabonetModel.FK_nfz_declaration_message_declarations", "nfz_declaration_message", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
