namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_custom")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_custom : EntityObject
    {
        public static print_custom Createprint_custom(int print_id, bool active, bool ispublic) { print_custom o = new print_custom(); o.print_id = print_id; o.active = active; o.ispublic = ispublic; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_id { get { return _print_id; } set { if (_print_id == value) return; ReportPropertyChanging("print_id"); _print_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_id"); } }
        private int _print_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool ispublic { get { return _ispublic; } set { ReportPropertyChanging("ispublic"); _ispublic = StructuralObject.SetValidValue(value); ReportPropertyChanged("ispublic"); } }
        private bool _ispublic;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_custom_cells", "cells")]
        public cells cells { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_print_custom_cells", "cells").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_print_custom_cells", "cells").Value = value; } }
        public EntityReference<cells> cellsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_print_custom_cells", "cells"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cells>("gabonetModel.FK_print_custom_cells", "cells", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_custom_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_print_custom_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_print_custom_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_print_custom_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_print_custom_file", "file", value); } }
    }
}
