/*
 * Holds one row of the print entity in the gabonetModel Entity Framework model as a change-tracked
 * EntityObject. Its four non-key scalar setters report a change on every assignment, even an
 * unchanged one, while the key setter skips equal values. The two strings and the byte array pass
 * through StructuralObject.SetValidValue marked non-nullable, so null is refused. A print links to
 * one print_group and to two collections, print_fields and prints_visit, and all three are
 * resolved through the RelationshipManager on each access. Createprint builds an instance with
 * only the required scalars set.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    /// <summary>
    /// XmlIgnore and SoapIgnore on the navigation properties keep them out of XML and SOAP output.
    /// DataMember keeps them in the data contract, where IsReference=true handles the back-links.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class print : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int print_id
        {
            get
            {
                return _print_id;
            }
            set
            {
                // Assigning the current id is a no-op, so the context is not told the key changed
                // when nothing moved.
                if (_print_id == value) return;
                ReportPropertyChanging("print_id");
                _print_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("print_id");
            }
        }
        private int _print_id;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private string _name;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
            }
        }
        private bool _active;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string code
        {
            get
            {
                return _code;
            }
            set
            {
                // code is a required string separate from name; an empty string passes, because
                // the false argument only forbids null.
                ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("code");
            }
        }
        private string _code;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] timestamp
        {
            get
            {
                // The timestamp is read back through StructuralObject.GetValidValue, pairing with
                // the SetValidValue call in the setter.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                ReportPropertyChanging("timestamp");
                _timestamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("timestamp");
            }
        }
        private byte[] _timestamp;
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_fields_print", "print_fields")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<print_fields> print_fields
        {
            get
            {
                // print_fields is the many side of FK_print_fields_print, and the collection is
                // looked up again on every read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_fields>("gabonetModel.FK_print_fields_print", "print_fields");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_fields>("gabonetModel.FK_print_fields_print", "print_fields", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_print_group", "print_group")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public print_group print_group
        {
            get
            {
                // Returns the Value of the FK_print_print_group reference, which is null while no
                // print_group is attached to this end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_group>("gabonetModel.FK_print_print_group", "print_group").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_group>("gabonetModel.FK_print_print_group", "print_group").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<print_group> print_groupReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<print_group>("gabonetModel.FK_print_print_group", "print_group");
            }
            set
            {
                // Null is ignored; a non-null reference replaces the relationship end through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<print_group>("gabonetModel.FK_print_print_group", "print_group", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prints_visit_print", "prints_visit")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<prints_visit> prints_visit
        {
            get
            {
                // prints_visit is the many side of FK_prints_visit_print and, like print_fields,
                // is not cached here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<prints_visit>("gabonetModel.FK_prints_visit_print", "prints_visit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<prints_visit>("gabonetModel.FK_prints_visit_print", "prints_visit", value);
                }
            }
        }
        /// <summary>
        /// Example: Createprint(5, "Form", true, "F1", ts) reports a key change from 0 to 5 and
        /// then one change for each remaining field. A null name, code or timestamp throws before
        /// the instance is returned.
        /// </summary>
        public static print Createprint(int print_id, string name, bool active, string code, byte[] timestamp)
        {
            print print = new print();
            print.print_id = print_id;
            print.name = name;
            print.active = active;
            print.code = code;
            print.timestamp = timestamp;
            return print;
        }
    }
}
