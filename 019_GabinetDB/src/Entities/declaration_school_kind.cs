namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="declaration_school_kind")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class declaration_school_kind : EntityObject
    {
        public static declaration_school_kind Createdeclaration_school_kind(int declaration_school_kind_id) { declaration_school_kind o = new declaration_school_kind(); o.declaration_school_kind_id = declaration_school_kind_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int declaration_school_kind_id { get { return _declaration_school_kind_id; } set { if (_declaration_school_kind_id == value) return; ReportPropertyChanging("declaration_school_kind_id"); _declaration_school_kind_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("declaration_school_kind_id"); } }
        private int _declaration_school_kind_id;

    }
}
