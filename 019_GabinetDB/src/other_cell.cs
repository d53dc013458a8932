using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "gabonetModel", Name = "other_cell")]
    public class other_cell : EntityObject
    {
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _id;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool _active;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _name;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _full_name;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _fax;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _phone;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _phone2;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _account;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _account_name;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _www;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _email;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool _one_address;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _code3;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _code9;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<DateTime> _activity_begin;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<DateTime> _activity_end;
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _res_code_part7;

        public other_cell()
        {
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static other_cell Createother_cell(int id, bool active, string name, string full_name, string fax, string phone, string phone2, string account, string account_name, string www, string email, bool one_address)
        {
            other_cell otherCell = new other_cell();
            otherCell.id = id;
            otherCell.active = active;
            otherCell.name = name;
            otherCell.full_name = full_name;
            otherCell.fax = fax;
            otherCell.phone = phone;
            otherCell.phone2 = phone2;
            otherCell.account = account;
            otherCell.account_name = account_name;
            otherCell.www = www;
            otherCell.email = email;
            otherCell.one_address = one_address;
            return otherCell;
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public bool active
        {
            get { return _active; }
            set
            {
                ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string name
        {
            get { return _name; }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string full_name
        {
            get { return _full_name; }
            set
            {
                ReportPropertyChanging("full_name");
                _full_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("full_name");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string fax
        {
            get { return _fax; }
            set
            {
                ReportPropertyChanging("fax");
                _fax = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("fax");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string phone
        {
            get { return _phone; }
            set
            {
                ReportPropertyChanging("phone");
                _phone = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("phone");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string phone2
        {
            get { return _phone2; }
            set
            {
                ReportPropertyChanging("phone2");
                _phone2 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("phone2");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string account
        {
            get { return _account; }
            set
            {
                ReportPropertyChanging("account");
                _account = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("account");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string account_name
        {
            get { return _account_name; }
            set
            {
                ReportPropertyChanging("account_name");
                _account_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("account_name");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string www
        {
            get { return _www; }
            set
            {
                ReportPropertyChanging("www");
                _www = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("www");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public string email
        {
            get { return _email; }
            set
            {
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("email");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(IsNullable = false)]
        [DataMember]
        public bool one_address
        {
            get { return _one_address; }
            set
            {
                ReportPropertyChanging("one_address");
                _one_address = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("one_address");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty]
        [DataMember]
        public string code3
        {
            get { return _code3; }
            set
            {
                ReportPropertyChanging("code3");
                _code3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("code3");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty]
        [DataMember]
        public string code9
        {
            get { return _code9; }
            set
            {
                ReportPropertyChanging("code9");
                _code9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("code9");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty]
        [DataMember]
        public Nullable<DateTime> activity_begin
        {
            get { return _activity_begin; }
            set
            {
                ReportPropertyChanging("activity_begin");
                _activity_begin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("activity_begin");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty]
        [DataMember]
        public Nullable<DateTime> activity_end
        {
            get { return _activity_end; }
            set
            {
                ReportPropertyChanging("activity_end");
                _activity_end = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("activity_end");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty]
        [DataMember]
        public string res_code_part7
        {
            get { return _res_code_part7; }
            set
            {
                ReportPropertyChanging("res_code_part7");
                _res_code_part7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("res_code_part7");
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_other_cell_Address", "Address")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public Address Address
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_other_cell_Address", "Address").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_other_cell_Address", "Address").Value = value; }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [Browsable(false)]
        [DataMember]
        public EntityReference<Address> AddressReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_other_cell_Address", "Address"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_other_cell_Address", "Address", value);
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_other_cell_Address1", "Address")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public Address Address1
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_other_cell_Address1", "Address").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_other_cell_Address1", "Address").Value = value; }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [Browsable(false)]
        [DataMember]
        public EntityReference<Address> Address1Reference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_other_cell_Address1", "Address"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_other_cell_Address1", "Address", value);
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_other_cell_cell_specs", "cell_specs")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public cell_specs cell_specs
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cell_specs>("gabonetModel.FK_other_cell_cell_specs", "cell_specs").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cell_specs>("gabonetModel.FK_other_cell_cell_specs", "cell_specs").Value = value; }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [Browsable(false)]
        [DataMember]
        public EntityReference<cell_specs> cell_specsReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cell_specs>("gabonetModel.FK_other_cell_cell_specs", "cell_specs"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cell_specs>("gabonetModel.FK_other_cell_cell_specs", "cell_specs", value);
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("gabonetModel", "fk_other_cell_specs", "specs")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public specs specs
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.fk_other_cell_specs", "specs").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.fk_other_cell_specs", "specs").Value = value; }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [Browsable(false)]
        [DataMember]
        public EntityReference<specs> specsReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.fk_other_cell_specs", "specs"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<specs>("gabonetModel.fk_other_cell_specs", "specs", value);
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("gabonetModel", "fk_other_cell_unit_type", "unit_type")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public unit_type unit_type
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_type>("gabonetModel.fk_other_cell_unit_type", "unit_type").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_type>("gabonetModel.fk_other_cell_unit_type", "unit_type").Value = value; }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [Browsable(false)]
        [DataMember]
        public EntityReference<unit_type> unit_typeReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_type>("gabonetModel.fk_other_cell_unit_type", "unit_type"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<unit_type>("gabonetModel.fk_other_cell_unit_type", "unit_type", value);
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_other_cell_units", "other_unit")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public other_unit other_unit
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_unit>("gabonetModel.FK_other_cell_units", "other_unit").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_unit>("gabonetModel.FK_other_cell_units", "other_unit").Value = value; }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [Browsable(false)]
        [DataMember]
        public EntityReference<other_unit> other_unitReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<other_unit>("gabonetModel.FK_other_cell_units", "other_unit"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<other_unit>("gabonetModel.FK_other_cell_units", "other_unit", value);
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_other_staff_cell_other_cell", "other_staff_cell")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<other_staff_cell> other_staff_cell
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_staff_cell>("gabonetModel.FK_other_staff_cell_other_cell", "other_staff_cell"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_staff_cell>("gabonetModel.FK_other_staff_cell_other_cell", "other_staff_cell", value);
            }
        }

        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_referral_other_cell", "referral")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<referral> referral
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<referral>("gabonetModel.FK_referral_other_cell", "referral"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<referral>("gabonetModel.FK_referral_other_cell", "referral", value);
            }
        }
    }
}
