namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="license_requests")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class license_requests : EntityObject
    {
        public static license_requests Createlicense_requests(int id, int staffId, string name, string surname, byte[] timestamp) { license_requests o = new license_requests(); o.id = id; o.staffId = staffId; o.name = name; o.surname = surname; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int staffId { get { return _staffId; } set { ReportPropertyChanging("staffId"); _staffId = StructuralObject.SetValidValue(value); ReportPropertyChanged("staffId"); } }
        private int _staffId;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string surname { get { return _surname; } set { ReportPropertyChanging("surname"); _surname = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("surname"); } }
        private string _surname;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string cdKey { get { return _cdKey; } set { ReportPropertyChanging("cdKey"); _cdKey = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("cdKey"); } }
        private string _cdKey;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string country { get { return _country; } set { ReportPropertyChanging("country"); _country = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("country"); } }
        private string _country;

        [EdmScalarPropertyAttribute()]
        public string email { get { return _email; } set { ReportPropertyChanging("email"); _email = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("email"); } }
        private string _email;

        [EdmScalarPropertyAttribute()]
        public string houseNr { get { return _houseNr; } set { ReportPropertyChanging("houseNr"); _houseNr = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("houseNr"); } }
        private string _houseNr;

        [EdmScalarPropertyAttribute()]
        public string phone { get { return _phone; } set { ReportPropertyChanging("phone"); _phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("phone"); } }
        private string _phone;

        [EdmScalarPropertyAttribute()]
        public string postalCode { get { return _postalCode; } set { ReportPropertyChanging("postalCode"); _postalCode = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("postalCode"); } }
        private string _postalCode;

        [EdmScalarPropertyAttribute()]
        public string street { get { return _street; } set { ReportPropertyChanging("street"); _street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("street"); } }
        private string _street;

    }
}
