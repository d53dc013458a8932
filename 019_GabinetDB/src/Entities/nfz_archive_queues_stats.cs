namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_archive_queues_stats")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_archive_queues_stats : EntityObject
    {
        public static nfz_archive_queues_stats Createnfz_archive_queues_stats(int id, int patients, DateTime from_date, DateTime to_date, bool active) { nfz_archive_queues_stats o = new nfz_archive_queues_stats(); o.id = id; o.patients = patients; o.from_date = from_date; o.to_date = to_date; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int patients { get { return _patients; } set { ReportPropertyChanging("patients"); _patients = StructuralObject.SetValidValue(value); ReportPropertyChanged("patients"); } }
        private int _patients;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime from_date { get { return _from_date; } set { ReportPropertyChanging("from_date"); _from_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("from_date"); } }
        private DateTime _from_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime to_date { get { return _to_date; } set { ReportPropertyChanging("to_date"); _to_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("to_date"); } }
        private DateTime _to_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_archive_queues_stats_nfz_queue", "nfz_queue")]
        public nfz_queue nfz_queue { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_archive_queues_stats_nfz_queue", "nfz_queue").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_archive_queues_stats_nfz_queue", "nfz_queue").Value = value; } }
        public EntityReference<nfz_queue> nfz_queueReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_archive_queues_stats_nfz_queue", "nfz_queue"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_queue>("gabonetModel.FK_nfz_archive_queues_stats_nfz_queue", "nfz_queue", value); } }
    }
}
