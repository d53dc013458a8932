namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="online_synch_timestamps")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class online_synch_timestamps : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public string table_name { get { return _table_name; } set { ReportPropertyChanging("table_name"); _table_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("table_name"); } }
        private string _table_name;

        [EdmScalarPropertyAttribute()]
        public int? cell_idx { get { return _cell_idx; } set { ReportPropertyChanging("cell_idx"); _cell_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("cell_idx"); } }
        private int? _cell_idx;

        [EdmScalarPropertyAttribute()]
        public int? institute_idx { get { return _institute_idx; } set { ReportPropertyChanging("institute_idx"); _institute_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("institute_idx"); } }
        private int? _institute_idx;
    }
}
