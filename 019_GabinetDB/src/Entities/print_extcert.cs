namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_extcert")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_extcert : EntityObject
    {
        public static print_extcert Createprint_extcert(int print_extcert_id, string print_code, DateTime date, bool active) { print_extcert o = new print_extcert(); o.print_extcert_id = print_extcert_id; o.print_code = print_code; o.date = date; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_extcert_id { get { return _print_extcert_id; } set { if (_print_extcert_id == value) return; ReportPropertyChanging("print_extcert_id"); _print_extcert_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_extcert_id"); } }
        private int _print_extcert_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string print_code { get { return _print_code; } set { ReportPropertyChanging("print_code"); _print_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("print_code"); } }
        private string _print_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value); ReportPropertyChanged("date"); } }
        private DateTime _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string dct_stamp { get { return _dct_stamp; } set { ReportPropertyChanging("dct_stamp"); _dct_stamp = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_stamp"); } }
        private string _dct_stamp;

        [EdmScalarPropertyAttribute()]
        public string icd { get { return _icd; } set { ReportPropertyChanging("icd"); _icd = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd"); } }
        private string _icd;

        [EdmScalarPropertyAttribute()]
        public string pt_addictions { get { return _pt_addictions; } set { ReportPropertyChanging("pt_addictions"); _pt_addictions = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_addictions"); } }
        private string _pt_addictions;

        [EdmScalarPropertyAttribute()]
        public string pt_address { get { return _pt_address; } set { ReportPropertyChanging("pt_address"); _pt_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_address"); } }
        private string _pt_address;

        [EdmScalarPropertyAttribute()]
        public string pt_allergies { get { return _pt_allergies; } set { ReportPropertyChanging("pt_allergies"); _pt_allergies = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_allergies"); } }
        private string _pt_allergies;

        [EdmScalarPropertyAttribute()]
        public string pt_carrier { get { return _pt_carrier; } set { ReportPropertyChanging("pt_carrier"); _pt_carrier = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_carrier"); } }
        private string _pt_carrier;

        [EdmScalarPropertyAttribute()]
        public string pt_meds { get { return _pt_meds; } set { ReportPropertyChanging("pt_meds"); _pt_meds = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_meds"); } }
        private string _pt_meds;

        [EdmScalarPropertyAttribute()]
        public string pt_name { get { return _pt_name; } set { ReportPropertyChanging("pt_name"); _pt_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_name"); } }
        private string _pt_name;

        [EdmScalarPropertyAttribute()]
        public string pt_notes { get { return _pt_notes; } set { ReportPropertyChanging("pt_notes"); _pt_notes = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_notes"); } }
        private string _pt_notes;

        [EdmScalarPropertyAttribute()]
        public string pt_pesel { get { return _pt_pesel; } set { ReportPropertyChanging("pt_pesel"); _pt_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_pesel"); } }
        private string _pt_pesel;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_extcert_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_extcert_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_extcert_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_extcert_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_extcert_visits", "visits", value); } }
    }
}
