namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_physical_exam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_physical_exam : EntityObject
    {
        public static visit_physical_exam Createvisit_physical_exam(int visit_physical_exam_id, string text, bool active, byte[] timestamp) { visit_physical_exam o = new visit_physical_exam(); o.visit_physical_exam_id = visit_physical_exam_id; o.text = text; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int visit_physical_exam_id { get { return _visit_physical_exam_id; } set { if (_visit_physical_exam_id == value) return; ReportPropertyChanging("visit_physical_exam_id"); _visit_physical_exam_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_physical_exam_id"); } }
        private int _visit_physical_exam_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string text { get { return _text; } set { ReportPropertyChanging("text"); _text = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("text"); } }
        private string _text;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public byte? bp1 { get { return _bp1; } set { ReportPropertyChanging("bp1"); _bp1 = StructuralObject.SetValidValue(value); ReportPropertyChanged("bp1"); } }
        private byte? _bp1;

        [EdmScalarPropertyAttribute()]
        public byte? bp2 { get { return _bp2; } set { ReportPropertyChanging("bp2"); _bp2 = StructuralObject.SetValidValue(value); ReportPropertyChanged("bp2"); } }
        private byte? _bp2;

        [EdmScalarPropertyAttribute()]
        public byte? height { get { return _height; } set { ReportPropertyChanging("height"); _height = StructuralObject.SetValidValue(value); ReportPropertyChanged("height"); } }
        private byte? _height;

        [EdmScalarPropertyAttribute()]
        public short? pulse { get { return _pulse; } set { ReportPropertyChanging("pulse"); _pulse = StructuralObject.SetValidValue(value); ReportPropertyChanged("pulse"); } }
        private short? _pulse;

        [EdmScalarPropertyAttribute()]
        public double? tempr { get { return _tempr; } set { ReportPropertyChanging("tempr"); _tempr = StructuralObject.SetValidValue(value); ReportPropertyChanged("tempr"); } }
        private double? _tempr;

        [EdmScalarPropertyAttribute()]
        public double? wight { get { return _wight; } set { ReportPropertyChanging("wight"); _wight = StructuralObject.SetValidValue(value); ReportPropertyChanged("wight"); } }
        private double? _wight;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_physical_exam_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_physical_exam_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_physical_exam_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_physical_exam_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_physical_exam_visits", "visits", value); } }
    }
}
