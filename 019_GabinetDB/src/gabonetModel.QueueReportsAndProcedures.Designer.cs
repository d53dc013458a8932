#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_queues_reports")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_queues_reports : EntityObject
    {
        /// <summary>
        /// Create a new nfz_queues_reports object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="send_date">Initial value of the send_date property.</param>
        /// <param name="report">Initial value of the report property.</param>
        public static nfz_queues_reports Createnfz_queues_reports(global::System.Int32 id, global::System.DateTime send_date, global::System.String report)
        {
            nfz_queues_reports nfz_queues_reports = new nfz_queues_reports();
            nfz_queues_reports.id = id;
            nfz_queues_reports.send_date = send_date;
            nfz_queues_reports.report = report;
            return nfz_queues_reports;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime send_date
        {
            get
            {
                return _send_date;
            }
            set
            {
                OnsendDateChanging(value);
                ReportPropertyChanging("send_date");
                _send_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("send_date");
                OnsendDateChanged();
            }
        }
        private global::System.DateTime _send_date;
        partial void OnsendDateChanging(global::System.DateTime value);
        partial void OnsendDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String report
        {
            get
            {
                return _report;
            }
            set
            {
                OnreportChanging(value);
                ReportPropertyChanging("report");
                _report = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("report");
                OnreportChanged();
            }
        }
        private global::System.String _report;
        partial void OnreportChanging(global::System.String value);
        partial void OnreportChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> executed_patients
        {
            get
            {
                return _executed_patients;
            }
            set
            {
                Onexecuted_patientsChanging(value);
                ReportPropertyChanging("executed_patients");
                _executed_patients = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("executed_patients");
                Onexecuted_patientsChanged();
            }
        }
        private Nullable<global::System.Int32> _executed_patients;
        partial void Onexecuted_patientsChanging(Nullable<global::System.Int32> value);
        partial void Onexecuted_patientsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> total_waiting_time
        {
            get
            {
                return _total_waiting_time;
            }
            set
            {
                Ontotal_waiting_timeChanging(value);
                ReportPropertyChanging("total_waiting_time");
                _total_waiting_time = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("total_waiting_time");
                Ontotal_waiting_timeChanged();
            }
        }
        private Nullable<global::System.Int32> _total_waiting_time;
        partial void Ontotal_waiting_timeChanging(Nullable<global::System.Int32> value);
        partial void Ontotal_waiting_timeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> report_start_date
        {
            get
            {
                return _report_start_date;
            }
            set
            {
                Onreport_start_dateChanging(value);
                ReportPropertyChanging("report_start_date");
                _report_start_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("report_start_date");
                Onreport_start_dateChanged();
            }
        }
        private Nullable<global::System.DateTime> _report_start_date;
        partial void Onreport_start_dateChanging(Nullable<global::System.DateTime> value);
        partial void Onreport_start_dateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queues_reports_staff", "staff")]
        public GabinetDB.staff staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.staff>("gabonetModel.FK_nfz_queues_reports_staff", "staff").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.staff>("gabonetModel.FK_nfz_queues_reports_staff", "staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GabinetDB.staff> staffReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.staff>("gabonetModel.FK_nfz_queues_reports_staff", "staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.staff>("gabonetModel.FK_nfz_queues_reports_staff", "staff", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queues_reports_nfz_queue", "nfz_queue")]
        public nfz_queue nfz_queue
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queues_reports_nfz_queue", "nfz_queue").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queues_reports_nfz_queue", "nfz_queue").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_queue> nfz_queueReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queues_reports_nfz_queue", "nfz_queue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_queue>("gabonetModel.FK_nfz_queues_reports_nfz_queue", "nfz_queue", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_procedures_for_queues")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_procedures_for_queues : EntityObject
    {
        /// <summary>
        /// Create a new nfz_procedures_for_queues object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="from_date">Initial value of the from_date property.</param>
        /// <param name="to_date">Initial value of the to_date property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static nfz_procedures_for_queues Createnfz_procedures_for_queues(global::System.Int32 id, global::System.String code, global::System.String name, global::System.Boolean active, global::System.DateTime from_date, global::System.DateTime to_date, global::System.Byte[] timestamp)
        {
            nfz_procedures_for_queues nfz_procedures_for_queues = new nfz_procedures_for_queues();
            nfz_procedures_for_queues.id = id;
            nfz_procedures_for_queues.code = code;
            nfz_procedures_for_queues.name = name;
            nfz_procedures_for_queues.active = active;
            nfz_procedures_for_queues.from_date = from_date;
            nfz_procedures_for_queues.to_date = to_date;
            nfz_procedures_for_queues.timestamp = timestamp;
            return nfz_procedures_for_queues;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                OncodeChanging(value);
                ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("code");
                OncodeChanged();
            }
        }
        private global::System.String _code;
        partial void OncodeChanging(global::System.String value);
        partial void OncodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                OnactiveChanging(value);
                ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
                OnactiveChanged();
            }
        }
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime from_date
        {
            get
            {
                return _from_date;
            }
            set
            {
                Onfrom_dateChanging(value);
                ReportPropertyChanging("from_date");
                _from_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("from_date");
                Onfrom_dateChanged();
            }
        }
        private global::System.DateTime _from_date;
        partial void Onfrom_dateChanging(global::System.DateTime value);
        partial void Onfrom_dateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime to_date
        {
            get
            {
                return _to_date;
            }
            set
            {
                Onto_dateChanging(value);
                ReportPropertyChanging("to_date");
                _to_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("to_date");
                Onto_dateChanged();
            }
        }
        private global::System.DateTime _to_date;
        partial void Onto_dateChanging(global::System.DateTime value);
        partial void Onto_dateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                OntimestampChanging(value);
                ReportPropertyChanging("timestamp");
                _timestamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("timestamp");
                OntimestampChanged();
            }
        }
        private global::System.Byte[] _timestamp;
        partial void OntimestampChanging(global::System.Byte[] value);
        partial void OntimestampChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_procedures_for_queues_dictionaries1", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.FK_nfz_procedures_for_queues_dictionaries1", "dictionaries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.FK_nfz_procedures_for_queues_dictionaries1", "dictionaries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.FK_nfz_procedures_for_queues_dictionaries1", "dictionaries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<dictionaries>("gabonetModel.FK_nfz_procedures_for_queues_dictionaries1", "dictionaries", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_nfz_procedures_for_queues", "nfz_queue")]
        public EntityCollection<nfz_queue> nfz_queue
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_queue>("gabonetModel.FK_nfz_queue_nfz_procedures_for_queues", "nfz_queue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_queue>("gabonetModel.FK_nfz_queue_nfz_procedures_for_queues", "nfz_queue", value);
                }
            }
        }
    }

    #endregion

}
#pragma warning restore 1591
