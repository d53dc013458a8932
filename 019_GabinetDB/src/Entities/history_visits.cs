namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="history_visits")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class history_visits : EntityObject
    {
        public static history_visits Createhistory_visits(int id, int staff_idx, bool is_initial, byte[] change, DateTime date) { history_visits o = new history_visits(); o.id = id; o.staff_idx = staff_idx; o.is_initial = is_initial; o.change = change; o.date = date; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int staff_idx { get { return _staff_idx; } set { ReportPropertyChanging("staff_idx"); _staff_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("staff_idx"); } }
        private int _staff_idx;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_initial { get { return _is_initial; } set { ReportPropertyChanging("is_initial"); _is_initial = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_initial"); } }
        private bool _is_initial;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] change { get { return _change; } set { ReportPropertyChanging("change"); _change = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("change"); } }
        private byte[] _change;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value); ReportPropertyChanged("date"); } }
        private DateTime _date;

        [EdmScalarPropertyAttribute()]
        public string host { get { return _host; } set { ReportPropertyChanging("host"); _host = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("host"); } }
        private string _host;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_history_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_history_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_history_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_history_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_history_visits", "visits", value); } }
    }
}
