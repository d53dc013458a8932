namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_queue_evaluation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_queue_evaluation : EntityObject
    {
        public static nfz_queue_evaluation Createnfz_queue_evaluation(int id, int month, int year, DateTime evaluation_date, bool active, int version, int o_s_waiting_count, int u_s_waiting_count, int o_s_real_waiting_time, int u_s_real_waiting_time, int o_s_deleted_count, int u_s_deleted_count, int o_s_deleted_executed_count, int u_s_deleted_executed_count, int o_s_deleted_executed_count_6months, int u_s_deleted_executed_count_6months, int o_n_waiting_count, int u_n_waiting_count, int o_n_real_waiting_time, int u_n_real_waiting_time, int o_n_deleted_count, int u_n_deleted_count, int o_n_deleted_executed_count, int u_n_deleted_executed_count, int o_n_deleted_executed_count_6months, int u_n_deleted_executed_count_6months) { nfz_queue_evaluation o = new nfz_queue_evaluation(); o.id = id; o.month = month; o.year = year; o.evaluation_date = evaluation_date; o.active = active; o.version = version; o.o_s_waiting_count = o_s_waiting_count; o.u_s_waiting_count = u_s_waiting_count; o.o_s_real_waiting_time = o_s_real_waiting_time; o.u_s_real_waiting_time = u_s_real_waiting_time; o.o_s_deleted_count = o_s_deleted_count; o.u_s_deleted_count = u_s_deleted_count; o.o_s_deleted_executed_count = o_s_deleted_executed_count; o.u_s_deleted_executed_count = u_s_deleted_executed_count; o.o_s_deleted_executed_count_6months = o_s_deleted_executed_count_6months; o.u_s_deleted_executed_count_6months = u_s_deleted_executed_count_6months; o.o_n_waiting_count = o_n_waiting_count; o.u_n_waiting_count = u_n_waiting_count; o.o_n_real_waiting_time = o_n_real_waiting_time; o.u_n_real_waiting_time = u_n_real_waiting_time; o.o_n_deleted_count = o_n_deleted_count; o.u_n_deleted_count = u_n_deleted_count; o.o_n_deleted_executed_count = o_n_deleted_executed_count; o.u_n_deleted_executed_count = u_n_deleted_executed_count; o.o_n_deleted_executed_count_6months = o_n_deleted_executed_count_6months; o.u_n_deleted_executed_count_6months = u_n_deleted_executed_count_6months; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int month { get { return _month; } set { ReportPropertyChanging("month"); _month = StructuralObject.SetValidValue(value); ReportPropertyChanged("month"); } }
        private int _month;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int year { get { return _year; } set { ReportPropertyChanging("year"); _year = StructuralObject.SetValidValue(value); ReportPropertyChanged("year"); } }
        private int _year;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime evaluation_date { get { return _evaluation_date; } set { ReportPropertyChanging("evaluation_date"); _evaluation_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("evaluation_date"); } }
        private DateTime _evaluation_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int version { get { return _version; } set { ReportPropertyChanging("version"); _version = StructuralObject.SetValidValue(value); ReportPropertyChanged("version"); } }
        private int _version;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_s_waiting_count { get { return _o_s_waiting_count; } set { ReportPropertyChanging("o_s_waiting_count"); _o_s_waiting_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_s_waiting_count"); } }
        private int _o_s_waiting_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_s_waiting_count { get { return _u_s_waiting_count; } set { ReportPropertyChanging("u_s_waiting_count"); _u_s_waiting_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_s_waiting_count"); } }
        private int _u_s_waiting_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_s_real_waiting_time { get { return _o_s_real_waiting_time; } set { ReportPropertyChanging("o_s_real_waiting_time"); _o_s_real_waiting_time = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_s_real_waiting_time"); } }
        private int _o_s_real_waiting_time;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_s_real_waiting_time { get { return _u_s_real_waiting_time; } set { ReportPropertyChanging("u_s_real_waiting_time"); _u_s_real_waiting_time = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_s_real_waiting_time"); } }
        private int _u_s_real_waiting_time;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_s_deleted_count { get { return _o_s_deleted_count; } set { ReportPropertyChanging("o_s_deleted_count"); _o_s_deleted_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_s_deleted_count"); } }
        private int _o_s_deleted_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_s_deleted_count { get { return _u_s_deleted_count; } set { ReportPropertyChanging("u_s_deleted_count"); _u_s_deleted_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_s_deleted_count"); } }
        private int _u_s_deleted_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_s_deleted_executed_count { get { return _o_s_deleted_executed_count; } set { ReportPropertyChanging("o_s_deleted_executed_count"); _o_s_deleted_executed_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_s_deleted_executed_count"); } }
        private int _o_s_deleted_executed_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_s_deleted_executed_count { get { return _u_s_deleted_executed_count; } set { ReportPropertyChanging("u_s_deleted_executed_count"); _u_s_deleted_executed_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_s_deleted_executed_count"); } }
        private int _u_s_deleted_executed_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_s_deleted_executed_count_6months { get { return _o_s_deleted_executed_count_6months; } set { ReportPropertyChanging("o_s_deleted_executed_count_6months"); _o_s_deleted_executed_count_6months = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_s_deleted_executed_count_6months"); } }
        private int _o_s_deleted_executed_count_6months;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_s_deleted_executed_count_6months { get { return _u_s_deleted_executed_count_6months; } set { ReportPropertyChanging("u_s_deleted_executed_count_6months"); _u_s_deleted_executed_count_6months = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_s_deleted_executed_count_6months"); } }
        private int _u_s_deleted_executed_count_6months;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_n_waiting_count { get { return _o_n_waiting_count; } set { ReportPropertyChanging("o_n_waiting_count"); _o_n_waiting_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_n_waiting_count"); } }
        private int _o_n_waiting_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_n_waiting_count { get { return _u_n_waiting_count; } set { ReportPropertyChanging("u_n_waiting_count"); _u_n_waiting_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_n_waiting_count"); } }
        private int _u_n_waiting_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_n_real_waiting_time { get { return _o_n_real_waiting_time; } set { ReportPropertyChanging("o_n_real_waiting_time"); _o_n_real_waiting_time = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_n_real_waiting_time"); } }
        private int _o_n_real_waiting_time;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_n_real_waiting_time { get { return _u_n_real_waiting_time; } set { ReportPropertyChanging("u_n_real_waiting_time"); _u_n_real_waiting_time = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_n_real_waiting_time"); } }
        private int _u_n_real_waiting_time;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_n_deleted_count { get { return _o_n_deleted_count; } set { ReportPropertyChanging("o_n_deleted_count"); _o_n_deleted_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_n_deleted_count"); } }
        private int _o_n_deleted_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_n_deleted_count { get { return _u_n_deleted_count; } set { ReportPropertyChanging("u_n_deleted_count"); _u_n_deleted_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_n_deleted_count"); } }
        private int _u_n_deleted_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_n_deleted_executed_count { get { return _o_n_deleted_executed_count; } set { ReportPropertyChanging("o_n_deleted_executed_count"); _o_n_deleted_executed_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_n_deleted_executed_count"); } }
        private int _o_n_deleted_executed_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_n_deleted_executed_count { get { return _u_n_deleted_executed_count; } set { ReportPropertyChanging("u_n_deleted_executed_count"); _u_n_deleted_executed_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_n_deleted_executed_count"); } }
        private int _u_n_deleted_executed_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int o_n_deleted_executed_count_6months { get { return _o_n_deleted_executed_count_6months; } set { ReportPropertyChanging("o_n_deleted_executed_count_6months"); _o_n_deleted_executed_count_6months = StructuralObject.SetValidValue(value); ReportPropertyChanged("o_n_deleted_executed_count_6months"); } }
        private int _o_n_deleted_executed_count_6months;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int u_n_deleted_executed_count_6months { get { return _u_n_deleted_executed_count_6months; } set { ReportPropertyChanging("u_n_deleted_executed_count_6months"); _u_n_deleted_executed_count_6months = StructuralObject.SetValidValue(value); ReportPropertyChanged("u_n_deleted_executed_count_6months"); } }
        private int _u_n_deleted_executed_count_6months;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_evaluation_nfz_queue", "nfz_queue")]
        public nfz_queue nfz_queue { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queue_evaluation_nfz_queue", "nfz_queue").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queue_evaluation_nfz_queue", "nfz_queue").Value = value; } }
        public EntityReference<nfz_queue> nfz_queueReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queue_evaluation_nfz_queue", "nfz_queue"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queue_evaluation_nfz_queue", "nfz_queue", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_evaluation_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_queue_evaluation_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_queue_evaluation_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_queue_evaluation_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_nfz_queue_evaluation_staff", "staff", value); } }
    }
}
