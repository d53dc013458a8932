namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="marital_status")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class marital_status : EntityObject
    {
        public static marital_status Createmarital_status(short marital_status_id, bool active) { marital_status o = new marital_status(); o.marital_status_id = marital_status_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public short marital_status_id { get { return _marital_status_id; } set { if (_marital_status_id == value) return; ReportPropertyChanging("marital_status_id"); _marital_status_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("marital_status_id"); } }
        private short _marital_status_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

    }
}
