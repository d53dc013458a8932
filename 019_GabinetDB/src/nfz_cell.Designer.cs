namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_cell")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_cell : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new nfz_cell object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="cell_code">Initial value of the cell_code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="institute_code">Initial value of the institute_code property.</param>
        /// <param name="res_code_7">Initial value of the res_code_7 property.</param>
        /// <param name="res_code_8">Initial value of the res_code_8 property.</param>
        public static nfz_cell Createnfz_cell(global::System.Int32 id, global::System.Decimal cell_code, global::System.String name, global::System.String institute_code, global::System.String res_code_7, global::System.String res_code_8)
        {
            nfz_cell nfz_cell = new nfz_cell();
            nfz_cell.id = id;
            nfz_cell.cell_code = cell_code;
            nfz_cell.name = name;
            nfz_cell.institute_code = institute_code;
            nfz_cell.res_code_7 = res_code_7;
            nfz_cell.res_code_8 = res_code_8;
            return nfz_cell;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal cell_code
        {
            get
            {
                return _cell_code;
            }
            set
            {
                this.ReportPropertyChanging("cell_code");
                _cell_code = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cell_code");
            }
        }
        private global::System.Decimal _cell_code;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String institute_code
        {
            get
            {
                return _institute_code;
            }
            set
            {
                this.ReportPropertyChanging("institute_code");
                _institute_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("institute_code");
            }
        }
        private global::System.String _institute_code;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String res_code_7
        {
            get
            {
                return _res_code_7;
            }
            set
            {
                this.ReportPropertyChanging("res_code_7");
                _res_code_7 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("res_code_7");
            }
        }
        private global::System.String _res_code_7;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String res_code_8
        {
            get
            {
                return _res_code_8;
            }
            set
            {
                this.ReportPropertyChanging("res_code_8");
                _res_code_8 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("res_code_8");
            }
        }
        private global::System.String _res_code_8;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String zipcode
        {
            get
            {
                return _zipcode;
            }
            set
            {
                this.ReportPropertyChanging("zipcode");
                _zipcode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("zipcode");
            }
        }
        private global::System.String _zipcode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String teryt
        {
            get
            {
                return _teryt;
            }
            set
            {
                this.ReportPropertyChanging("teryt");
                _teryt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("teryt");
            }
        }
        private global::System.String _teryt;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String teryt_city
        {
            get
            {
                return _teryt_city;
            }
            set
            {
                this.ReportPropertyChanging("teryt_city");
                _teryt_city = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("teryt_city");
            }
        }
        private global::System.String _teryt_city;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String city
        {
            get
            {
                return _city;
            }
            set
            {
                this.ReportPropertyChanging("city");
                _city = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("city");
            }
        }
        private global::System.String _city;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String street
        {
            get
            {
                return _street;
            }
            set
            {
                this.ReportPropertyChanging("street");
                _street = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("street");
            }
        }
        private global::System.String _street;
    
        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_cell_cells", "cells")]
        public cells cells
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_nfz_cell_cells", "cells").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_nfz_cell_cells", "cells").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cells> cellsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_nfz_cell_cells", "cells");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cells>("gabonetModel.FK_nfz_cell_cells", "cells", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_cell_nfz_institute", "nfz_institute")]
        public nfz_institute nfz_institute
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_institute>("gabonetModel.FK_nfz_cell_nfz_institute", "nfz_institute").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_institute>("gabonetModel.FK_nfz_cell_nfz_institute", "nfz_institute").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_institute> nfz_instituteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_institute>("gabonetModel.FK_nfz_cell_nfz_institute", "nfz_institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_institute>("gabonetModel.FK_nfz_cell_nfz_institute", "nfz_institute", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_contract_plan_position_cell")]
        public EntityCollection<nfz_contract_plan_position_cell> nfz_contract_plan_position_cell
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_plan_position_cell>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_contract_plan_position_cell");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_plan_position_cell>("gabonetModel.FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_contract_plan_position_cell", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_current_nfz_cell", "nfz_contract_plan_position_current")]
        public EntityCollection<nfz_contract_plan_position_current> nfz_contract_plan_position_current
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_plan_position_current>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_cell", "nfz_contract_plan_position_current");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_plan_position_current>("gabonetModel.FK_nfz_contract_plan_position_current_nfz_cell", "nfz_contract_plan_position_current", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_nfz_cell", "nfz_visit")]
        public EntityCollection<nfz_visit> nfz_visit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit>("gabonetModel.FK_nfz_visit_nfz_cell", "nfz_visit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit>("gabonetModel.FK_nfz_visit_nfz_cell", "nfz_visit", value);
                }
            }
        }

        #endregion
    }
}
