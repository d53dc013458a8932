/*
 * Holds one row of the prescription_serie entity in the gabonetModel Entity Framework model as a
 * change-tracked object. Every scalar setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged so the object context records the edit. Navigation properties store
 * nothing in this object; each one asks the RelationshipManager for the collection or reference
 * bound to a named association. The static factory fills the required scalars and leaves every
 * relationship empty.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    /// <summary>
    /// IsReference=true on the data contract keeps shared object identity during serialization, so
    /// a serie, its prescription_number rows and their link back to it can be written without
    /// looping.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="prescription_serie")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class prescription_serie : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int prescription_serie_idx
        {
            get
            {
                return _prescription_serie_idx;
            }
            set
            {
                // Only the key setter returns early on an equal value; name, active and timestamp
                // report a change even when the new value matches the old one.
                if (_prescription_serie_idx == value) return;
                ReportPropertyChanging("prescription_serie_idx");
                _prescription_serie_idx = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prescription_serie_idx");
            }
        }
        private int _prescription_serie_idx;
        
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
                // The false argument marks the value as non-nullable, so SetValidValue throws
                // rather than store null.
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
        public byte[] timestamp
        {
            get
            {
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
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_number_prescription_serie", "prescription_number")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<prescription_number> prescription_number
        {
            get
            {
                // Each read fetches the collection from the RelationshipManager by association and
                // role name, so it reflects the context's current view of the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<prescription_number>("gabonetModel.FK_prescription_number_prescription_serie", "prescription_number");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays; a non-null one
                // is handed to InitializeRelatedCollection as this end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<prescription_number>("gabonetModel.FK_prescription_number_prescription_serie", "prescription_number", value);
                }
            }
        }
        
        /// <summary>
        /// staff_cells and staff_cells1 point at the same entity type and role name but use
        /// different associations: this one is a single reference over
        /// FK_prescription_serie_staff_cells, and staff_cells1 is a collection over
        /// FK_staff_cells_prescription_serie.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_serie_staff_cells", "staff_cells")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public staff_cells staff_cells
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_prescription_serie_staff_cells", "staff_cells").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_prescription_serie_staff_cells", "staff_cells").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, hidden from designers by Browsable(false), for
        /// callers that need the reference object rather than its Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff_cells> staff_cellsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_prescription_serie_staff_cells", "staff_cells");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_cells>("gabonetModel.FK_prescription_serie_staff_cells", "staff_cells", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_cells_prescription_serie", "staff_cells")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<staff_cells> staff_cells1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<staff_cells>("gabonetModel.FK_staff_cells_prescription_serie", "staff_cells");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<staff_cells>("gabonetModel.FK_staff_cells_prescription_serie", "staff_cells", value);
                }
            }
        }

        /// <summary>
        /// Example: Createprescription_serie(0, "A", true, ts) leaves the key at its default 0 with
        /// no notification, because of the early return, and then reports each of the other three
        /// assignments. Passing null for name or timestamp throws during construction.
        /// </summary>
        public static prescription_serie Createprescription_serie(int prescription_serie_idx, string name, bool active, byte[] timestamp)
        {
            prescription_serie prescription_serie = new prescription_serie();
            prescription_serie.prescription_serie_idx = prescription_serie_idx;
            prescription_serie.name = name;
            prescription_serie.active = active;
            prescription_serie.timestamp = timestamp;
            return prescription_serie;
        }
    }
}
