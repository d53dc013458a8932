using System;
using System.CodeDom.Compiler;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB {
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="dictionaries")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class dictionaries : EntityObject {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int dictionary_id {
            get {
                return this._dictionary_id;
            }
            set {
                if (_dictionary_id == value) return;
                this.ReportPropertyChanging("dictionary_id");
                this._dictionary_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dictionary_id");
            }
        }
        private int _dictionary_id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string code {
            get {
                return this._code;
            }
            set {
                this.ReportPropertyChanging("code");
                this._code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        private string _code;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                this.ReportPropertyChanging("name");
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ver {
            get {
                return this._ver;
            }
            set {
                this.ReportPropertyChanging("ver");
                this._ver = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ver");
            }
        }
        private string _ver;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime from_date {
            get {
                return this._from_date;
            }
            set {
                this.ReportPropertyChanging("from_date");
                this._from_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("from_date");
            }
        }
        private System.DateTime _from_date;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime to_date {
            get {
                return this._to_date;
            }
            set {
                this.ReportPropertyChanging("to_date");
                this._to_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("to_date");
            }
        }
        private System.DateTime _to_date;
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_additional_entitlements_dictionaries", "additional_entitlements")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<additional_entitlements> additional_entitlements {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<additional_entitlements>("gabonetModel.fk_additional_entitlements_dictionaries", "additional_entitlements");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<additional_entitlements>("gabonetModel.fk_additional_entitlements_dictionaries", "additional_entitlements", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_certifying_documents_dictionaries", "certifying_documents")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<certifying_documents> certifying_documents {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<certifying_documents>("gabonetModel.fk_certifying_documents_dictionaries", "certifying_documents");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<certifying_documents>("gabonetModel.fk_certifying_documents_dictionaries", "certifying_documents", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_commons_dictionaries", "commons")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<commons> commons {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<commons>("gabonetModel.fk_commons_dictionaries", "commons");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<commons>("gabonetModel.fk_commons_dictionaries", "commons", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_competent_institutions_dictionaries", "competent_institutions")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<competent_institutions> competent_institutions {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<competent_institutions>("gabonetModel.fk_competent_institutions_dictionaries", "competent_institutions");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<competent_institutions>("gabonetModel.fk_competent_institutions_dictionaries", "competent_institutions", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_counties_dictionaries", "counties")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<counties> counties {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<counties>("gabonetModel.fk_counties_dictionaries", "counties");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<counties>("gabonetModel.fk_counties_dictionaries", "counties", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_countries_dictionaries", "countries")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<countries> countries {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<countries>("gabonetModel.fk_countries_dictionaries", "countries");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<countries>("gabonetModel.fk_countries_dictionaries", "countries", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_declaration_charge_category_dictionaries", "declaration_charge_category")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<declaration_charge_category> declaration_charge_category {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<declaration_charge_category>("gabonetModel.fk_declaration_charge_category_dictionaries", "declaration_charge_category");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<declaration_charge_category>("gabonetModel.fk_declaration_charge_category_dictionaries", "declaration_charge_category", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_declaration_school_kind_dictionaries", "declaration_school_kind")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<declaration_school_kind> declaration_school_kind {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<declaration_school_kind>("gabonetModel.fk_declaration_school_kind_dictionaries", "declaration_school_kind");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<declaration_school_kind>("gabonetModel.fk_declaration_school_kind_dictionaries", "declaration_school_kind", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_declarationtypes_dictionaries", "declarationtypes")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<declarationtypes> declarationtypes {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<declarationtypes>("gabonetModel.fk_declarationtypes_dictionaries", "declarationtypes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<declarationtypes>("gabonetModel.fk_declarationtypes_dictionaries", "declarationtypes", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_e_forms_dictionaries", "e_forms")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<e_forms> e_forms {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<e_forms>("gabonetModel.fk_e_forms_dictionaries", "e_forms");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<e_forms>("gabonetModel.fk_e_forms_dictionaries", "e_forms", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_entitlements_dictionaries", "entitlements")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<entitlements> entitlements {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<entitlements>("gabonetModel.fk_entitlements_dictionaries", "entitlements");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<entitlements>("gabonetModel.fk_entitlements_dictionaries", "entitlements", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_payer_kinds_dictionaries", "payer_kinds")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<payer_kinds> payer_kinds {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<payer_kinds>("gabonetModel.fk_payer_kinds_dictionaries", "payer_kinds");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<payer_kinds>("gabonetModel.fk_payer_kinds_dictionaries", "payer_kinds", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_school_type_dictionaries", "school_type")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<school_type> school_type {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<school_type>("gabonetModel.fk_school_type_dictionaries", "school_type");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<school_type>("gabonetModel.fk_school_type_dictionaries", "school_type", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_sexes_dictionaries", "sexes")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<sexes> sexes {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<sexes>("gabonetModel.fk_sexes_dictionaries", "sexes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<sexes>("gabonetModel.fk_sexes_dictionaries", "sexes", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_ssn_type_dictionaries", "ssn_type")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<ssn_type> ssn_type {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ssn_type>("gabonetModel.fk_ssn_type_dictionaries", "ssn_type");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ssn_type>("gabonetModel.fk_ssn_type_dictionaries", "ssn_type", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_states_dictionaries", "states")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<states> states {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<states>("gabonetModel.fk_states_dictionaries", "states");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<states>("gabonetModel.fk_states_dictionaries", "states", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_cell_specs_dictionaries", "cell_specs")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<cell_specs> cell_specs {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<cell_specs>("gabonetModel.fk_cell_specs_dictionaries", "cell_specs");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<cell_specs>("gabonetModel.fk_cell_specs_dictionaries", "cell_specs", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_department_code_dictionaries", "department_code")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<department_code> department_code {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<department_code>("gabonetModel.fk_department_code_dictionaries", "department_code");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<department_code>("gabonetModel.fk_department_code_dictionaries", "department_code", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_finance_form_dictionaries", "finance_form")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<finance_form> finance_form {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<finance_form>("gabonetModel.fk_finance_form_dictionaries", "finance_form");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<finance_form>("gabonetModel.fk_finance_form_dictionaries", "finance_form", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_msg_type_dictionaries", "msg_type")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<msg_type> msg_type {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<msg_type>("gabonetModel.FK_msg_type_dictionaries", "msg_type");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<msg_type>("gabonetModel.FK_msg_type_dictionaries", "msg_type", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_specs_dictionaries", "specs")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<specs> specs {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<specs>("gabonetModel.fk_specs_dictionaries", "specs");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<specs>("gabonetModel.fk_specs_dictionaries", "specs", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_unit_kind_dictionaries", "unit_kind")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<unit_kind> unit_kind {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<unit_kind>("gabonetModel.fk_unit_kind_dictionaries", "unit_kind");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<unit_kind>("gabonetModel.fk_unit_kind_dictionaries", "unit_kind", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_icd_9_dictionaries", "icd_9")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<icd_9> icd_9 {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<icd_9>("gabonetModel.FK_icd_9_dictionaries", "icd_9");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<icd_9>("gabonetModel.FK_icd_9_dictionaries", "icd_9", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_medical_category_dictionaries", "visit_medical_category")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<visit_medical_category> visit_medical_category {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<visit_medical_category>("gabonetModel.FK_visit_medical_category_dictionaries", "visit_medical_category");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<visit_medical_category>("gabonetModel.FK_visit_medical_category_dictionaries", "visit_medical_category", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_procedures_for_queues_dictionaries1", "nfz_procedures_for_queues")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_procedures_for_queues> nfz_procedures_for_queues {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<nfz_procedures_for_queues>("gabonetModel.FK_nfz_procedures_for_queues_dictionaries1", "nfz_procedures_for_queues");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<nfz_procedures_for_queues>("gabonetModel.FK_nfz_procedures_for_queues_dictionaries1", "nfz_procedures_for_queues", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_NFZ_jgp_icd9_dictionaries", "NFZ_jgp_icd9")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<NFZ_jgp_icd9> NFZ_jgp_icd9 {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NFZ_jgp_icd9>("gabonetModel.fk_NFZ_jgp_icd9_dictionaries", "NFZ_jgp_icd9");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NFZ_jgp_icd9>("gabonetModel.fk_NFZ_jgp_icd9_dictionaries", "NFZ_jgp_icd9", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_settlement_type_dictionaries", "settlement_type")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<settlement_type> settlement_type {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<settlement_type>("gabonetModel.fk_settlement_type_dictionaries", "settlement_type");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<settlement_type>("gabonetModel.fk_settlement_type_dictionaries", "settlement_type", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_admission_mode_dictionaries", "admission_mode")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<admission_mode> admission_mode {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<admission_mode>("gabonetModel.fk_admission_mode_dictionaries", "admission_mode");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<admission_mode>("gabonetModel.fk_admission_mode_dictionaries", "admission_mode", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_dictionaries", "visit_code")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<visit_code> visit_code {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<visit_code>("gabonetModel.fk_visit_code_dictionaries", "visit_code");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<visit_code>("gabonetModel.fk_visit_code_dictionaries", "visit_code", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_settlement_set_dict_dictionaries", "nfz_settlement_set_dict")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_settlement_set_dict> nfz_settlement_set_dict {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<nfz_settlement_set_dict>("gabonetModel.FK_nfz_settlement_set_dict_dictionaries", "nfz_settlement_set_dict");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<nfz_settlement_set_dict>("gabonetModel.FK_nfz_settlement_set_dict_dictionaries", "nfz_settlement_set_dict", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_NFZ_jgp_dictionaries", "NFZ_jgp")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<NFZ_jgp> NFZ_jgp {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NFZ_jgp>("gabonetModel.fk_NFZ_jgp_dictionaries", "NFZ_jgp");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NFZ_jgp>("gabonetModel.fk_NFZ_jgp_dictionaries", "NFZ_jgp", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_exam_dictionaries", "visit_code_exam")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<visit_code_exam> visit_code_exam {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<visit_code_exam>("gabonetModel.fk_visit_code_exam_dictionaries", "visit_code_exam");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<visit_code_exam>("gabonetModel.fk_visit_code_exam_dictionaries", "visit_code_exam", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_orders_dict_dictionaries", "orders_dict")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<orders_dict> orders_dict {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<orders_dict>("gabonetModel.FK_orders_dict_dictionaries", "orders_dict");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<orders_dict>("gabonetModel.FK_orders_dict_dictionaries", "orders_dict", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_survey_result_dictionaries", "survey_result")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<survey_result> survey_result {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<survey_result>("gabonetModel.FK_survey_result_dictionaries", "survey_result");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<survey_result>("gabonetModel.FK_survey_result_dictionaries", "survey_result", value);
                }
            }
        }
        
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_code_stat_dictionaries", "visit_code_stat")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<visit_code_stat> visit_code_stat {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<visit_code_stat>("gabonetModel.fk_visit_code_stat_dictionaries", "visit_code_stat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<visit_code_stat>("gabonetModel.fk_visit_code_stat_dictionaries", "visit_code_stat", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_newsletter_item_dictionaries", "newsletter_item")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<newsletter_item> newsletter_item {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<newsletter_item>("gabonetModel.fk_newsletter_item_dictionaries", "newsletter_item");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<newsletter_item>("gabonetModel.fk_newsletter_item_dictionaries", "newsletter_item", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_payers_dictionaries", "payers")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<payers> payers {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<payers>("gabonetModel.fk_payers_dictionaries", "payers");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<payers>("gabonetModel.fk_payers_dictionaries", "payers", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_registry_office_dictionaries", "registry_office")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<registry_office> registry_office {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<registry_office>("gabonetModel.fk_registry_office_dictionaries", "registry_office");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<registry_office>("gabonetModel.fk_registry_office_dictionaries", "registry_office", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_practice_kind_dictionaries", "practice_kind")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<practice_kind> practice_kind {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<practice_kind>("gabonetModel.fk_practice_kind_dictionaries", "practice_kind");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<practice_kind>("gabonetModel.fk_practice_kind_dictionaries", "practice_kind", value);
                }
            }
        }
        
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static dictionaries Createdictionaries(int dictionary_id, string code, string name, string ver, System.DateTime from_date, System.DateTime to_date) {
            dictionaries dictionaries = new dictionaries();
            dictionaries.dictionary_id = dictionary_id;
            dictionaries.code = code;
            dictionaries.name = name;
            dictionaries.ver = ver;
            dictionaries.from_date = from_date;
            dictionaries.to_date = to_date;
            return dictionaries;
        }
    }
}
