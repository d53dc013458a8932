/*
 * Defines the Entity Framework entity for one row of the nfz_visit_settlement_position table in
 * the gabonetModel model. Each scalar property keeps its value in a private field, and its setter
 * wraps the write between ReportPropertyChanging and ReportPropertyChanged so the owning
 * ObjectContext's change tracker records the edit. The navigation properties hold no state of
 * their own: each one looks up an EntityReference or EntityCollection in the RelationshipManager
 * by association name and role name. The static factory fills every non-nullable column through
 * those same setters and returns a new object that is not yet attached to any context. Two
 * self-referencing associations, original and previous, link rows of this same type to each other.
 */
namespace GabinetDB
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Wejście do etapu w ramach danego pakietu/wizyty/hospitalizacji
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visit_settlement_position")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_visit_settlement_position : EntityObject
    {
        /// <summary>
        /// Create a new nfz_visit_settlement_position object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="jgp_version">Initial value of the jgp_version property.</param>
        /// <param name="nfz_product_unit_code">Initial value of the nfz_product_unit_code property.</param>
        /// <param name="nfz_product_unit_name">Initial value of the nfz_product_unit_name property.</param>
        /// <param name="nfz_settlement_set_code">Initial value of the nfz_settlement_set_code property.</param>
        /// <param name="nfz_settlement_set_name">Initial value of the nfz_settlement_set_name property.</param>
        /// <param name="year">Initial value of the year property.</param>
        /// <param name="month">Initial value of the month property.</param>
        /// <param name="date_from">Initial value of the date_from property.</param>
        /// <param name="date_to">Initial value of the date_to property.</param>
        /// <param name="product_unit_price">Initial value of the product_unit_price property.</param>
        /// <param name="weight">Initial value of the weight property.</param>
        /// <param name="quantity_real">Initial value of the quantity_real property.</param>
        /// <param name="quantity">Initial value of the quantity property.</param>
        /// <param name="points_sum">Initial value of the points_sum property.</param>
        /// <param name="version">Initial value of the version property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="export">Initial value of the export property.</param>
        /// <param name="env_care">Initial value of the env_care property.</param>
        /// <param name="barthel">Initial value of the barthel property.</param>
        /// <param name="classified_env_care">Initial value of the classified_env_care property.</param>
        /// <param name="force_update">Initial value of the force_update property.</param>
        /// <param name="send_to_nfz">Initial value of the send_to_nfz property.</param>
        /// <param name="removed">Initial value of the removed property.</param>
        public static nfz_visit_settlement_position Createnfz_visit_settlement_position(global::System.Int32 id, global::System.String jgp_version, global::System.String nfz_product_unit_code, global::System.String nfz_product_unit_name, global::System.String nfz_settlement_set_code, global::System.String nfz_settlement_set_name, global::System.Int32 year, global::System.Int32 month, global::System.DateTime date_from, global::System.DateTime date_to, global::System.Decimal product_unit_price, global::System.Decimal weight, global::System.Decimal quantity_real, global::System.Decimal quantity, global::System.Decimal points_sum, global::System.Int32 version, global::System.Boolean active, global::System.Boolean export, global::System.Boolean env_care, global::System.Int32 barthel, global::System.Boolean classified_env_care, global::System.Boolean force_update, global::System.Boolean send_to_nfz, global::System.Boolean removed)
        {
            // The object is built with the parameterless constructor, and each required column is
            // then assigned through its property setter, so every value gets the same null
            // validation and change notifications as a later edit. The eight nullable columns
            // (jgp_weight, patient_payment, cost, classified_env_care_to, barthel_survey,
            // punctuality, dilo, payment_factor_id) are not parameters and stay null. No
            // navigation reference is set here either.
            nfz_visit_settlement_position nfz_visit_settlement_position = new nfz_visit_settlement_position();
            // A fresh object already has _id equal to 0, so passing id 0 hits the early return in
            // the id setter and raises no notifications; any other value goes through the full
            // setter.
            nfz_visit_settlement_position.id = id;
            // This string and the four code and name strings after it go through setters that
            // reject null. A null argument throws ConstraintException at that assignment, and no
            // object is returned. An empty string is accepted because only null is checked.
            nfz_visit_settlement_position.jgp_version = jgp_version;
            nfz_visit_settlement_position.nfz_product_unit_code = nfz_product_unit_code;
            nfz_visit_settlement_position.nfz_product_unit_name = nfz_product_unit_name;
            nfz_visit_settlement_position.nfz_settlement_set_code = nfz_settlement_set_code;
            nfz_visit_settlement_position.nfz_settlement_set_name = nfz_settlement_set_name;
            // Year and month are stored exactly as passed. Nothing here checks their range, so a
            // month of 0 or 13 is accepted.
            nfz_visit_settlement_position.year = year;
            nfz_visit_settlement_position.month = month;
            // The two dates are never compared, so a date_to earlier than date_from is stored
            // without complaint.
            nfz_visit_settlement_position.date_from = date_from;
            nfz_visit_settlement_position.date_to = date_to;
            // The five decimal arguments are stored as given, with no sign or range check. Nothing
            // in this class derives points_sum from weight, quantity or product_unit_price; all of
            // them are independent stored values that the caller must keep consistent.
            nfz_visit_settlement_position.product_unit_price = product_unit_price;
            nfz_visit_settlement_position.weight = weight;
            nfz_visit_settlement_position.quantity_real = quantity_real;
            nfz_visit_settlement_position.quantity = quantity;
            nfz_visit_settlement_position.points_sum = points_sum;
            // version is a plain integer column. Nothing in this class increments or compares it.
            nfz_visit_settlement_position.version = version;
            // The boolean flags from here down are independent of each other. For example, removed
            // set to true does not clear active, export or send_to_nfz.
            nfz_visit_settlement_position.active = active;
            nfz_visit_settlement_position.export = export;
            nfz_visit_settlement_position.env_care = env_care;
            // barthel is an int with no range check, so any integer passed here is stored.
            nfz_visit_settlement_position.barthel = barthel;
            nfz_visit_settlement_position.classified_env_care = classified_env_care;
            nfz_visit_settlement_position.force_update = force_update;
            nfz_visit_settlement_position.send_to_nfz = send_to_nfz;
            nfz_visit_settlement_position.removed = removed;
            // The returned entity is detached. It is saved only after the caller adds it to an
            // ObjectContext and saves that context.
            return nfz_visit_settlement_position;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            // Returns the backing field directly, with no lazy load or database access.
            get
            {
                return _id;
            }
            set
            {
                // Only the key property returns early on an equal value. Entity Framework refuses
                // a key change on a tracked entity, and this check stops a same-value assignment
                // from reaching the tracker at all.
                if (_id == value) return;
                // Changing is reported before the field is written so the change tracker can still
                // read the old value for this property.
                ReportPropertyChanging("id");
                // For value types, SetValidValue returns the value unchanged; it exists so every
                // setter uses one validation path.
                _id = StructuralObject.SetValidValue(value);
                // Changed is reported after the write, and it marks the id property as modified on
                // a tracked entity.
                ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Holds the entity key. It defaults to 0 until set by the factory, by the caller, or by
        /// materialization from the database.
        /// </summary>
        private global::System.Int32 _id;
        
        /// <summary>
        /// verwersja JGPa dla generacji etapu
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String jgp_version
        {
            // Read straight from the field. The value cannot be null once set through the setter,
            // but it is null on an object created with new and never assigned.
            get
            {
                return _jgp_version;
            }
            set
            {
                // Unlike id, there is no equality check here. Assigning the same string again
                // still raises both notifications.
                ReportPropertyChanging("jgp_version");
                // The false argument marks the column as non-nullable, so a null value throws
                // ConstraintException and the field keeps its previous value. Empty strings pass.
                _jgp_version = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("jgp_version");
            }
        }
        /// <summary>
        /// Backing field for jgp_version; starts as null until the setter or materialization fills
        /// it.
        /// </summary>
        private global::System.String _jgp_version;
        
        /// <summary>
        /// Kod jednostki rozliczeniowej według &quot;jgp&quot;, lub &quot;to&quot;
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nfz_product_unit_code
        {
            get
            {
                return _nfz_product_unit_code;
            }
            set
            {
                // Same pattern as jgp_version: notifications are raised on every assignment, even
                // when the value is equal.
                ReportPropertyChanging("nfz_product_unit_code");
                // null throws ConstraintException. Nothing in this class ties this code to the
                // nfz_product_unit navigation property, so changing one does not change the other.
                _nfz_product_unit_code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nfz_product_unit_code");
            }
        }
        /// <summary>
        /// Backing field for the product unit code.
        /// </summary>
        private global::System.String _nfz_product_unit_code;
        
        /// <summary>
        /// Nazwa jednostki rozliczeniowej
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nfz_product_unit_name
        {
            get
            {
                return _nfz_product_unit_name;
            }
            set
            {
                // Non-nullable string, so null throws before the field is written.
                ReportPropertyChanging("nfz_product_unit_name");
                _nfz_product_unit_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nfz_product_unit_name");
            }
        }
        /// <summary>
        /// Backing field for the product unit name.
        /// </summary>
        private global::System.String _nfz_product_unit_name;
        
        /// <summary>
        /// Kod etapu
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nfz_settlement_set_code
        {
            get
            {
                return _nfz_settlement_set_code;
            }
            set
            {
                // This code is a stored copy. Setting nfz_settlement_set does not update it, and
                // setting it does not move the nfz_settlement_set relationship.
                ReportPropertyChanging("nfz_settlement_set_code");
                // null throws ConstraintException here, the same as the other required strings.
                _nfz_settlement_set_code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nfz_settlement_set_code");
            }
        }
        /// <summary>
        /// Backing field for the settlement set code.
        /// </summary>
        private global::System.String _nfz_settlement_set_code;
        
        /// <summary>
        /// Nazwa etapu
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nfz_settlement_set_name
        {
            get
            {
                return _nfz_settlement_set_name;
            }
            set
            {
                // Required string, with the same null rejection as the code column above.
                ReportPropertyChanging("nfz_settlement_set_name");
                _nfz_settlement_set_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nfz_settlement_set_name");
            }
        }
        /// <summary>
        /// Backing field for the settlement set name.
        /// </summary>
        private global::System.String _nfz_settlement_set_name;
        
        /// <summary>
        /// Rok wejścia etapu
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 year
        {
            get
            {
                return _year;
            }
            set
            {
                // Any int is stored as given, with no range check.
                ReportPropertyChanging("year");
                _year = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("year");
            }
        }
        /// <summary>
        /// Backing field for year; 0 until assigned.
        /// </summary>
        private global::System.Int32 _year;
        
        /// <summary>
        /// Miesiąc wejścia etapu
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 month
        {
            get
            {
                return _month;
            }
            set
            {
                // No range check, so a value outside 1 to 12 is stored as is.
                ReportPropertyChanging("month");
                _month = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("month");
            }
        }
        /// <summary>
        /// Backing field for month; 0 until assigned.
        /// </summary>
        private global::System.Int32 _month;
        
        /// <summary>
        /// Data początkowa
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_from
        {
            get
            {
                return _date_from;
            }
            set
            {
                // Non-nullable DateTime. An unassigned object holds DateTime.MinValue here, which
                // the factory always overwrites.
                ReportPropertyChanging("date_from");
                _date_from = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_from");
            }
        }
        /// <summary>
        /// Backing field for date_from.
        /// </summary>
        private global::System.DateTime _date_from;
        
        /// <summary>
        /// Data końcowa
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_to
        {
            get
            {
                return _date_to;
            }
            set
            {
                // Not checked against date_from in the setter.
                ReportPropertyChanging("date_to");
                _date_to = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_to");
            }
        }
        /// <summary>
        /// Backing field for date_to.
        /// </summary>
        private global::System.DateTime _date_to;
        
        /// <summary>
        /// Współczynnik jednostki produktu
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal product_unit_price
        {
            get
            {
                return _product_unit_price;
            }
            set
            {
                // Decimal column with no sign or scale check in this setter; any precision limit
                // comes from the database column when saved.
                ReportPropertyChanging("product_unit_price");
                _product_unit_price = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("product_unit_price");
            }
        }
        /// <summary>
        /// Backing field for product_unit_price.
        /// </summary>
        private global::System.Decimal _product_unit_price;
        
        /// <summary>
        /// Waga punktowa
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal weight
        {
            get
            {
                return _weight;
            }
            set
            {
                // weight is the required decimal. jgp_weight below is a separate nullable column,
                // and neither setter reads or writes the other.
                ReportPropertyChanging("weight");
                _weight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("weight");
            }
        }
        /// <summary>
        /// Backing field for weight.
        /// </summary>
        private global::System.Decimal _weight;
        
        /// <summary>
        /// Waga punktowa
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> jgp_weight
        {
            get
            {
                return _jgp_weight;
            }
            set
            {
                // Nullable decimal, so null is a legal value, distinct from 0.
                ReportPropertyChanging("jgp_weight");
                _jgp_weight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("jgp_weight");
            }
        }
        /// <summary>
        /// Backing field for jgp_weight; null until set, and the factory never sets it.
        /// </summary>
        private Nullable<global::System.Decimal> _jgp_weight;
        
        /// <summary>
        /// Liczba realnych użyć
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quantity_real
        {
            get
            {
                return _quantity_real;
            }
            set
            {
                // quantity_real and quantity are stored independently. For example, quantity_real
                // 3 and quantity 2 can coexist, because no setter compares them.
                ReportPropertyChanging("quantity_real");
                _quantity_real = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantity_real");
            }
        }
        /// <summary>
        /// Backing field for quantity_real.
        /// </summary>
        private global::System.Decimal _quantity_real;
        
        /// <summary>
        /// Liczba rozliczeniowych użyć
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                // Stored as given, with no link to quantity_real.
                ReportPropertyChanging("quantity");
                _quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantity");
            }
        }
        /// <summary>
        /// Backing field for quantity.
        /// </summary>
        private global::System.Decimal _quantity;
        
        /// <summary>
        /// Ilość punktów
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal points_sum
        {
            get
            {
                return _points_sum;
            }
            set
            {
                // Stored as given. This class never recomputes it from weight times quantity.
                ReportPropertyChanging("points_sum");
                _points_sum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("points_sum");
            }
        }
        /// <summary>
        /// Backing field for points_sum.
        /// </summary>
        private global::System.Decimal _points_sum;
        
        /// <summary>
        /// Dopłata pacjenta
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> patient_payment
        {
            get
            {
                return _patient_payment;
            }
            set
            {
                // Nullable. null means no value is stored, which is different from an explicit 0.
                ReportPropertyChanging("patient_payment");
                _patient_payment = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("patient_payment");
            }
        }
        /// <summary>
        /// Backing field for patient_payment; null on objects built by the factory.
        /// </summary>
        private Nullable<global::System.Decimal> _patient_payment;
        
        /// <summary>
        /// Kwota brutto
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> cost
        {
            get
            {
                return _cost;
            }
            set
            {
                // Nullable decimal, not derived from points_sum or product_unit_price anywhere in
                // this class.
                ReportPropertyChanging("cost");
                _cost = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cost");
            }
        }
        /// <summary>
        /// Backing field for cost.
        /// </summary>
        private Nullable<global::System.Decimal> _cost;
        
        /// <summary>
        /// wersja wpisu
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 version
        {
            get
            {
                return _version;
            }
            set
            {
                // Raises notifications like every other column. The class has no logic that bumps
                // the version when other properties change.
                ReportPropertyChanging("version");
                _version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
            }
        }
        /// <summary>
        /// Backing field for version.
        /// </summary>
        private global::System.Int32 _version;
        
        /// <summary>
        /// aktywny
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
                // Plain flag. Setting it has no side effect on other properties.
                ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
            }
        }
        /// <summary>
        /// Backing field for active.
        /// </summary>
        private global::System.Boolean _active;
        
        /// <summary>
        /// przeznaczony do eksportu
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean export
        {
            get
            {
                return _export;
            }
            set
            {
                // Plain flag with no side effects in this class.
                ReportPropertyChanging("export");
                _export = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("export");
            }
        }
        /// <summary>
        /// Backing field for export.
        /// </summary>
        private global::System.Boolean _export;
        
        /// <summary>
        /// Całoddobowa opieka paliatywna i hospicyjna
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean env_care
        {
            get
            {
                return _env_care;
            }
            set
            {
                // Plain flag. It is not linked to classified_env_care in the setters.
                ReportPropertyChanging("env_care");
                _env_care = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("env_care");
            }
        }
        /// <summary>
        /// Backing field for env_care.
        /// </summary>
        private global::System.Boolean _env_care;
        
        /// <summary>
        /// stan zdrowia w skali Barthel
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 barthel
        {
            get
            {
                return _barthel;
            }
            set
            {
                // Non-nullable int, so 0 is the value on an unassigned object. No range check is
                // applied.
                ReportPropertyChanging("barthel");
                _barthel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("barthel");
            }
        }
        /// <summary>
        /// Backing field for barthel.
        /// </summary>
        private global::System.Int32 _barthel;
        
        /// <summary>
        /// Skategoryzowane świadczenie opieki długoterminowej zgodnie z rozporządzeniem
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean classified_env_care
        {
            get
            {
                return _classified_env_care;
            }
            set
            {
                // Independent of classified_env_care_to: setting this flag neither requires nor
                // fills the end date.
                ReportPropertyChanging("classified_env_care");
                _classified_env_care = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("classified_env_care");
            }
        }
        /// <summary>
        /// Backing field for classified_env_care.
        /// </summary>
        private global::System.Boolean _classified_env_care;
        
        /// <summary>
        /// Data końcowa sklasyfikowanego świadczenia opieki długoterminowej (patrz flaga classified_env_care)
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> classified_env_care_to
        {
            get
            {
                return _classified_env_care_to;
            }
            set
            {
                // Nullable DateTime, so null is allowed even when classified_env_care is true,
                // since no setter enforces the pairing.
                ReportPropertyChanging("classified_env_care_to");
                _classified_env_care_to = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("classified_env_care_to");
            }
        }
        /// <summary>
        /// Backing field for classified_env_care_to.
        /// </summary>
        private Nullable<global::System.DateTime> _classified_env_care_to;
        
        /// <summary>
        /// Dane ankiety modyfikującej stan zdrowia (stan ze sklasyfikowanego wejścia zostaje aktualny na okres od otrzymania ankiety do daty końcowej klasyfikacji świadczenia opieki) (patrz flagi classified_env_care oraz classified_env_care_to)
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String barthel_survey
        {
            get
            {
                return _barthel_survey;
            }
            set
            {
                ReportPropertyChanging("barthel_survey");
                // The true argument makes this string nullable, so null is stored without an
                // exception, unlike the required code and name strings.
                _barthel_survey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("barthel_survey");
            }
        }
        /// <summary>
        /// Backing field for barthel_survey; null until set.
        /// </summary>
        private global::System.String _barthel_survey;
        
        /// <summary>
        /// Wymuszenie na generatorze świadczeń modyfikacji tego wejścia do etapu oraz ew. dodatkowych etapów, tarcz i bloków.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean force_update
        {
            get
            {
                return _force_update;
            }
            set
            {
                // Plain flag. Nothing in this class clears it after use.
                ReportPropertyChanging("force_update");
                _force_update = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("force_update");
            }
        }
        /// <summary>
        /// Backing field for force_update.
        /// </summary>
        private global::System.Boolean _force_update;
        
        /// <summary>
        /// Przygotowane do wysyłania do NFZ
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean send_to_nfz
        {
            get
            {
                return _send_to_nfz;
            }
            set
            {
                // Independent of export and active in the setters.
                ReportPropertyChanging("send_to_nfz");
                _send_to_nfz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("send_to_nfz");
            }
        }
        /// <summary>
        /// Backing field for send_to_nfz.
        /// </summary>
        private global::System.Boolean _send_to_nfz;
        
        /// <summary>
        /// Usunięty
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean removed
        {
            get
            {
                return _removed;
            }
            set
            {
                // Only a flag. Setting it does not delete the row; removing the entity from the
                // context is a separate ObjectContext call.
                ReportPropertyChanging("removed");
                _removed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removed");
            }
        }
        /// <summary>
        /// Backing field for removed.
        /// </summary>
        private global::System.Boolean _removed;
        
        /// <summary>
        /// Flaga punktualności - nadaje punkty procentowej/złotówkowej premii
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> punctuality
        {
            get
            {
                return _punctuality;
            }
            set
            {
                // Nullable bool, so it has three states: true, false and null. Null is the default
                // on factory-built objects.
                ReportPropertyChanging("punctuality");
                _punctuality = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("punctuality");
            }
        }
        /// <summary>
        /// Backing field for punctuality.
        /// </summary>
        private Nullable<global::System.Boolean> _punctuality;
        
        /// <summary>
        /// Dane dotyczące zakresu i warunków udzielania świadczenia (patrz punkt A.6 załącznika nr 6 do zarządzenia nr 75/2013).
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String dilo
        {
            get
            {
                return _dilo;
            }
            set
            {
                ReportPropertyChanging("dilo");
                // Nullable string (the argument is true), so null is accepted.
                _dilo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dilo");
            }
        }
        /// <summary>
        /// Backing field for dilo.
        /// </summary>
        private global::System.String _dilo;
        
        /// <summary>
        /// Id współczynnika przeliczeniowego
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> payment_factor_id
        {
            get
            {
                return _payment_factor_id;
            }
            set
            {
                // A bare nullable id. No navigation property for it exists in this class, so the
                // referenced row has to be looked up separately.
                ReportPropertyChanging("payment_factor_id");
                _payment_factor_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("payment_factor_id");
            }
        }
        /// <summary>
        /// Backing field for payment_factor_id; null until set.
        /// </summary>
        private Nullable<global::System.Int32> _payment_factor_id;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_product_unit")]
        public nfz_product_unit nfz_product_unit
        {
            get
            {
                // Fetches the EntityReference for this association and role and returns its Value.
                // The result is null when no related nfz_product_unit is present in the reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_product_unit").Value;
            }
            // Assigning through Value changes the relationship in the RelationshipManager.
            // Assigning null removes the current link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_product_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_product_unit> nfz_product_unitReference
        {
            get
            {
                // Returns the reference object itself rather than its Value, so a caller can call
                // Load on it or read its EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_product_unit");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays as it was. A
                // non-null one is passed to InitializeRelatedReference, which is how a
                // deserialized reference is attached back to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_product_unit", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_settlement_set")]
        public nfz_settlement_set nfz_settlement_set
        {
            get
            {
                // The same lookup as nfz_product_unit, but keyed by the settlement set
                // association; the result is null when nothing is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_settlement_set").Value;
            }
            // This relationship is separate from the nfz_settlement_set_code and
            // nfz_settlement_set_name columns, which this setter leaves untouched.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_settlement_set").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_settlement_set> nfz_settlement_setReference
        {
            get
            {
                // Exposes the EntityReference for explicit loading or key inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_settlement_set");
            }
            set
            {
                // Null is skipped, the same as for the other reference properties.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_settlement_set", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit")]
        public nfz_visit nfz_visit
        {
            get
            {
                // Reads the related nfz_visit through the visit association; the result is null if
                // none is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit").Value;
            }
            // Assigning null here removes the link to the visit. Assigning an entity replaces it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visit> nfz_visitReference
        {
            get
            {
                // Returns the EntityReference for the visit relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit");
            }
            set
            {
                // A null assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_contract", "nfz_contract")]
        public nfz_contract nfz_contract
        {
            get
            {
                // Reads the related nfz_contract through its association; the result is null if
                // none is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract", "nfz_contract").Value;
            }
            // Writes through the reference's Value, so it replaces or clears the contract link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract", "nfz_contract").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract> nfz_contractReference
        {
            get
            {
                // Returns the contract EntityReference for Load or EntityKey access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract", "nfz_contract");
            }
            set
            {
                // Null is skipped; non-null goes to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract", "nfz_contract", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_packages", "nfz_packages")]
        public nfz_packages nfz_packages
        {
            get
            {
                // Reads the related nfz_packages entity; the result is null if none is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_visit_settlement_position_nfz_packages", "nfz_packages").Value;
            }
            // Replaces or clears the packages link through Value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_visit_settlement_position_nfz_packages", "nfz_packages").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_packages> nfz_packagesReference
        {
            get
            {
                // Returns the packages EntityReference itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_visit_settlement_position_nfz_packages", "nfz_packages");
            }
            set
            {
                // A null assignment leaves the relationship unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_packages>("gabonetModel.FK_nfz_visit_settlement_position_nfz_packages", "nfz_packages", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_settlement_type", "settlement_type")]
        public settlement_type settlement_type
        {
            get
            {
                // Reads the related settlement_type; the result is null if none is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<settlement_type>("gabonetModel.FK_nfz_visit_settlement_position_settlement_type", "settlement_type").Value;
            }
            // Replaces or clears the settlement_type link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<settlement_type>("gabonetModel.FK_nfz_visit_settlement_position_settlement_type", "settlement_type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<settlement_type> settlement_typeReference
        {
            get
            {
                // Returns the settlement_type EntityReference itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<settlement_type>("gabonetModel.FK_nfz_visit_settlement_position_settlement_type", "settlement_type");
            }
            set
            {
                // A null assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<settlement_type>("gabonetModel.FK_nfz_visit_settlement_position_settlement_type", "settlement_type", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_contract_plan_position")]
        public nfz_contract_plan_position nfz_contract_plan_position
        {
            get
            {
                // Reads the related nfz_contract_plan_position; the result is null when none is
                // present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_contract_plan_position").Value;
            }
            // Replaces or clears the plan position link through Value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_contract_plan_position").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract_plan_position> nfz_contract_plan_positionReference
        {
            get
            {
                // Returns the plan position EntityReference for explicit loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_contract_plan_position");
            }
            set
            {
                // Null is skipped; non-null is initialized into the RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_plan_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_contract_plan_position", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_patient_entitlements", "patient_entitlements")]
        public patient_entitlements patient_entitlements
        {
            get
            {
                // Reads the related patient_entitlements entity; the result is null if none is
                // present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_entitlements>("gabonetModel.FK_nfz_visit_settlement_position_patient_entitlements", "patient_entitlements").Value;
            }
            // Replaces or clears the entitlements link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_entitlements>("gabonetModel.FK_nfz_visit_settlement_position_patient_entitlements", "patient_entitlements").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patient_entitlements> patient_entitlementsReference
        {
            get
            {
                // Returns the entitlements EntityReference itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_entitlements>("gabonetModel.FK_nfz_visit_settlement_position_patient_entitlements", "patient_entitlements");
            }
            set
            {
                // A null assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patient_entitlements>("gabonetModel.FK_nfz_visit_settlement_position_patient_entitlements", "patient_entitlements", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position_confirmation")]
        public EntityCollection<nfz_visit_settlement_position_confirmation> nfz_visit_settlement_position_confirmation
        {
            get
            {
                // Returns the EntityCollection of confirmation rows linked to this position. It
                // holds only those already loaded or attached, and adding to it sets the other end
                // of the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position_confirmation>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position_confirmation");
            }
            // The setter never replaces the collection object returned by the getter; it only
            // initializes the relationship from the given collection.
            set
            {
                // A null assignment is skipped, so the collection can never be set to null through
                // this property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position_confirmation>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position_confirmation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position1")]
        public EntityCollection<nfz_visit_settlement_position> nfz_visit_settlement_position1
        {
            // Holds the rows whose original is this row. This is the many side of the same
            // association that nfz_visit_settlement_position_original reads from the other side.
            get
            {
                // Role names are unique only within one association, so the association name is
                // what separates this collection from nfz_visit_settlement_position11, which uses
                // the same role name. For example, if row A's original is row B, then A appears in
                // B.nfz_visit_settlement_position1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position1");
            }
            set
            {
                // Null is ignored, so the collection cannot be cleared by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position")]
        public nfz_visit_settlement_position nfz_visit_settlement_position_original
        {
            get
            {
                // Reads the row that this row points to as its original, through the same
                // association as nfz_visit_settlement_position1 but the opposite role. The result
                // is null when no original is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position").Value;
            }
            // Setting this moves the row between the nfz_visit_settlement_position1 collections of
            // its old and new original.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visit_settlement_position> nfz_visit_settlement_position_originalReference
        {
            get
            {
                // Returns the EntityReference for the original link, for Load or EntityKey access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position");
            }
            set
            {
                // A null assignment leaves the original link as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position1")]
        public EntityCollection<nfz_visit_settlement_position> nfz_visit_settlement_position11
        {
            // Holds the rows whose previous is this row. For example, in a chain P1, P2, P3 where
            // P3.previous is P2 and P2.previous is P1, P1.nfz_visit_settlement_position11 contains
            // P2 and P2's contains P3.
            get
            {
                // This uses the previous association, not the original one, even though the role
                // name matches that of nfz_visit_settlement_position1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position1");
            }
            set
            {
                // Null is skipped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position")]
        public nfz_visit_settlement_position nfz_visit_settlement_position_previous
        {
            get
            {
                // Reads the row this one points to as previous; the result is null for the first
                // row in a chain, or when the reference is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position").Value;
            }
            // Assigning a row here also places this row in that row's
            // nfz_visit_settlement_position11 collection. Nothing here prevents a row from being
            // set as its own previous.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visit_settlement_position> nfz_visit_settlement_position_previousReference
        {
            get
            {
                // Returns the EntityReference for the previous link itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position");
            }
            set
            {
                // A null assignment leaves the previous link unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_position", "nfz_visit_settlement_position_survey")]
        public EntityCollection<nfz_visit_settlement_position_survey> nfz_visit_settlement_position_survey
        {
            get
            {
                // Returns the EntityCollection of survey rows linked to this position; only rows
                // already loaded or attached are present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position_survey>("gabonetModel.FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_position", "nfz_visit_settlement_position_survey");
            }
            // Like every collection setter above, it only initializes the relationship and never
            // swaps out the collection object.
            set
            {
                // A null assignment is ignored, so the survey collection cannot be cleared by
                // assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position_survey>("gabonetModel.FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_position", "nfz_visit_settlement_position_survey", value);
                }
            }
        }

        #endregion

    }
}
