namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="custom_referral")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class custom_referral : EntityObject
    {
        public static custom_referral Createcustom_referral(int id, bool active, DateTime added_date, DateTime changed_date, bool is_public, int referral_type) { custom_referral o = new custom_referral(); o.id = id; o.active = active; o.added_date = added_date; o.changed_date = changed_date; o.is_public = is_public; o.referral_type = referral_type; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime added_date { get { return _added_date; } set { ReportPropertyChanging("added_date"); _added_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("added_date"); } }
        private DateTime _added_date;

        [EdmScalarPropertyAttribute()]
        public string additional_information { get { return _additional_information; } set { ReportPropertyChanging("additional_information"); _additional_information = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("additional_information"); } }
        private string _additional_information;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime changed_date { get { return _changed_date; } set { ReportPropertyChanging("changed_date"); _changed_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("changed_date"); } }
        private DateTime _changed_date;

        [EdmScalarPropertyAttribute()]
        public string disease { get { return _disease; } set { ReportPropertyChanging("disease"); _disease = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("disease"); } }
        private string _disease;

        [EdmScalarPropertyAttribute()]
        public string footer_on_print { get { return _footer_on_print; } set { ReportPropertyChanging("footer_on_print"); _footer_on_print = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("footer_on_print"); } }
        private string _footer_on_print;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_public { get { return _is_public; } set { ReportPropertyChanging("is_public"); _is_public = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_public"); } }
        private bool _is_public;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string name_entity { get { return _name_entity; } set { ReportPropertyChanging("name_entity"); _name_entity = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name_entity"); } }
        private string _name_entity;

        [EdmScalarPropertyAttribute()]
        public string phone_number { get { return _phone_number; } set { ReportPropertyChanging("phone_number"); _phone_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("phone_number"); } }
        private string _phone_number;

        [EdmScalarPropertyAttribute()]
        public string purpose_of_consultation { get { return _purpose_of_consultation; } set { ReportPropertyChanging("purpose_of_consultation"); _purpose_of_consultation = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("purpose_of_consultation"); } }
        private string _purpose_of_consultation;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int referral_type { get { return _referral_type; } set { ReportPropertyChanging("referral_type"); _referral_type = StructuralObject.SetValidValue(value); ReportPropertyChanged("referral_type"); } }
        private int _referral_type;

        [EdmScalarPropertyAttribute()]
        public int? spetialist_referral_type { get { return _spetialist_referral_type; } set { ReportPropertyChanging("spetialist_referral_type"); _spetialist_referral_type = StructuralObject.SetValidValue(value); ReportPropertyChanged("spetialist_referral_type"); } }
        private int? _spetialist_referral_type;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_custom_referral_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_custom_referral_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_custom_referral_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_custom_referral_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_custom_referral_staff", "staff", value); } }
    }
}
