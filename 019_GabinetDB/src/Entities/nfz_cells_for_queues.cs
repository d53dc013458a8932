namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_cells_for_queues")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_cells_for_queues : EntityObject
    {
        public static nfz_cells_for_queues Createnfz_cells_for_queues(int id, bool need_list) { nfz_cells_for_queues o = new nfz_cells_for_queues(); o.id = id; o.need_list = need_list; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public string cell_spec_code { get { return _cell_spec_code; } set { ReportPropertyChanging("cell_spec_code"); _cell_spec_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("cell_spec_code"); } }
        private string _cell_spec_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool need_list { get { return _need_list; } set { ReportPropertyChanging("need_list"); _need_list = StructuralObject.SetValidValue(value); ReportPropertyChanged("need_list"); } }
        private bool _need_list;

    }
}
