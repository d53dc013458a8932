namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_queue")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_queue : EntityObject
    {
        public static nfz_queue Createnfz_queue(int id, string queue_id, bool active, bool quque_for_stable) { nfz_queue o = new nfz_queue(); o.id = id; o.queue_id = queue_id; o.active = active; o.quque_for_stable = quque_for_stable; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string queue_id { get { return _queue_id; } set { ReportPropertyChanging("queue_id"); _queue_id = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("queue_id"); } }
        private string _queue_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool quque_for_stable { get { return _quque_for_stable; } set { ReportPropertyChanging("quque_for_stable"); _quque_for_stable = StructuralObject.SetValidValue(value); ReportPropertyChanged("quque_for_stable"); } }
        private bool _quque_for_stable;

        [EdmScalarPropertyAttribute()]
        public int? pair_element_idx { get { return _pair_element_idx; } set { ReportPropertyChanging("pair_element_idx"); _pair_element_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("pair_element_idx"); } }
        private int? _pair_element_idx;

        [EdmScalarPropertyAttribute()]
        public DateTime? queue_initialized { get { return _queue_initialized; } set { ReportPropertyChanging("queue_initialized"); _queue_initialized = StructuralObject.SetValidValue(value); ReportPropertyChanged("queue_initialized"); } }
        private DateTime? _queue_initialized;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_cells", "cells")]
        public cells cells { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_nfz_queue_cells", "cells").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_nfz_queue_cells", "cells").Value = value; } }
        public EntityReference<cells> cellsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_nfz_queue_cells", "cells"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cells>("gabonetModel.FK_nfz_queue_cells", "cells", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_nfz_procedures_for_queues", "nfz_procedures_for_queues")]
        public nfz_procedures_for_queues nfz_procedures_for_queues { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_procedures_for_queues>("gabonetModel.FK_nfz_queue_nfz_procedures_for_queues", "nfz_procedures_for_queues").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_procedures_for_queues>("gabonetModel.FK_nfz_queue_nfz_procedures_for_queues", "nfz_procedures_for_queues").Value = value; } }
        public EntityReference<nfz_procedures_for_queues> nfz_procedures_for_queuesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_procedures_for_queues>("gabonetModel.FK_nfz_queue_nfz_procedures_for_queues", "nfz_procedures_for_queues"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_procedures_for_queues>("gabonetModel.FK_nfz_queue_nfz_procedures_for_queues", "nfz_procedures_for_queues", value); } }
    }
}
