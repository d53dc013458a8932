namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_lab_examination")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_lab_examination : EntityObject
    {
        public static visit_lab_examination Createvisit_lab_examination(long visit_lab_examination_id, string name, string unit, int lab_idx, int labset_idx, int row_order, bool is_filled, bool is_accepted, bool is_this_institute, bool active, string note, byte[] timestamp, string filled_by_name, string accepted_by_name, string deputed_by_name) { visit_lab_examination o = new visit_lab_examination(); o.visit_lab_examination_id = visit_lab_examination_id; o.name = name; o.unit = unit; o.lab_idx = lab_idx; o.labset_idx = labset_idx; o.row_order = row_order; o.is_filled = is_filled; o.is_accepted = is_accepted; o.is_this_institute = is_this_institute; o.active = active; o.note = note; o.timestamp = timestamp; o.filled_by_name = filled_by_name; o.accepted_by_name = accepted_by_name; o.deputed_by_name = deputed_by_name; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long visit_lab_examination_id { get { return _visit_lab_examination_id; } set { if (_visit_lab_examination_id == value) return; ReportPropertyChanging("visit_lab_examination_id"); _visit_lab_examination_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_lab_examination_id"); } }
        private long _visit_lab_examination_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int lab_idx { get { return _lab_idx; } set { ReportPropertyChanging("lab_idx"); _lab_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("lab_idx"); } }
        private int _lab_idx;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int labset_idx { get { return _labset_idx; } set { ReportPropertyChanging("labset_idx"); _labset_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("labset_idx"); } }
        private int _labset_idx;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int row_order { get { return _row_order; } set { ReportPropertyChanging("row_order"); _row_order = StructuralObject.SetValidValue(value); ReportPropertyChanged("row_order"); } }
        private int _row_order;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_filled { get { return _is_filled; } set { ReportPropertyChanging("is_filled"); _is_filled = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_filled"); } }
        private bool _is_filled;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_accepted { get { return _is_accepted; } set { ReportPropertyChanging("is_accepted"); _is_accepted = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_accepted"); } }
        private bool _is_accepted;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_this_institute { get { return _is_this_institute; } set { ReportPropertyChanging("is_this_institute"); _is_this_institute = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_this_institute"); } }
        private bool _is_this_institute;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string note { get { return _note; } set { ReportPropertyChanging("note"); _note = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("note"); } }
        private string _note;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string filled_by_name { get { return _filled_by_name; } set { ReportPropertyChanging("filled_by_name"); _filled_by_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("filled_by_name"); } }
        private string _filled_by_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string accepted_by_name { get { return _accepted_by_name; } set { ReportPropertyChanging("accepted_by_name"); _accepted_by_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("accepted_by_name"); } }
        private string _accepted_by_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string deputed_by_name { get { return _deputed_by_name; } set { ReportPropertyChanging("deputed_by_name"); _deputed_by_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("deputed_by_name"); } }
        private string _deputed_by_name;

        [EdmScalarPropertyAttribute()]
        public DateTime? accepted_date { get { return _accepted_date; } set { ReportPropertyChanging("accepted_date"); _accepted_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("accepted_date"); } }
        private DateTime? _accepted_date;

        [EdmScalarPropertyAttribute()]
        public DateTime? deputed_when { get { return _deputed_when; } set { ReportPropertyChanging("deputed_when"); _deputed_when = StructuralObject.SetValidValue(value); ReportPropertyChanged("deputed_when"); } }
        private DateTime? _deputed_when;

        [EdmScalarPropertyAttribute()]
        public DateTime? examination_date { get { return _examination_date; } set { ReportPropertyChanging("examination_date"); _examination_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("examination_date"); } }
        private DateTime? _examination_date;

        [EdmScalarPropertyAttribute()]
        public DateTime? filled_date { get { return _filled_date; } set { ReportPropertyChanging("filled_date"); _filled_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("filled_date"); } }
        private DateTime? _filled_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal norm_max { get { return _norm_max; } set { ReportPropertyChanging("norm_max"); _norm_max = StructuralObject.SetValidValue(value); ReportPropertyChanged("norm_max"); } }
        private decimal _norm_max;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal norm_min { get { return _norm_min; } set { ReportPropertyChanging("norm_min"); _norm_min = StructuralObject.SetValidValue(value); ReportPropertyChanged("norm_min"); } }
        private decimal _norm_min;

        [EdmScalarPropertyAttribute()]
        public decimal? value { get { return _value; } set { ReportPropertyChanging("value"); _value = StructuralObject.SetValidValue(value); ReportPropertyChanged("value"); } }
        private decimal? _value;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_examination_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_examination_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_examination_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_examination_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_examination_visits", "visits", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_lab_examination_visits", "visits")]
        public visits visits1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_lab_examination_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_lab_examination_visits", "visits").Value = value; } }
        public EntityReference<visits> visits1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_lab_examination_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_lab_examination_visits", "visits", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_lab_examination_staff_accepted", "staff")]
        public staff acceptedBy { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_accepted", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_accepted", "staff").Value = value; } }
        public EntityReference<staff> acceptedByReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_accepted", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_accepted", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_lab_examination_staff_deputed", "staff")]
        public staff deputedBy { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_deputed", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_deputed", "staff").Value = value; } }
        public EntityReference<staff> deputedByReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_deputed", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_deputed", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_lab_examination_staff_filled", "staff")]
        public staff filledBy { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_filled", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_filled", "staff").Value = value; } }
        public EntityReference<staff> filledByReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_filled", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_lab_examination_staff_filled", "staff", value); } }
    }
}
