namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="other_institution")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class other_institution : EntityObject
    {
        public static other_institution Createother_institution(int id, int type, string name, string name_full, bool active, string nip, string name_short, string med_type, string regon, string res_code_part1, string res_code_part2, string res_code_part3, string phone, string email, string www, bool is_visible) { other_institution o = new other_institution(); o.id = id; o.type = type; o.name = name; o.name_full = name_full; o.active = active; o.nip = nip; o.name_short = name_short; o.med_type = med_type; o.regon = regon; o.res_code_part1 = res_code_part1; o.res_code_part2 = res_code_part2; o.res_code_part3 = res_code_part3; o.phone = phone; o.email = email; o.www = www; o.is_visible = is_visible; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int type { get { return _type; } set { ReportPropertyChanging("type"); _type = StructuralObject.SetValidValue(value); ReportPropertyChanged("type"); } }
        private int _type;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name_full { get { return _name_full; } set { ReportPropertyChanging("name_full"); _name_full = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name_full"); } }
        private string _name_full;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string nip { get { return _nip; } set { ReportPropertyChanging("nip"); _nip = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("nip"); } }
        private string _nip;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name_short { get { return _name_short; } set { ReportPropertyChanging("name_short"); _name_short = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name_short"); } }
        private string _name_short;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string med_type { get { return _med_type; } set { ReportPropertyChanging("med_type"); _med_type = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("med_type"); } }
        private string _med_type;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string regon { get { return _regon; } set { ReportPropertyChanging("regon"); _regon = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("regon"); } }
        private string _regon;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string res_code_part1 { get { return _res_code_part1; } set { ReportPropertyChanging("res_code_part1"); _res_code_part1 = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("res_code_part1"); } }
        private string _res_code_part1;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string res_code_part2 { get { return _res_code_part2; } set { ReportPropertyChanging("res_code_part2"); _res_code_part2 = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("res_code_part2"); } }
        private string _res_code_part2;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string res_code_part3 { get { return _res_code_part3; } set { ReportPropertyChanging("res_code_part3"); _res_code_part3 = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("res_code_part3"); } }
        private string _res_code_part3;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string phone { get { return _phone; } set { ReportPropertyChanging("phone"); _phone = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("phone"); } }
        private string _phone;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string email { get { return _email; } set { ReportPropertyChanging("email"); _email = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("email"); } }
        private string _email;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string www { get { return _www; } set { ReportPropertyChanging("www"); _www = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("www"); } }
        private string _www;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_visible { get { return _is_visible; } set { ReportPropertyChanging("is_visible"); _is_visible = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_visible"); } }
        private bool _is_visible;

    }
}
