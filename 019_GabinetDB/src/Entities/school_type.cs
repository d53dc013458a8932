namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="school_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class school_type : EntityObject
    {
        public static school_type Createschool_type(int school_type_id) { school_type o = new school_type(); o.school_type_id = school_type_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int school_type_id { get { return _school_type_id; } set { if (_school_type_id == value) return; ReportPropertyChanging("school_type_id"); _school_type_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("school_type_id"); } }
        private int _school_type_id;

    }
}
