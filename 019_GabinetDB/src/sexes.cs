/*
 * Maps the sexes lookup rows of gabonetModel onto an EntityObject whose scalar properties raise
 * change notifications for the context's change tracker. Its navigation properties read and write
 * the fk_sexes_dictionaries, fk_patients_sexes, fk_patient_archive_sexes,
 * fk_visit_patient_archive_sexes and FK_nfz_patient_sexes associations through the
 * RelationshipManager. Createsexes builds a detached instance with the non-nullable members
 * filled, and the instance joins a context only when it is added to it. With the context's lazy
 * loading off, the reference and collections hold only rows already loaded or attached.
 */
namespace GabinetDB {
    /// <summary>
    /// IsReference=true makes DataContract serialization keep object identity, so a graph such as
    /// sexes → patients → sexes is written once and reloaded as the same object instead of looping.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="sexes")]
    [global::System.Serializable()]
    public class sexes : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Backing store for the key; read through id, which the change tracker uses to identify
        /// the row.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _id;
        /// <summary>
        /// Holds the required code; its setter rejects null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _code;
        /// <summary>
        /// Holds the required name, checked for null in the same way as the code.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _name;
        /// <summary>
        /// Optional start of validity; null means no date stored.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.DateTime> _from_date;
        /// <summary>
        /// Optional end of validity, paired with the start date above.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.DateTime> _to_date;
        /// <summary>
        /// Optional free text; unlike code and name, its setter accepts null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _info;
        /// <summary>
        /// Optional integer; no registered association uses it, so it is stored as a plain value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<int> _replaced_by_idx;

        /// <summary>
        /// Create a new sexes object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static sexes Createsexes(int id, string code, string name) {
            // The object is created detached, so the property-change reports fired by the
            // assignments below reach no tracker and are harmless.
            sexes sexes = new sexes();
            // Assigning through the property rather than the field keeps the same checks a later
            // change would get.
            sexes.id = id;
            // A null code throws ConstraintException here, since the property's setter calls
            // SetValidValue with isNullable set to false.
            sexes.code = code;
            sexes.name = name;
            // The returned object is not tracked until it is passed to AddObject or attached to a
            // context.
            return sexes;
        }
        /// <summary>
        /// Marked as the entity key and non-nullable, so a context identifies each sexes row by
        /// this value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this._id;
            }
            set {
                // Only this setter skips equal values; setting the same id on a tracked entity
                // therefore raises no key-change error.
                if (_id == value) return;
                // On an entity tracked as Unchanged or Modified, reporting a change to a key
                // property throws InvalidOperationException, so a real id change works only before
                // the entity is attached.
                this.ReportPropertyChanging("id");
                this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string code {
            get {
                return this._code;
            }
            set {
                // Unlike id, the string setters report a change even when the new value equals the
                // old one.
                this.ReportPropertyChanging("code");
                // The false argument makes null throw ConstraintException, matching
                // IsNullable=false on this property.
                this._code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                this.ReportPropertyChanging("name");
                // Same null check as code: a null name throws ConstraintException before the field
                // changes.
                this._name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> from_date {
            get {
                return this._from_date;
            }
            set {
                this.ReportPropertyChanging("from_date");
                // Null is accepted here, so clearing the date is a valid change.
                this._from_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("from_date");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> to_date {
            get {
                return this._to_date;
            }
            set {
                this.ReportPropertyChanging("to_date");
                this._to_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("to_date");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string info {
            get {
                return this._info;
            }
            set {
                this.ReportPropertyChanging("info");
                // The true argument lets null through, matching the nullable info column.
                this._info = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> replaced_by_idx {
            get {
                return this._replaced_by_idx;
            }
            set {
                this.ReportPropertyChanging("replaced_by_idx");
                // Plain nullable integer; any value, including null, is stored as given.
                this._replaced_by_idx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("replaced_by_idx");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_sexes_dictionaries", "dictionaries")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GabinetDB.dictionaries dictionaries {
            get {
                // Returns the loaded dictionaries row, or null when none is loaded or linked; with
                // lazy loading off, call dictionariesReference.Load() or use
                // Include("dictionaries") first.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.fk_sexes_dictionaries", "dictionaries").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.fk_sexes_dictionaries", "dictionaries").Value = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.dictionaries> dictionariesReference {
            get {
                // Exposes the EntityReference itself, giving access to Load, IsLoaded and
                // EntityKey for the zero-or-one dictionaries end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.fk_sexes_dictionaries", "dictionaries");
            }
            set {
                // A null value is ignored; a non-null one is installed as this entity's reference,
                // which is how serializers restore it.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.dictionaries>("gabonetModel.fk_sexes_dictionaries", "dictionaries", value);
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_archive_sexes", "patient_archive")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.patient_archive> patient_archive {
            get {
                // Returns the tracked collection of patient_archive rows for this sex; it is empty
                // until loaded, because lazy loading is off.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.patient_archive>("gabonetModel.fk_patient_archive_sexes", "patient_archive");
            }
            set {
                // Ignores null; otherwise installs the given collection, used when a serializer
                // rebuilds the graph.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.patient_archive>("gabonetModel.fk_patient_archive_sexes", "patient_archive", value);
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patients_sexes", "patients")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.patients> patients {
            get {
                // Returns the patients rows linked through fk_patients_sexes, as far as they are
                // loaded or attached in this context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.patients>("gabonetModel.fk_patients_sexes", "patients");
            }
            set {
                // Null is ignored, so a serializer that sends no collection leaves the existing
                // one in place.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.patients>("gabonetModel.fk_patients_sexes", "patients", value);
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_patient_archive_sexes", "visit_patient_archive")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.visit_patient_archive> visit_patient_archive {
            get {
                // Returns the visit_patient_archive rows linked through
                // fk_visit_patient_archive_sexes; adding to it sets their sexes end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.visit_patient_archive>("gabonetModel.fk_visit_patient_archive_sexes", "visit_patient_archive");
            }
            set {
                // Installs a supplied collection only when it is non-null.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.visit_patient_archive>("gabonetModel.fk_visit_patient_archive_sexes", "visit_patient_archive", value);
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_sexes", "nfz_patient")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.nfz_patient> nfz_patient {
            get {
                // Returns the nfz_patient rows linked through FK_nfz_patient_sexes, filled only by
                // Include or Load.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.nfz_patient>("gabonetModel.FK_nfz_patient_sexes", "nfz_patient");
            }
            set {
                // Installs a supplied collection only when it is non-null, as with the other
                // collections of this class.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.nfz_patient>("gabonetModel.FK_nfz_patient_sexes", "nfz_patient", value);
                }
            }
        }
    }
}
