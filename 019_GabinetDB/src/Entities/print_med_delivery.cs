namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_med_delivery")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_med_delivery : EntityObject
    {
        public static print_med_delivery Createprint_med_delivery(int print_med_delivery_id, string print_code, DateTime date, bool active, bool isMonthly) { print_med_delivery o = new print_med_delivery(); o.print_med_delivery_id = print_med_delivery_id; o.print_code = print_code; o.date = date; o.active = active; o.isMonthly = isMonthly; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_med_delivery_id { get { return _print_med_delivery_id; } set { if (_print_med_delivery_id == value) return; ReportPropertyChanging("print_med_delivery_id"); _print_med_delivery_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_med_delivery_id"); } }
        private int _print_med_delivery_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string print_code { get { return _print_code; } set { ReportPropertyChanging("print_code"); _print_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("print_code"); } }
        private string _print_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value); ReportPropertyChanged("date"); } }
        private DateTime _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool isMonthly { get { return _isMonthly; } set { ReportPropertyChanging("isMonthly"); _isMonthly = StructuralObject.SetValidValue(value); ReportPropertyChanged("isMonthly"); } }
        private bool _isMonthly;

        [EdmScalarPropertyAttribute()]
        public string additional_info { get { return _additional_info; } set { ReportPropertyChanging("additional_info"); _additional_info = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("additional_info"); } }
        private string _additional_info;

        [EdmScalarPropertyAttribute()]
        public string far_distance { get { return _far_distance; } set { ReportPropertyChanging("far_distance"); _far_distance = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_distance"); } }
        private string _far_distance;

        [EdmScalarPropertyAttribute()]
        public string far_left_axis { get { return _far_left_axis; } set { ReportPropertyChanging("far_left_axis"); _far_left_axis = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_left_axis"); } }
        private string _far_left_axis;

        [EdmScalarPropertyAttribute()]
        public string far_left_cylinder { get { return _far_left_cylinder; } set { ReportPropertyChanging("far_left_cylinder"); _far_left_cylinder = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_left_cylinder"); } }
        private string _far_left_cylinder;

        [EdmScalarPropertyAttribute()]
        public string far_left_prism { get { return _far_left_prism; } set { ReportPropertyChanging("far_left_prism"); _far_left_prism = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_left_prism"); } }
        private string _far_left_prism;

        [EdmScalarPropertyAttribute()]
        public string far_left_sphere { get { return _far_left_sphere; } set { ReportPropertyChanging("far_left_sphere"); _far_left_sphere = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_left_sphere"); } }
        private string _far_left_sphere;

        [EdmScalarPropertyAttribute()]
        public string far_right_axis { get { return _far_right_axis; } set { ReportPropertyChanging("far_right_axis"); _far_right_axis = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_right_axis"); } }
        private string _far_right_axis;

        [EdmScalarPropertyAttribute()]
        public string far_right_cylinder { get { return _far_right_cylinder; } set { ReportPropertyChanging("far_right_cylinder"); _far_right_cylinder = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_right_cylinder"); } }
        private string _far_right_cylinder;

        [EdmScalarPropertyAttribute()]
        public string far_right_prism { get { return _far_right_prism; } set { ReportPropertyChanging("far_right_prism"); _far_right_prism = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_right_prism"); } }
        private string _far_right_prism;

        [EdmScalarPropertyAttribute()]
        public string far_right_sphere { get { return _far_right_sphere; } set { ReportPropertyChanging("far_right_sphere"); _far_right_sphere = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("far_right_sphere"); } }
        private string _far_right_sphere;

        [EdmScalarPropertyAttribute()]
        public string idc10 { get { return _idc10; } set { ReportPropertyChanging("idc10"); _idc10 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("idc10"); } }
        private string _idc10;

        [EdmScalarPropertyAttribute()]
        public bool? is_both { get { return _is_both; } set { ReportPropertyChanging("is_both"); _is_both = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_both"); } }
        private bool? _is_both;

        [EdmScalarPropertyAttribute()]
        public bool? is_left { get { return _is_left; } set { ReportPropertyChanging("is_left"); _is_left = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_left"); } }
        private bool? _is_left;

        [EdmScalarPropertyAttribute()]
        public bool? is_permament { get { return _is_permament; } set { ReportPropertyChanging("is_permament"); _is_permament = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_permament"); } }
        private bool? _is_permament;

        [EdmScalarPropertyAttribute()]
        public bool? is_right { get { return _is_right; } set { ReportPropertyChanging("is_right"); _is_right = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_right"); } }
        private bool? _is_right;

        [EdmScalarPropertyAttribute()]
        public int? month { get { return _month; } set { ReportPropertyChanging("month"); _month = StructuralObject.SetValidValue(value); ReportPropertyChanged("month"); } }
        private int? _month;

        [EdmScalarPropertyAttribute()]
        public int? month2 { get { return _month2; } set { ReportPropertyChanging("month2"); _month2 = StructuralObject.SetValidValue(value); ReportPropertyChanged("month2"); } }
        private int? _month2;

        [EdmScalarPropertyAttribute()]
        public int? month3 { get { return _month3; } set { ReportPropertyChanging("month3"); _month3 = StructuralObject.SetValidValue(value); ReportPropertyChanged("month3"); } }
        private int? _month3;

        [EdmScalarPropertyAttribute()]
        public string near_distance { get { return _near_distance; } set { ReportPropertyChanging("near_distance"); _near_distance = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_distance"); } }
        private string _near_distance;

        [EdmScalarPropertyAttribute()]
        public string near_left_axis { get { return _near_left_axis; } set { ReportPropertyChanging("near_left_axis"); _near_left_axis = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_left_axis"); } }
        private string _near_left_axis;

        [EdmScalarPropertyAttribute()]
        public string near_left_cylinder { get { return _near_left_cylinder; } set { ReportPropertyChanging("near_left_cylinder"); _near_left_cylinder = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_left_cylinder"); } }
        private string _near_left_cylinder;

        [EdmScalarPropertyAttribute()]
        public string near_left_prism { get { return _near_left_prism; } set { ReportPropertyChanging("near_left_prism"); _near_left_prism = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_left_prism"); } }
        private string _near_left_prism;

        [EdmScalarPropertyAttribute()]
        public string near_left_sphere { get { return _near_left_sphere; } set { ReportPropertyChanging("near_left_sphere"); _near_left_sphere = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_left_sphere"); } }
        private string _near_left_sphere;

        [EdmScalarPropertyAttribute()]
        public string near_right_axis { get { return _near_right_axis; } set { ReportPropertyChanging("near_right_axis"); _near_right_axis = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_right_axis"); } }
        private string _near_right_axis;

        [EdmScalarPropertyAttribute()]
        public string near_right_cylinder { get { return _near_right_cylinder; } set { ReportPropertyChanging("near_right_cylinder"); _near_right_cylinder = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_right_cylinder"); } }
        private string _near_right_cylinder;

        [EdmScalarPropertyAttribute()]
        public string near_right_prism { get { return _near_right_prism; } set { ReportPropertyChanging("near_right_prism"); _near_right_prism = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_right_prism"); } }
        private string _near_right_prism;

        [EdmScalarPropertyAttribute()]
        public string near_right_sphere { get { return _near_right_sphere; } set { ReportPropertyChanging("near_right_sphere"); _near_right_sphere = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("near_right_sphere"); } }
        private string _near_right_sphere;

        [EdmScalarPropertyAttribute()]
        public string orto_code { get { return _orto_code; } set { ReportPropertyChanging("orto_code"); _orto_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("orto_code"); } }
        private string _orto_code;

        [EdmScalarPropertyAttribute()]
        public string orto_name { get { return _orto_name; } set { ReportPropertyChanging("orto_name"); _orto_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("orto_name"); } }
        private string _orto_name;

        [EdmScalarPropertyAttribute()]
        public string orto_number { get { return _orto_number; } set { ReportPropertyChanging("orto_number"); _orto_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("orto_number"); } }
        private string _orto_number;

        [EdmScalarPropertyAttribute()]
        public string patient_birth_date { get { return _patient_birth_date; } set { ReportPropertyChanging("patient_birth_date"); _patient_birth_date = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_birth_date"); } }
        private string _patient_birth_date;

        [EdmScalarPropertyAttribute()]
        public string patient_city { get { return _patient_city; } set { ReportPropertyChanging("patient_city"); _patient_city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_city"); } }
        private string _patient_city;

        [EdmScalarPropertyAttribute()]
        public string patient_doc_kind { get { return _patient_doc_kind; } set { ReportPropertyChanging("patient_doc_kind"); _patient_doc_kind = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_doc_kind"); } }
        private string _patient_doc_kind;

        [EdmScalarPropertyAttribute()]
        public string patient_doc_number { get { return _patient_doc_number; } set { ReportPropertyChanging("patient_doc_number"); _patient_doc_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_doc_number"); } }
        private string _patient_doc_number;

        [EdmScalarPropertyAttribute()]
        public string patient_first_name { get { return _patient_first_name; } set { ReportPropertyChanging("patient_first_name"); _patient_first_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_first_name"); } }
        private string _patient_first_name;

        [EdmScalarPropertyAttribute()]
        public string patient_flat { get { return _patient_flat; } set { ReportPropertyChanging("patient_flat"); _patient_flat = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_flat"); } }
        private string _patient_flat;

        [EdmScalarPropertyAttribute()]
        public string patient_house { get { return _patient_house; } set { ReportPropertyChanging("patient_house"); _patient_house = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_house"); } }
        private string _patient_house;

        [EdmScalarPropertyAttribute()]
        public string patient_pesel { get { return _patient_pesel; } set { ReportPropertyChanging("patient_pesel"); _patient_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_pesel"); } }
        private string _patient_pesel;

        [EdmScalarPropertyAttribute()]
        public string patient_street { get { return _patient_street; } set { ReportPropertyChanging("patient_street"); _patient_street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_street"); } }
        private string _patient_street;

        [EdmScalarPropertyAttribute()]
        public string patient_surname { get { return _patient_surname; } set { ReportPropertyChanging("patient_surname"); _patient_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_surname"); } }
        private string _patient_surname;

        [EdmScalarPropertyAttribute()]
        public string patient_transcode { get { return _patient_transcode; } set { ReportPropertyChanging("patient_transcode"); _patient_transcode = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_transcode"); } }
        private string _patient_transcode;

        [EdmScalarPropertyAttribute()]
        public string unti { get { return _unti; } set { ReportPropertyChanging("unti"); _unti = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unti"); } }
        private string _unti;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_med_delivery_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_med_delivery_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_med_delivery_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_med_delivery_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_med_delivery_visits", "visits", value); } }
    }
}
