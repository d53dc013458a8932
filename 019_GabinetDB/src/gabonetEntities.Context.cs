/*
 * Sets up the Entity Framework ObjectContext for the gabonetModel and registers, as assembly-level
 * EdmRelationshipAttribute entries, the associations between its entity classes together with the
 * multiplicity of each end. Callers create a gabonetEntities, query through its ObjectSet
 * properties, stage new rows with the AddTo methods or ObjectSet.AddObject, and persist them with
 * SaveChanges inherited from ObjectContext. Each ObjectSet is created on first read and cached in
 * a private field, so repeated reads on one context share the same set and its tracked entities.
 * Both constructors switch lazy loading off, so related rows are present only after an explicit
 * Include or Load. The entity classes' navigation properties refer to these associations by the
 * exact relationship names given here.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;


using System.Data.Metadata.Edm;
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_voice_message_staff_deleted", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "voice_message", RelationshipMultiplicity.Many, typeof(GabinetDB.voice_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_voice_message_staff_added", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "voice_message", RelationshipMultiplicity.Many, typeof(GabinetDB.voice_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_file_staff_AddedBy", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_object_right_rights_item", "rights_item", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.rights_item), "object_right", RelationshipMultiplicity.Many, typeof(GabinetDB.object_right))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_Address_counties", "counties", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.counties), "Address", RelationshipMultiplicity.Many, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_Address_states", "states", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.states), "Address", RelationshipMultiplicity.Many, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_cells_Address", "cells", RelationshipMultiplicity.Many, typeof(GabinetDB.cells), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_cells_Address1", "cells", RelationshipMultiplicity.Many, typeof(GabinetDB.cells), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_Address", "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_Address1", "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_Address", "staff", RelationshipMultiplicity.Many, typeof(GabinetDB.staff), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_Address1", "staff", RelationshipMultiplicity.Many, typeof(GabinetDB.staff), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_units_Address", "units", RelationshipMultiplicity.Many, typeof(GabinetDB.units), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_units_Address1", "units", RelationshipMultiplicity.Many, typeof(GabinetDB.units), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_archive_Address", "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_archive_Address1", "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_address_commons", "commons", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.commons), "Address", RelationshipMultiplicity.Many, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_address_countries", "countries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.countries), "Address", RelationshipMultiplicity.Many, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_cell_Address", "other_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.other_cell), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_cell_Address1", "other_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.other_cell), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_institution_Address", "other_institution", RelationshipMultiplicity.Many, typeof(GabinetDB.other_institution), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_institution_Address1", "other_institution", RelationshipMultiplicity.Many, typeof(GabinetDB.other_institution), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_staff_Address", "other_staff", RelationshipMultiplicity.Many, typeof(GabinetDB.other_staff), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_staff_Address1", "other_staff", RelationshipMultiplicity.Many, typeof(GabinetDB.other_staff), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_unit_Address", "other_unit", RelationshipMultiplicity.Many, typeof(GabinetDB.other_unit), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_unit_Address1", "other_unit", RelationshipMultiplicity.Many, typeof(GabinetDB.other_unit), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_Address", "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_Address1", "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_Address2", "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute), "Address", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.Address))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_cells_cell_specs", "cell_specs", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cell_specs), "cells", RelationshipMultiplicity.Many, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_cells_units", "units", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.units), "cells", RelationshipMultiplicity.Many, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_cells_cells", "staff_cells", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_cells), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_cells_specs", "specs", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.specs), "cells", RelationshipMultiplicity.Many, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_cells_unit_type", "unit_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.unit_type), "cells", RelationshipMultiplicity.Many, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_cells", "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_custom_cells", "print_custom", RelationshipMultiplicity.Many, typeof(GabinetDB.print_custom), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_cells", "referral", RelationshipMultiplicity.Many, typeof(GabinetDB.referral), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_cells", "nfz_queue", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_cell_cells", "nfz_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_cell), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_notification_cell_settings_sms_cells", "notification_cell_settings_sms", RelationshipMultiplicity.Many, typeof(GabinetDB.notification_cell_settings_sms), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_notification_cell_settings_mail_cells", "notification_cell_settings_mail", RelationshipMultiplicity.Many, typeof(GabinetDB.notification_cell_settings_mail), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_plac_matching_cells", "online_plac_matching", RelationshipMultiplicity.Many, typeof(GabinetDB.online_plac_matching), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_global_settings_cells", "online_global_settings", RelationshipMultiplicity.Many, typeof(GabinetDB.online_global_settings), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_cell_special_factor_cells", "nfz_cell_special_factor", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_cell_special_factor), "cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_cells_practice_kind", "practice_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.practice_kind), "cells", RelationshipMultiplicity.Many, typeof(GabinetDB.cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_commons_counties", "counties", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.counties), "commons", RelationshipMultiplicity.Many, typeof(GabinetDB.commons))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_transcodes_counties", "transcodes", RelationshipMultiplicity.Many, typeof(GabinetDB.transcodes), "counties", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.counties))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_counties_dictionaries", "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries), "counties", RelationshipMultiplicity.Many, typeof(GabinetDB.counties))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_counties_states", "states", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.states), "counties", RelationshipMultiplicity.Many, typeof(GabinetDB.counties))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_countries_dictionaries", "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries), "countries", RelationshipMultiplicity.Many, typeof(GabinetDB.countries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_entitlements_countries", "patient_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_entitlements), "countries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.countries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_visit_patient_archive_countries", "visit_patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_patient_archive), "countries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.countries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_visit_patient_archive_countriesforw", "visit_patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_patient_archive), "countries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.countries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_patient_countries", "nfz_patient", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_patient), "countries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.countries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_patient_entitlement_countries", "nfz_patient_entitlement", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_patient_entitlement), "countries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.countries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_document_countries", "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients), "countries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.countries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_custom_referral_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "custom_referral", RelationshipMultiplicity.Many, typeof(GabinetDB.custom_referral))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_declarationtypes", "declarationtypes", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.declarationtypes), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_declaration_accurance_title", "declaration_accurance_title", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.declaration_accurance_title), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_declaration_charge_category", "declaration_charge_category", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.declaration_charge_category), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_declaration_school_kind", "declaration_school_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.declaration_school_kind), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_school_type", "school_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.school_type), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_patients1", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarations_patient_archive", "patient_archive", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_archive), "declarations", RelationshipMultiplicity.Many, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_message_declarations", "nfz_declaration_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_message), "declarations", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.declarations))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_declarationtypes_staff_type", "staff_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_type), "declarationtypes", RelationshipMultiplicity.Many, typeof(GabinetDB.declarationtypes))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_declarationtypes_dictionaries", "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries), "declarationtypes", RelationshipMultiplicity.Many, typeof(GabinetDB.declarationtypes))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declarations_set_message_declarationtypes", "nfz_declarations_set_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declarations_set_message), "declarationtypes", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.declarationtypes))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_department_code_dictionaries", "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries), "department_code", RelationshipMultiplicity.Many, typeof(GabinetDB.department_code))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_institution_department_code", "other_institution", RelationshipMultiplicity.Many, typeof(GabinetDB.other_institution), "department_code", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.department_code))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_department_code", "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute), "department_code", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.department_code))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_additional_entitlements_dictionaries", "additional_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.additional_entitlements), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_certifying_documents_dictionaries", "certifying_documents", RelationshipMultiplicity.Many, typeof(GabinetDB.certifying_documents), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_commons_dictionaries", "commons", RelationshipMultiplicity.Many, typeof(GabinetDB.commons), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_competent_institutions_dictionaries", "competent_institutions", RelationshipMultiplicity.Many, typeof(GabinetDB.competent_institutions), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_declaration_charge_category_dictionaries", "declaration_charge_category", RelationshipMultiplicity.Many, typeof(GabinetDB.declaration_charge_category), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_declaration_school_kind_dictionaries", "declaration_school_kind", RelationshipMultiplicity.Many, typeof(GabinetDB.declaration_school_kind), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_e_forms_dictionaries", "e_forms", RelationshipMultiplicity.Many, typeof(GabinetDB.e_forms), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_entitlements_dictionaries", "entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.entitlements), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_payer_kinds_dictionaries", "payer_kinds", RelationshipMultiplicity.Many, typeof(GabinetDB.payer_kinds), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_school_type_dictionaries", "school_type", RelationshipMultiplicity.Many, typeof(GabinetDB.school_type), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_sexes_dictionaries", "sexes", RelationshipMultiplicity.Many, typeof(GabinetDB.sexes), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_ssn_type_dictionaries", "ssn_type", RelationshipMultiplicity.Many, typeof(GabinetDB.ssn_type), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_states_dictionaries", "states", RelationshipMultiplicity.Many, typeof(GabinetDB.states), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_cell_specs_dictionaries", "cell_specs", RelationshipMultiplicity.Many, typeof(GabinetDB.cell_specs), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_finance_form_dictionaries", "finance_form", RelationshipMultiplicity.Many, typeof(GabinetDB.finance_form), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_msg_type_dictionaries", "msg_type", RelationshipMultiplicity.Many, typeof(GabinetDB.msg_type), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_specs_dictionaries", "specs", RelationshipMultiplicity.Many, typeof(GabinetDB.specs), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_unit_kind_dictionaries", "unit_kind", RelationshipMultiplicity.Many, typeof(GabinetDB.unit_kind), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_icd_9_dictionaries", "icd_9", RelationshipMultiplicity.Many, typeof(GabinetDB.icd_9), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_medical_category_dictionaries", "visit_medical_category", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_medical_category), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_procedures_for_queues_dictionaries1", "nfz_procedures_for_queues", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_procedures_for_queues), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_NFZ_jgp_icd9_dictionaries", "NFZ_jgp_icd9", RelationshipMultiplicity.Many, typeof(GabinetDB.NFZ_jgp_icd9), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_settlement_type_dictionaries", "settlement_type", RelationshipMultiplicity.Many, typeof(GabinetDB.settlement_type), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_admission_mode_dictionaries", "admission_mode", RelationshipMultiplicity.Many, typeof(GabinetDB.admission_mode), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_visit_code_dictionaries", "visit_code", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_code), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_settlement_set_dict_dictionaries", "nfz_settlement_set_dict", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_settlement_set_dict), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_NFZ_jgp_dictionaries", "NFZ_jgp", RelationshipMultiplicity.Many, typeof(GabinetDB.NFZ_jgp), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_visit_code_exam_dictionaries", "visit_code_exam", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_code_exam), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_orders_dict_dictionaries", "orders_dict", RelationshipMultiplicity.Many, typeof(GabinetDB.orders_dict), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_survey_result_dictionaries", "survey_result", RelationshipMultiplicity.Many, typeof(GabinetDB.survey_result), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_visit_code_stat_dictionaries", "visit_code_stat", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_code_stat), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_newsletter_item_dictionaries", "newsletter_item", RelationshipMultiplicity.Many, typeof(GabinetDB.newsletter_item), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_payers_dictionaries", "payers", RelationshipMultiplicity.Many, typeof(GabinetDB.payers), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_registry_office_dictionaries", "registry_office", RelationshipMultiplicity.Many, typeof(GabinetDB.registry_office), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_practice_kind_dictionaries", "practice_kind", RelationshipMultiplicity.Many, typeof(GabinetDB.practice_kind), "dictionaries", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.dictionaries))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_education_level", "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients), "education_level", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.education_level))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_archive_education_level", "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive), "education_level", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.education_level))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_entitlements_entitlements", "patient_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_entitlements), "entitlements", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.entitlements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_patient_entitlement_entitlements", "nfz_patient_entitlement", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_patient_entitlement), "entitlements", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.entitlements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_examination_lab_examination_lab_category", "examination_lab", RelationshipMultiplicity.Many, typeof(GabinetDB.examination_lab), "examination_lab_category", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.examination_lab_category))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_examination_lab_category_examination_lab_category", "examination_lab_category1", RelationshipMultiplicity.Many, typeof(GabinetDB.examination_lab_category), "examination_lab_category", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.examination_lab_category))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_examination_lab_sets_items_examination_lab_sets", "examination_lab_sets_items", RelationshipMultiplicity.Many, typeof(GabinetDB.examination_lab_sets_items), "examination_lab_sets", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.examination_lab_sets))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_examination_lab_sets_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "examination_lab_sets", RelationshipMultiplicity.Many, typeof(GabinetDB.examination_lab_sets))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_examination_lab_sets_items_examination_lab", "examination_lab", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.examination_lab), "examination_lab_sets_items", RelationshipMultiplicity.Many, typeof(GabinetDB.examination_lab_sets_items))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_institution_finance_form", "other_institution", RelationshipMultiplicity.Many, typeof(GabinetDB.other_institution), "finance_form", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.finance_form))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_finance_form", "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute), "finance_form", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.finance_form))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_history_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "history_visits", RelationshipMultiplicity.Many, typeof(GabinetDB.history_visits))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_icd10_recomendation_card_recomendation_card", "recomendation_card", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.recomendation_card), "icd10_recomendation_card", RelationshipMultiplicity.Many, typeof(GabinetDB.icd10_recomendation_card))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_icd10_recomendation_card_icd10", "icd10", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.icd10), "icd10_recomendation_card", RelationshipMultiplicity.Many, typeof(GabinetDB.icd10_recomendation_card))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_inoculation_serie_inoculation_item", "inoculation_serie", RelationshipMultiplicity.Many, typeof(GabinetDB.inoculation_serie), "inoculation_item", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.inoculation_item))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_inoculation_term_items_inoculation_item", "inoculation_term_items", RelationshipMultiplicity.Many, typeof(GabinetDB.inoculation_term_items), "inoculation_item", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.inoculation_item))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_inoculation_product_items_inoculation_item", "inoculation_product_items", RelationshipMultiplicity.Many, typeof(GabinetDB.inoculation_product_items), "inoculation_item", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.inoculation_item))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_inoculation_product_inoculation_term", "inoculation_term", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.inoculation_term), "inoculation_product", RelationshipMultiplicity.Many, typeof(GabinetDB.inoculation_product))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_inoculation_product_items_inoculation_product", "inoculation_product_items", RelationshipMultiplicity.Many, typeof(GabinetDB.inoculation_product_items), "inoculation_product", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.inoculation_product))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_inoculation_term_items_inoculation_serie", "inoculation_term_items", RelationshipMultiplicity.Many, typeof(GabinetDB.inoculation_term_items), "inoculation_serie", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.inoculation_serie))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_inoculation_term_items_inoculation_term", "inoculation_term", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.inoculation_term), "inoculation_term_items", RelationshipMultiplicity.Many, typeof(GabinetDB.inoculation_term_items))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_institute_dpayer", "payers", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.payers), "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_online_synchronizations_institute", "institute_online_synchronizations", RelationshipMultiplicity.Many, typeof(GabinetDB.institute_online_synchronizations), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_orders_data_institute_orders_data", "institute_orders_data", RelationshipMultiplicity.Many, typeof(GabinetDB.institute_orders_data), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_organization_form", "organization_form", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.organization_form), "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_pat_notifications_settings_institute", "institute_pat_notifications_settings", RelationshipMultiplicity.Many, typeof(GabinetDB.institute_pat_notifications_settings), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_payers", "payers", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.payers), "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_institute", "nfz_contract", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_institute_institute", "nfz_institute", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_institute), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_institute", "nfz_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_admin_institute_institute", "online_admin_institute", RelationshipMultiplicity.Many, typeof(GabinetDB.online_admin_institute), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_global_settings_institute", "online_global_settings", RelationshipMultiplicity.Many, typeof(GabinetDB.online_global_settings), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_plac_matching_institute", "online_plac_matching", RelationshipMultiplicity.Many, typeof(GabinetDB.online_plac_matching), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_institute", "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_service_institute", "service", RelationshipMultiplicity.Many, typeof(GabinetDB.service), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_ewus_account_institute", "staff_ewus_account", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_ewus_account), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_units_institute", "units", RelationshipMultiplicity.Many, typeof(GabinetDB.units), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_unknown_patient_institute", "unknown_patient", RelationshipMultiplicity.Many, typeof(GabinetDB.unknown_patient), "institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_institute_registry_office", "registry_office", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.registry_office), "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_institute_unit_kind", "unit_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.unit_kind), "institute", RelationshipMultiplicity.Many, typeof(GabinetDB.institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_invalidated_term_staff_cells", "staff_cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_cells), "invalidated_term", RelationshipMultiplicity.Many, typeof(GabinetDB.invalidated_term))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_invalidated_term_unknown_patient", "unknown_patient", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.unknown_patient), "invalidated_term", RelationshipMultiplicity.Many, typeof(GabinetDB.invalidated_term))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_invalidated_term_term", "term", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.term), "invalidated_term", RelationshipMultiplicity.Many, typeof(GabinetDB.invalidated_term))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_invoice_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "invoice", RelationshipMultiplicity.Many, typeof(GabinetDB.invoice))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_invoice_item_invoice", "invoice", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.invoice), "invoice_item", RelationshipMultiplicity.Many, typeof(GabinetDB.invoice_item))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_labset_lab_labs", "labs", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.labs), "labset_lab", RelationshipMultiplicity.Many, typeof(GabinetDB.labset_lab))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_labset_lab_labsets", "labsets", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.labsets), "labset_lab", RelationshipMultiplicity.Many, typeof(GabinetDB.labset_lab))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_labsets_labsets", "staff_cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_cells), "labsets", RelationshipMultiplicity.Many, typeof(GabinetDB.labsets))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_msg_type", "nfz_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message), "msg_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.msg_type))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_msg_version_msg_type", "msg_version", RelationshipMultiplicity.Many, typeof(GabinetDB.msg_version), "msg_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.msg_type))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_archive_queues_stats_nfz_queue", "nfz_queue", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_queue), "nfz_archive_queues_stats", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_archive_queues_stats))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_cell_nfz_institute", "nfz_institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_institute), "nfz_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_cell_nfz_cell", "nfz_contract_plan_position_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_cell), "nfz_cell", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_current_nfz_cell", "nfz_contract_plan_position_current", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_current), "nfz_cell", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_nfz_cell", "nfz_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit), "nfz_cell", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_annex_nfz_contract", "nfz_contract_annex", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_annex), "nfz_contract", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_nfz_contract_data", "nfz_contract_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_data), "nfz_contract", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_contract", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_nfz_settlement_kind", "nfz_settlement_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_settlement_kind), "nfz_contract", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_contract", "nfz_visit_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position), "nfz_contract", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visits_set_nfz_contract", "nfz_visits_set", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visits_set), "nfz_contract", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_nfz_contract", "nfz_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message), "nfz_contract", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_data), "nfz_contract_annex", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_annex))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_annex_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_contract_annex", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_annex))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_product_unit", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_product_unit), "nfz_contract_blocked_product_unit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_blocked_product_unit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_blocked_product_unit_nfz_contract_plan_position", "nfz_contract_plan_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_plan_position), "nfz_contract_blocked_product_unit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_blocked_product_unit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_subcontractor_place", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_subcontractor_place), "nfz_contract_contract_with_subcontractor", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_contract_with_subcontractor))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_contract_with_subcontractor_nfz_contract_plan_position", "nfz_contract_plan_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_plan_position), "nfz_contract_contract_with_subcontractor", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_contract_with_subcontractor))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_period_of_settlement", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_period_of_settlement), "nfz_contract_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_plan_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position), "nfz_contract_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_poz_group", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_poz_group), "nfz_contract_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_month_param", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_month_param), "nfz_contract_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_data_nfz_settlement_kind", "nfz_settlement_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_settlement_kind), "nfz_contract_data", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_input_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "nfz_contract_input", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_input))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_input_payers", "payers", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.payers), "nfz_contract_input", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_input))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_cell_nfz_contract_plan_position", "nfz_contract_plan_position_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_cell), "nfz_contract_plan_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_plan_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_contract_plan_position", "nfz_contract_plan_position_month", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_month), "nfz_contract_plan_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_plan_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_nfz_settlement_set", "nfz_settlement_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_settlement_set), "nfz_contract_plan_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_contract_plan_position", "nfz_visit_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position), "nfz_contract_plan_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_plan_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_cell_nfz_contract_subcontractor_place", "nfz_contract_subcontractor_place", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_subcontractor_place), "nfz_contract_plan_position_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month", "nfz_contract_plan_position_month", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_plan_position_month), "nfz_contract_plan_position_current", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_current))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_current_nfz_contract_subcontractor_place", "nfz_contract_subcontractor_place", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_subcontractor_place), "nfz_contract_plan_position_current", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_current))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_contract_poz_group", "nfz_contract_poz_group", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_poz_group), "nfz_contract_plan_position_month", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_month))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_package", "nfz_packages", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_packages), "nfz_contract_plan_position_month", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_contract_plan_position_month))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declaration_message), "nfz_declaration_confirm", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_confirm))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_error_nfz_declaration_confirm", "nfz_message_error", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message_error), "nfz_declaration_confirm", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declaration_confirm))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_message_confirm", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declaration_message_confirm), "nfz_declaration_confirm", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_confirm))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_message_message_status", "message_status", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.message_status), "nfz_declaration_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_message_nfz_declarations_set_message", "nfz_declarations_set_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declarations_set_message), "nfz_declaration_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_verification", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_verification), "nfz_declaration_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declaration_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_message_confirm_nfz_declarations_set_message", "nfz_declarations_set_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declarations_set_message), "nfz_declaration_message_confirm", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_message_confirm))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_message_confirm_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_declaration_message_confirm", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_message_confirm))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_message_verification_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_declaration_message_verification", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_message_verification))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_verification", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_verification), "nfz_declaration_message_verification", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declaration_message_verification))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_message_verification_nfz_declarations_set_message", "nfz_declarations_set_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declarations_set_message), "nfz_declaration_message_verification", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_message_verification))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_verification_error_nfz_declaration_verification", "nfz_declaration_verification_error", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_verification_error), "nfz_declaration_verification", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declaration_verification))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declaration_verification_position_nfz_declaration_verification", "nfz_declaration_verification_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declaration_verification_position), "nfz_declaration_verification", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declaration_verification))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declarations_set_message_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_declarations_set_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declarations_set_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declarations_settlement_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_declarations_settlement", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declarations_settlement))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declarations_settlement_position_nfz_declarations_settlement", "nfz_declarations_settlement", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declarations_settlement), "nfz_declarations_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declarations_settlement_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement_position", "nfz_declarations_settlement_position_stat", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declarations_settlement_position_stat), "nfz_declarations_settlement_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declarations_settlement_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_declarations_settlement_position_stat_category_nfz_declarations_settlement_position_stat", "nfz_declarations_settlement_position_stat_category", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_declarations_settlement_position_stat_category), "nfz_declarations_settlement_position_stat", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declarations_settlement_position_stat))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_exam_set_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_exam_set", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_exam_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_exam_set_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "nfz_exam_set", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_exam_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set_visit_code", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_exam_set_visit_code), "nfz_exam_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_exam_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_exam_set_nfz_messageConfirm", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_exam_set", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_exam_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_exam_set_visit_code_visit_exam_code", "visit_exam_code", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_exam_code), "nfz_exam_set_visit_code", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_exam_set_visit_code))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message_exam", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_group_message_exam), "nfz_group_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_group_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_nfz_group_message_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_group_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_group_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message_stat", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_group_message_stat), "nfz_group_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_group_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_nfz_group_message_exam_visit_code", "visit_code", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code), "nfz_group_message_exam", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_group_message_exam))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_nfz_group_message_exam_visit_code_exam", "visit_code_exam", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code_exam), "nfz_group_message_exam", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_group_message_exam))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_nfz_group_message_stat_visit_code_stat", "visit_code_stat", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code_stat), "nfz_group_message_stat", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_group_message_stat))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_institute_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_institute", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_nfz_declarations_settlement", "nfz_declarations_settlement", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_declarations_settlement), "nfz_invoice", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_nfz_invoice_template", "nfz_invoice_template", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template), "nfz_invoice", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_invoice", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_nfz_message_1", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_invoice", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_position_nfz_invoice", "nfz_invoice", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice), "nfz_invoice_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template_contract_positions", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template_contract_positions), "nfz_invoice_template", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template_message), "nfz_invoice_template", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template1", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template), "nfz_invoice_template", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_positions", "nfz_invoice_template_settlement_positions", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template_settlement_positions), "nfz_invoice_template_contract_positions", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template_contract_positions))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions_decl_data", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template_contract_positions_decl_data), "nfz_invoice_template_contract_positions", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template_contract_positions))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_corresponding_contract_institute", "nfz_invoice_template_contract_positions_corresponding_institute", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template_contract_positions_corresponding_institute), "nfz_invoice_template_contract_positions_corresponding_contract", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template_contract_positions_corresponding_contract))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_corresponding_institute_positions_decl_data", "nfz_invoice_template_contract_positions_decl_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template_contract_positions_decl_data), "nfz_invoice_template_contract_positions_corresponding_institute", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template_contract_positions_corresponding_institute))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_settlement_positions", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template_settlement_positions), "nfz_invoice_template_contract_positions_decl_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_invoice_template_contract_positions_decl_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_invoice_template_message_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_invoice_template_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_invoice_template_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "nfz_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_message_status", "message_status", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.message_status), "nfz_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_nfz_message2", "nfz_message1", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_error_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_message_error", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message_error))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_error_nfz_visit_confirmation", "nfz_visit_confirmation", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit_confirmation), "nfz_message_error", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message_error))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_visit_settlement_position_confirmation", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit_settlement_position_confirmation), "nfz_message_error", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message_error))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_visits_set_confirmation", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visits_set_confirmation), "nfz_message_error", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_message_error))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_package_position_nfz_package", "nfz_packages", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_packages), "nfz_package_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_package_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_package_position_nfz_product_unit", "nfz_product_unit", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_product_unit), "nfz_package_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_package_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_packages_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_packages", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_packages))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_packages_nfz_settlement_set", "nfz_settlement_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_settlement_set), "nfz_packages", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_packages))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_packages", "nfz_visit_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position), "nfz_packages", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_packages))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_patient_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "nfz_patient", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_patient))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_patient_sexes", "sexes", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.sexes), "nfz_patient", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_patient))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_patient_ssn_type", "ssn_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.ssn_type), "nfz_patient", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_patient))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_patient_entitlement_nfz_patient", "nfz_patient", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_patient), "nfz_patient_entitlement", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_patient_entitlement))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_nfz_procedures_for_queues", "nfz_queue", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue), "nfz_procedures_for_queues", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_procedures_for_queues))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_product_unit_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_product_unit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_product_unit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit_month", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_product_unit_month), "nfz_product_unit", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_product_unit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_visit_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position), "nfz_product_unit", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_product_unit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_evaluation_nfz_queue", "nfz_queue", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_queue), "nfz_queue_evaluation", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue_evaluation))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_evaluation_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "nfz_queue_evaluation", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue_evaluation))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_message_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_queue_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_message_nfz_queue_evaluation", "nfz_queue_evaluation", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_queue_evaluation), "nfz_queue_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_message_weekly_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_queue_message_weekly", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue_message_weekly))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_message_weekly_nfz_queue_weekly", "nfz_queue_weekly", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_queue_weekly), "nfz_queue_message_weekly", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue_message_weekly))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_weekly_nfz_queue", "nfz_queue", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_queue), "nfz_queue_weekly", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue_weekly))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queue_weekly_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "nfz_queue_weekly", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queue_weekly))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queues_reports_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "nfz_queues_reports", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queues_reports))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_queues_reports_nfz_queue", "nfz_queue", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_queue), "nfz_queues_reports", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_queues_reports))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_settlement_kind_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_settlement_kind", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_settlement_kind))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_settlement_set_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_settlement_set", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_settlement_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_settlement_set_nfz_unit_of_account", "nfz_unit_of_account", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_unit_of_account), "nfz_settlement_set", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_settlement_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_settlement_set", "nfz_visit_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position), "nfz_settlement_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_settlement_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_term_queue_nfz_change_term_reason1", "nfz_delete_term_reason", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_delete_term_reason), "nfz_term_queue", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_term_queue))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_term_queue_nfz_queue", "nfz_queue", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_queue), "nfz_term_queue", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_term_queue))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_term_queue_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "nfz_term_queue", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_term_queue))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_term_queue_staff1", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "nfz_term_queue", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_term_queue))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_term_queue_term", "term", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.term), "nfz_term_queue", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_term_queue))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_treatment_regimen_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_treatment_regimen", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_treatment_regimen))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_unit_of_account_nfz_contract_input", "nfz_contract_input", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_contract_input), "nfz_unit_of_account", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_unit_of_account))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position), "nfz_visit", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_nfz_visits_set", "nfz_visits_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visits_set), "nfz_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_admission_mode", "admission_mode", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.admission_mode), "nfz_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_visit_code", "visit_code", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code), "nfz_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_icd9_nfz_visit", "nfz_visit_icd9", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_icd9), "nfz_visit", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_icd9_visit_icd9", "nfz_visit_icd9", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_icd9), "visit_icd9", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_icd9))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_confirmation_nfz_visit", "nfz_visit_confirmation", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_confirmation), "nfz_visit", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "nfz_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_nfz_visit_visit_code_exam", "visit_code_exam", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code_exam), "nfz_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_msg_version", "msg_version", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.msg_version), "nfz_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_nfz_visit_visit_code_stat", "visit_code_stat", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code_stat), "nfz_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visits_set_confirmation", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visits_set_confirmation), "nfz_visit_confirmation", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_confirmation))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_set_message_nfz_visits_set", "nfz_visits_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visits_set), "nfz_visit_set_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_set_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_set_message_message_status", "message_status", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.message_status), "nfz_visit_set_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_set_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_set_message_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_visit_set_message", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_set_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_settlement_type", "settlement_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.settlement_type), "nfz_visit_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_patient_entitlements", "patient_entitlements", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_entitlements), "nfz_visit_settlement_position", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position_confirmation", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position_confirmation), "nfz_visit_settlement_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit_settlement_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit_settlement_position_original", "nfz_visit_settlement_position1", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position), "nfz_visit_settlement_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit_settlement_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit_settlement_position_previous", "nfz_visit_settlement_position1", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position), "nfz_visit_settlement_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit_settlement_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_survey_nfz_visit_settlement_position", "nfz_visit_settlement_position_survey", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position_survey), "nfz_visit_settlement_position", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit_settlement_position))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_confirmation_nfz_visit_confirmation", "nfz_visit_confirmation", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visit_confirmation), "nfz_visit_settlement_position_confirmation", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position_confirmation))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visit_settlement_position_survey_survey_result", "survey_result", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.survey_result), "nfz_visit_settlement_position_survey", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visit_settlement_position_survey))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visits_set_nfz_patient", "nfz_patient", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_patient), "nfz_visits_set", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visits_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visits_set_referral", "referral", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.referral), "nfz_visits_set", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visits_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set1", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visits_set), "nfz_visits_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visits_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set_confirmation", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visits_set_confirmation), "nfz_visits_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visits_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set1", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visits_set), "nfz_visits_set", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_visits_set))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_nfz_visits_set_confirmation_nfz_message", "nfz_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.nfz_message), "nfz_visits_set_confirmation", RelationshipMultiplicity.Many, typeof(GabinetDB.nfz_visits_set_confirmation))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_notification_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "notification", RelationshipMultiplicity.Many, typeof(GabinetDB.notification))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_notification_term", "term", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.term), "notification", RelationshipMultiplicity.Many, typeof(GabinetDB.notification))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_notification_cell_settings_mail_staff_mail", "staff_mail", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_mail), "notification_cell_settings_mail", RelationshipMultiplicity.Many, typeof(GabinetDB.notification_cell_settings_mail))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_object_right_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "object_right", RelationshipMultiplicity.Many, typeof(GabinetDB.object_right))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_global_settings_institute_pat_notifications_settings", "institute_pat_notifications_settings", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.institute_pat_notifications_settings), "online_global_settings", RelationshipMultiplicity.Many, typeof(GabinetDB.online_global_settings))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_global_settings_notification_cell_settings_mail", "notification_cell_settings_mail", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.notification_cell_settings_mail), "online_global_settings", RelationshipMultiplicity.Many, typeof(GabinetDB.online_global_settings))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_global_settings_notification_cell_settings_sms", "notification_cell_settings_sms", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.notification_cell_settings_sms), "online_global_settings", RelationshipMultiplicity.Many, typeof(GabinetDB.online_global_settings))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_online_plac_matching_units", "units", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.units), "online_plac_matching", RelationshipMultiplicity.Many, typeof(GabinetDB.online_plac_matching))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_orders_dict_staff_type", "staff_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_type), "orders_dict", RelationshipMultiplicity.Many, typeof(GabinetDB.orders_dict))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_cell_cell_specs", "cell_specs", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.cell_specs), "other_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.other_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_other_cell_specs", "specs", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.specs), "other_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.other_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_other_cell_unit_type", "unit_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.unit_type), "other_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.other_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_cell_units", "other_unit", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.other_unit), "other_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.other_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_staff_cell_other_cell", "other_staff_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.other_staff_cell), "other_cell", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.other_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_other_cell", "referral", RelationshipMultiplicity.Many, typeof(GabinetDB.referral), "other_cell", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.other_cell))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_staff_cell_other_staff", "other_staff_cell", RelationshipMultiplicity.Many, typeof(GabinetDB.other_staff_cell), "other_staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.other_staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_staff_staff_prof_groups", "staff_prof_groups", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_prof_groups), "other_staff", RelationshipMultiplicity.Many, typeof(GabinetDB.other_staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_other_staff", "referral", RelationshipMultiplicity.Many, typeof(GabinetDB.referral), "other_staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.other_staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_other_unit_institution", "other_institution", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.other_institution), "other_unit", RelationshipMultiplicity.Many, typeof(GabinetDB.other_unit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_other_unit_unit_kind", "unit_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.unit_kind), "other_unit", RelationshipMultiplicity.Many, typeof(GabinetDB.other_unit))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_own_med_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "own_med", RelationshipMultiplicity.Many, typeof(GabinetDB.own_med))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_own_med_element_own_med", "own_med", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.own_med), "own_med_element", RelationshipMultiplicity.Many, typeof(GabinetDB.own_med_element))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_additional_entitlements_additional_entitlements", "additional_entitlements", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.additional_entitlements), "patient_additional_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_additional_entitlements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_additional_entitlements_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_additional_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_additional_entitlements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_allergies_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_allergy", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_allergy))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_archive_marital_status", "marital_status", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.marital_status), "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_archive_patient_blood_grp", "patient_blood_grp", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_blood_grp), "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_archive_patient", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_archive_rights", "rights", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.rights), "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_archive_sexes", "sexes", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.sexes), "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_archive_ssn_type", "ssn_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.ssn_type), "patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_certifying_documents_certifying_documents", "certifying_documents", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.certifying_documents), "patient_certifying_documents", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_certifying_documents))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_certifying_documents_e_forms", "e_forms", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.e_forms), "patient_certifying_documents", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_certifying_documents))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_certifying_documents_patient_entitlements", "patient_entitlements", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_entitlements), "patient_certifying_documents", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_certifying_documents))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_certifying_documents_file_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "patient_certifying_documents_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_certifying_documents_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_certifying_documents_file_patient_certifying_documents", "patient_certifying_documents", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_certifying_documents), "patient_certifying_documents_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_certifying_documents_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_certifying_documents_file_deleted_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_certifying_documents_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_certifying_documents_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_certifying_documents_file_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_certifying_documents_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_certifying_documents_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_consults_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_consults", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_consults))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_consults_file_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "patient_consults_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_consults_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_consults_file_patient_consults", "patient_consults", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_consults), "patient_consults_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_consults_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_consults_file_added_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_consults_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_consults_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_consults_file_deleted_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_consults_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_consults_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_entitlements_commons", "commons", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.commons), "patient_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_entitlements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_entitlements_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_entitlements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_entitlements_payer_kinds", "payer_kinds", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.payer_kinds), "patient_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_entitlements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_entitlements_payers", "payers", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.payers), "patient_entitlements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_entitlements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_ewus_check_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "patient_ewus_check", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_ewus_check))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_ewus_check_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_ewus_check", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_ewus_check))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_file_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "patient_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_file_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_hospitalization_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_hospitalization", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_hospitalization))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_hospitalization_file_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "patient_hospitalization_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_hospitalization_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_hospitalization_file_patient_hospitalization", "patient_hospitalization", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_hospitalization), "patient_hospitalization_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_hospitalization_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_hospitalization_file_added_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_hospitalization_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_hospitalization_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_hospitalization_file_deleted_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_hospitalization_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_hospitalization_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_ids_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_ids", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_ids))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patient_ids_ssn_type", "ssn_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.ssn_type), "patient_ids", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_ids))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_labs_labs", "labs", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.labs), "patient_labs", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_labs))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_labs_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_labs", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_labs))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_labs_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_labs", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_labs))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_labs_labs1", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "patient_labs", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_labs))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_labs_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "patient_labs", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_labs))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_meds_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_meds", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_meds))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_meds_own_elements_patient_meds", "patient_meds", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_meds), "patient_meds_own_elements", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_meds_own_elements))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_newsletter_newsletter_item", "newsletter_item", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.newsletter_item), "patient_newsletter", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_newsletter))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_newsletter_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_newsletter", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_newsletter))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_newsletter_staff_cells", "staff_cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_cells), "patient_newsletter", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_newsletter))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_online_permissions_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_online_permissions", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_online_permissions))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_prints_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_prints", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_prints))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_prints_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patient_prints", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_prints))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_recomendation_card_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_recomendation_card", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_recomendation_card))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_recomendation_card_recomendation_card", "recomendation_card", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.recomendation_card), "patient_recomendation_card", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_recomendation_card))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_recomendation_card_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "patient_recomendation_card", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_recomendation_card))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_work_place_patients", "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients), "patient_work_place", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_work_place))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_marital_status", "marital_status", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.marital_status), "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_authority_patients", "patient_authority", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_authority), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_patient_blood_grp", "patient_blood_grp", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patient_blood_grp), "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_deathauth_patients", "patient_deathauth", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_deathauth), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_vaccine_patients", "patient_vaccine", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_vaccine), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_diseases_patients", "patients_diseases", RelationshipMultiplicity.Many, typeof(GabinetDB.patients_diseases), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_icd10_patients", "patients_icd10", RelationshipMultiplicity.Many, typeof(GabinetDB.patients_icd10), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_patients", "patients1", RelationshipMultiplicity.Many, typeof(GabinetDB.patients), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_ssn_type", "ssn_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.ssn_type), "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_rights", "rights", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.rights), "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_patients_sexes", "sexes", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.sexes), "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_patients", "referral", RelationshipMultiplicity.Many, typeof(GabinetDB.referral), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visits_patients", "visits", RelationshipMultiplicity.Many, typeof(GabinetDB.visits), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_unknown_patient_patients", "unknown_patient", RelationshipMultiplicity.Many, typeof(GabinetDB.unknown_patient), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_payers", "payers", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.payers), "patients", RelationshipMultiplicity.Many, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_patients", "term", RelationshipMultiplicity.Many, typeof(GabinetDB.term), "patients", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_diseases_diseases", "diseases", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.diseases), "patients_diseases", RelationshipMultiplicity.Many, typeof(GabinetDB.patients_diseases))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_disease_patients_diseases", "visit_disease", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_disease), "patients_diseases", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients_diseases))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_icd10_icd101", "icd10", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.icd10), "patients_icd10", RelationshipMultiplicity.Many, typeof(GabinetDB.patients_icd10))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_icd10_icd10_kind", "icd10_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.icd10_kind), "patients_icd10", RelationshipMultiplicity.Many, typeof(GabinetDB.patients_icd10))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_icd10_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "patients_icd10", RelationshipMultiplicity.Many, typeof(GabinetDB.patients_icd10))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_icd10_patients_icd10", "visit_icd10", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_icd10), "patients_icd10", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.patients_icd10))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patients_icd10_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "patients_icd10", RelationshipMultiplicity.Many, typeof(GabinetDB.patients_icd10))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prescription_payers", "payers", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.payers), "prescription", RelationshipMultiplicity.Many, typeof(GabinetDB.prescription))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prescription_rights", "rights", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.rights), "prescription", RelationshipMultiplicity.Many, typeof(GabinetDB.prescription))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prescription_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "prescription", RelationshipMultiplicity.Many, typeof(GabinetDB.prescription))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prescription_item_prescription", "prescription", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.prescription), "prescription_item", RelationshipMultiplicity.Many, typeof(GabinetDB.prescription_item))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prescription_item_element_prescription_item", "prescription_item", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.prescription_item), "prescription_item_element", RelationshipMultiplicity.Many, typeof(GabinetDB.prescription_item_element))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prescription_number_prescription_serie", "prescription_serie", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.prescription_serie), "prescription_number", RelationshipMultiplicity.Many, typeof(GabinetDB.prescription_number))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prescription_serie_staff_cells", "staff_cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_cells), "prescription_serie", RelationshipMultiplicity.Many, typeof(GabinetDB.prescription_serie))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_cells_prescription_serie", "staff_cells", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_cells), "prescription_serie", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.prescription_serie))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_fields_print", "print_fields", RelationshipMultiplicity.Many, typeof(GabinetDB.print_fields), "print", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.print))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_print_group", "print_group", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.print_group), "print", RelationshipMultiplicity.Many, typeof(GabinetDB.print))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prints_visit_print", "prints_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.prints_visit), "print", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.print))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_commision_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_commision", RelationshipMultiplicity.Many, typeof(GabinetDB.print_commision))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_custom_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "print_custom", RelationshipMultiplicity.Many, typeof(GabinetDB.print_custom))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_custom_data_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "print_custom_data", RelationshipMultiplicity.Many, typeof(GabinetDB.print_custom_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_custom_data_print_custom", "print_custom", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.print_custom), "print_custom_data", RelationshipMultiplicity.Many, typeof(GabinetDB.print_custom_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_custom_data_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_custom_data", RelationshipMultiplicity.Many, typeof(GabinetDB.print_custom_data))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_direction_hospital_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_direction_hospital", RelationshipMultiplicity.Many, typeof(GabinetDB.print_direction_hospital))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_direction_spec_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_direction_spec", RelationshipMultiplicity.Many, typeof(GabinetDB.print_direction_spec))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_direction_transport_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_direction_transport", RelationshipMultiplicity.Many, typeof(GabinetDB.print_direction_transport))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_extcert_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_extcert", RelationshipMultiplicity.Many, typeof(GabinetDB.print_extcert))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_far_transport_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_far_transport", RelationshipMultiplicity.Many, typeof(GabinetDB.print_far_transport))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_information_doctor_visits1", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_information_doctor", RelationshipMultiplicity.Many, typeof(GabinetDB.print_information_doctor))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_med_delivery_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_med_delivery", RelationshipMultiplicity.Many, typeof(GabinetDB.print_med_delivery))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_medical_certificate_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_medical_certificate", RelationshipMultiplicity.Many, typeof(GabinetDB.print_medical_certificate))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_monthly_delivery_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_monthly_delivery", RelationshipMultiplicity.Many, typeof(GabinetDB.print_monthly_delivery))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_n9n14_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_n9n14", RelationshipMultiplicity.Many, typeof(GabinetDB.print_n9n14))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_orto_delivery_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_orto_delivery", RelationshipMultiplicity.Many, typeof(GabinetDB.print_orto_delivery))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_physio_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_physio", RelationshipMultiplicity.Many, typeof(GabinetDB.print_physio))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_prefuse_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_prefuse", RelationshipMultiplicity.Many, typeof(GabinetDB.print_prefuse))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_psycho_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_psycho", RelationshipMultiplicity.Many, typeof(GabinetDB.print_psycho))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_sanat_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_sanat", RelationshipMultiplicity.Many, typeof(GabinetDB.print_sanat))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_saninfect_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_saninfect", RelationshipMultiplicity.Many, typeof(GabinetDB.print_saninfect))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_setting_print_prescription_setting", "print_prescription_setting", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.print_prescription_setting), "print_setting", RelationshipMultiplicity.Many, typeof(GabinetDB.print_setting))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_setting_print_setting_print", "print_setting_print", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.print_setting_print), "print_setting", RelationshipMultiplicity.Many, typeof(GabinetDB.print_setting))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_setting_print_zuszla_setting", "print_zuszla_setting", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.print_zuszla_setting), "print_setting", RelationshipMultiplicity.Many, typeof(GabinetDB.print_setting))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_setting_staff_cells", "staff_cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_cells), "print_setting", RelationshipMultiplicity.Many, typeof(GabinetDB.print_setting))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_statement_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_statement", RelationshipMultiplicity.Many, typeof(GabinetDB.print_statement))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_template_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_template", RelationshipMultiplicity.Many, typeof(GabinetDB.print_template))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_xray_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_xray", RelationshipMultiplicity.Many, typeof(GabinetDB.print_xray))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_zuszla_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "print_zuszla", RelationshipMultiplicity.Many, typeof(GabinetDB.print_zuszla))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_recomendation_card_page_recomendation_card", "recomendation_card", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.recomendation_card), "recomendation_card_page", RelationshipMultiplicity.Many, typeof(GabinetDB.recomendation_card_page))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_other_institution", "other_institution", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.other_institution), "referral", RelationshipMultiplicity.Many, typeof(GabinetDB.referral))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_file_referral", "referral_file", RelationshipMultiplicity.Many, typeof(GabinetDB.referral_file), "referral", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.referral))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_staff_prof_groups", "staff_prof_groups", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_prof_groups), "referral", RelationshipMultiplicity.Many, typeof(GabinetDB.referral))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_referral", "term", RelationshipMultiplicity.Many, typeof(GabinetDB.term), "referral", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.referral))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_file_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "referral_file", RelationshipMultiplicity.Many, typeof(GabinetDB.referral_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_file_added_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "referral_file", RelationshipMultiplicity.Many, typeof(GabinetDB.referral_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_referral_file_deleted_staff", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "referral_file", RelationshipMultiplicity.Many, typeof(GabinetDB.referral_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_schedule_staff_cells", "staff_cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_cells), "schedule", RelationshipMultiplicity.Many, typeof(GabinetDB.schedule))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_schedule_visitkinds", "visitkinds", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visitkinds), "schedule", RelationshipMultiplicity.Many, typeof(GabinetDB.schedule))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_school_school_type", "school_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.school_type), "school", RelationshipMultiplicity.Many, typeof(GabinetDB.school))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_visit_patient_archive_sexes", "visit_patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_patient_archive), "sexes", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.sexes))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_smtp_settings_payers", "payers", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.payers), "smtp_settings", RelationshipMultiplicity.Many, typeof(GabinetDB.smtp_settings))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prescription_contracts_staff", "prescription_contracts", RelationshipMultiplicity.Many, typeof(GabinetDB.prescription_contracts), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_med_contract_staff", "staff_med_contract", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_med_contract), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_spec_staff", "staff_spec", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_spec), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_staff_type", "staff_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_type), "staff", RelationshipMultiplicity.Many, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_units_staff", "staff_cells", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_cells), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_visitkinds", "visitkinds", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visitkinds), "staff", RelationshipMultiplicity.Many, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staffnumbers_staff", "staffnumbers", RelationshipMultiplicity.Many, typeof(GabinetDB.staffnumbers), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_templates_staff", "templates", RelationshipMultiplicity.Many, typeof(GabinetDB.templates), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_timetable_staff", "timetable", RelationshipMultiplicity.Many, typeof(GabinetDB.timetable), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_schema_staff", "visit_schema", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_schema), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_examination_staff3", "visit_lab_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_lab_examination), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_examination_staff11", "visit_lab_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_lab_examination), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_examination_staff21", "visit_lab_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_lab_examination), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_staff", "visit_img_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_staff1", "visit_img_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_staff2", "visit_img_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_note_staff", "visit_note", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_note), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_file_staff", "patient_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_file), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_patient_file_deleted_staff", "patient_file", RelationshipMultiplicity.Many, typeof(GabinetDB.patient_file), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_staff_prof_groups", "staff_prof_groups", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_prof_groups), "staff", RelationshipMultiplicity.Many, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_file_added_staff", "visit_img_examination_file", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination_file), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_file_deleted_staff", "visit_img_examination_file", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination_file), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_voice_message_deleted_staff", "voice_message", RelationshipMultiplicity.Many, typeof(GabinetDB.voice_message), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_voice_message_staff", "voice_message", RelationshipMultiplicity.Many, typeof(GabinetDB.voice_message), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_mail_staff", "staff_mail", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_mail), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_ewus_account_staff", "staff_ewus_account", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_ewus_account), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_staff", "term", RelationshipMultiplicity.Many, typeof(GabinetDB.term), "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_units_staff_type", "staff_type", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_type), "staff_cells", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_cells_staff_recomendation_data", "staff_recomendation_data", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_recomendation_data), "staff_cells", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visits_staff_cells", "visits", RelationshipMultiplicity.Many, typeof(GabinetDB.visits), "staff_cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_cells_staff_cells", "print_setting", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.print_setting), "staff_cells", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_staff_cells", "term", RelationshipMultiplicity.Many, typeof(GabinetDB.term), "staff_cells", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_cells))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_institute_pat_notifications_settings_staff_mail", "institute_pat_notifications_settings", RelationshipMultiplicity.Many, typeof(GabinetDB.institute_pat_notifications_settings), "staff_mail", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff_mail))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_spec_specs", "specs", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.specs), "staff_spec", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_spec))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_staff_spec_specs_levels", "specs_levels", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.specs_levels), "staff_spec", RelationshipMultiplicity.Many, typeof(GabinetDB.staff_spec))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_transcodes_states", "transcodes", RelationshipMultiplicity.Many, typeof(GabinetDB.transcodes), "states", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.states))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_template_tag_template_tab_group", "template_tag", RelationshipMultiplicity.Many, typeof(GabinetDB.template_tag), "template_tab_group", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.template_tab_group))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_templates_template_types", "template_types", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.template_types), "templates", RelationshipMultiplicity.Many, typeof(GabinetDB.templates))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_invoices_term_invoices", "term_invoices", RelationshipMultiplicity.Many, typeof(GabinetDB.term_invoices), "term", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.term))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_visit_medical_category", "visit_medical_category", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_medical_category), "term", RelationshipMultiplicity.Many, typeof(GabinetDB.term))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_visitkinds", "visitkinds", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visitkinds), "term", RelationshipMultiplicity.Many, typeof(GabinetDB.term))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "term", RelationshipMultiplicity.Many, typeof(GabinetDB.term))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_invoices_invoice", "invoice", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.invoice), "term_invoices", RelationshipMultiplicity.Many, typeof(GabinetDB.term_invoices))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_term_invoices_visit_invoices", "visit_invoices", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_invoices), "term_invoices", RelationshipMultiplicity.Many, typeof(GabinetDB.term_invoices))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_units_unit_kind", "units", RelationshipMultiplicity.Many, typeof(GabinetDB.units), "unit_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.unit_kind))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_services_units", "services", RelationshipMultiplicity.Many, typeof(GabinetDB.services), "units", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.units))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_visit_code_exam_visit_code", "visit_code_exam", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_code_exam), "visit_code", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code))]
[assembly: EdmRelationshipAttribute("gabonetModel", "fk_visit_code_exam_visit_code_exam", "visit_code_exam1", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_code_exam), "visit_code_exam", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code_exam))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_exam_code_visit_code_exam_idx", "visit_exam_code", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_exam_code), "visit_code_exam", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_code_exam))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_disease_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_disease", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_disease))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_exam_code_visit_icd9", "visit_icd9", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_icd9), "visit_exam_code", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_exam_code))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_exam_code_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_exam_code", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_exam_code))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_file_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "visit_file", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_file_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_file", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_icd10_icd10_kind", "icd10_kind", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.icd10_kind), "visit_icd10", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_icd10))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_icd10_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_icd10", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_icd10))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_icd9_icd_9", "icd_9", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.icd_9), "visit_icd9", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_icd9))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_icd9_exam_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_icd9", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_icd9))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_icd9_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_icd9", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_icd9))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_file_visit_img_examination", "visit_img_examination_file", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination_file), "visit_img_examination", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_img_examination))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_img_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_visits1", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_img_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_img_examination_file_file", "file", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.@file), "visit_img_examination_file", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_img_examination_file))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_interview_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_interview", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_interview))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_invoices_invoice", "invoice", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.invoice), "visit_invoices", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_invoices))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_invoices_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_invoices", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_invoices))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_examination_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_lab_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_lab_examination))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_lab_examination_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_lab_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_lab_examination))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_lab_examination_staff_accepted", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "visit_lab_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_lab_examination))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_lab_examination_staff_deputed", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "visit_lab_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_lab_examination))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_lab_examination_staff_filled", "staff", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.staff), "visit_lab_examination", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_lab_examination))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visits_visit_medical_category", "visits", RelationshipMultiplicity.Many, typeof(GabinetDB.visits), "visit_medical_category", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_medical_category))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_note_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_note", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_note))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_patient_archive_commons", "commons", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.commons), "visit_patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_patient_archive_commons1", "commons", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.commons), "visit_patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_patient_archive_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_patient_archive", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_patient_archive))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_physical_exam_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_physical_exam", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_physical_exam))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_recommendation_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_recommendation", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_recommendation))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_schema_tab_visit_schema", "visit_schema", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_schema), "visit_schema_tab", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_schema_tab))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_schema_tab_controls_visit_schema_control", "visit_schema_control", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_schema_control), "visit_schema_tab_controls", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_schema_tab_controls))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_schema_tab_controls_visit_schema_tab", "visit_schema_tab", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visit_schema_tab), "visit_schema_tab_controls", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_schema_tab_controls))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_surgery_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_surgery", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_surgery))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_voice_message_voice_message", "voice_message", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.voice_message), "visit_voice_message", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_voice_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_voice_message_visits", "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits), "visit_voice_message", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_voice_message))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_print_education_visits", "print_education", RelationshipMultiplicity.Many, typeof(GabinetDB.print_education), "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_prints_visit_visits", "prints_visit", RelationshipMultiplicity.Many, typeof(GabinetDB.prints_visit), "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visit_service_visits", "visit_service", RelationshipMultiplicity.Many, typeof(GabinetDB.visit_service), "visits", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visits))]
[assembly: EdmRelationshipAttribute("gabonetModel", "FK_visits_visitkinds", "visitkinds", RelationshipMultiplicity.ZeroOrOne, typeof(GabinetDB.visitkinds), "visits", RelationshipMultiplicity.Many, typeof(GabinetDB.visits))]

namespace GabinetDB
{
    /// <summary>
    /// The practice database's context: the entity container gabonetDBEntities of the gabonetModel.
    /// </summary>
    public partial class gabonetEntities : ObjectContext
    {
        /// <summary>
        /// Looks up the connection string named gabonetDBEntities in the application configuration
        /// (the "name=" form) and uses gabonetDBEntities as the default container. Lazy loading is
        /// turned off, so reading, say, a patients entity's visits collection gives an empty
        /// collection until Include("visits") or visits.Load() has brought those rows into this
        /// context.
        /// </summary>
        public gabonetEntities() : base("name=gabonetDBEntities", "gabonetDBEntities") { ContextOptions.LazyLoadingEnabled = false; }
        /// <summary>
        /// Takes either a full entity connection string (metadata, provider and provider connection
        /// string) or a "name=..." reference. The container name is still gabonetDBEntities, and
        /// lazy loading is switched off exactly as in the parameterless constructor, so code
        /// written against one constructor loads related data the same way with the other.
        /// </summary>
        public gabonetEntities(string connectionString) : base(connectionString, "gabonetDBEntities") { ContextOptions.LazyLoadingEnabled = false; }

        /// <summary>
        /// The ?? makes the first read call CreateObjectSet and store the result; every later read
        /// on this context returns that same object. The string passed must equal the entity set
        /// name in the container, or creation fails on first access. online_synch_timestamps
        /// appears in none of the registered associations, so its rows have no navigation links.
        /// </summary>
        public ObjectSet<online_synch_timestamps> online_synch_timestamps { get { return _online_synch_timestamps ?? (_online_synch_timestamps = CreateObjectSet<online_synch_timestamps>("online_synch_timestamps")); } }
        /// <summary>
        /// Stays null until the property above is first read and is never cleared afterwards, so
        /// the cached set lives exactly as long as this context instance.
        /// </summary>
        private ObjectSet<online_synch_timestamps> _online_synch_timestamps;
        /// <summary>
        /// rights_item is the zero-or-one end of FK_object_right_rights_item, so many object_right
        /// rows can point to one rights_item. There is no AddTo method for it; new rows go in
        /// through rights_item.AddObject.
        /// </summary>
        public ObjectSet<rights_item> rights_item { get { return _rights_item ?? (_rights_item = CreateObjectSet<rights_item>("rights_item")); } }
        private ObjectSet<rights_item> _rights_item;
        /// <summary>
        /// Address is referenced in pairs by cells, patients, staff, units, patient_archive,
        /// other_cell, other_institution, other_staff and other_unit (for example
        /// FK_patients_Address and FK_patients_Address1), and three times by institute. In turn it
        /// points to counties, states, commons and countries, each at most once.
        /// </summary>
        public ObjectSet<Address> Address { get { return _Address ?? (_Address = CreateObjectSet<Address>("Address")); } }
        private ObjectSet<Address> _Address;
        /// <summary>
        /// Stages the Address in the Added state under set "Address"; nothing is written until
        /// SaveChanges. A null argument throws ArgumentNullException, and an entity already tracked
        /// by another context cannot be added here, so an address and its owners must live in one
        /// context before they are linked.
        /// </summary>
        public void AddToAddress(Address Address) { base.AddObject("Address", Address); }
        /// <summary>
        /// admission_mode points to one dictionaries row through fk_admission_mode_dictionaries,
        /// and nfz_visit rows point to it through FK_nfz_visit_admission_mode.
        /// </summary>
        public ObjectSet<admission_mode> admission_mode { get { return _admission_mode ?? (_admission_mode = CreateObjectSet<admission_mode>("admission_mode")); } }
        private ObjectSet<admission_mode> _admission_mode;
        /// <summary>
        /// calculators appears in no registered association and has no AddTo method; its rows are
        /// read and written on their own.
        /// </summary>
        public ObjectSet<calculators> calculators { get { return _calculators ?? (_calculators = CreateObjectSet<calculators>("calculators")); } }
        private ObjectSet<calculators> _calculators;
        /// <summary>
        /// cell_specs belongs to a dictionaries row and is the zero-or-one target of both cells
        /// (FK_cells_cell_specs) and other_cell (FK_other_cell_cell_specs).
        /// </summary>
        public ObjectSet<cell_specs> cell_specs { get { return _cell_specs ?? (_cell_specs = CreateObjectSet<cell_specs>("cell_specs")); } }
        private ObjectSet<cell_specs> _cell_specs;
        /// <summary>
        /// cells points to two Address rows, a cell_specs, units, specs, unit_type and
        /// practice_kind. Many tables point back to it: staff_cells, declarations, print_custom,
        /// referral, nfz_queue, nfz_cell, both notification settings tables, online_plac_matching,
        /// online_global_settings and nfz_cell_special_factor.
        /// </summary>
        public ObjectSet<cells> cells { get { return _cells ?? (_cells = CreateObjectSet<cells>("cells")); } }
        private ObjectSet<cells> _cells;
        /// <summary>
        /// Adds a cells object and, through ObjectContext.AddObject, any detached entities
        /// reachable from it, such as a new Address or units set on its navigation properties; all
        /// of them become inserts at the next SaveChanges.
        /// </summary>
        public void AddTocells(cells cells) { base.AddObject("cells", cells); }
        /// <summary>
        /// certifying_documents belongs to a dictionaries row and is referenced by
        /// patient_certifying_documents through
        /// FK_patient_certifying_documents_certifying_documents.
        /// </summary>
        public ObjectSet<certifying_documents> certifying_documents { get { return _certifying_documents ?? (_certifying_documents = CreateObjectSet<certifying_documents>("certifying_documents")); } }
        private ObjectSet<certifying_documents> _certifying_documents;
        /// <summary>
        /// commons points to one counties and one dictionaries row. Address refers to it through
        /// fk_address_commons, patient_entitlements through fk_patient_entitlements_commons, and
        /// visit_patient_archive through two separate associations,
        /// FK_visit_patient_archive_commons and FK_visit_patient_archive_commons1.
        /// </summary>
        public ObjectSet<commons> commons { get { return _commons ?? (_commons = CreateObjectSet<commons>("commons")); } }
        private ObjectSet<commons> _commons;
        /// <summary>
        /// counties points to dictionaries and states, and is referenced by Address, commons and
        /// transcodes; loading a county's commons needs an explicit Include or Load with lazy
        /// loading off.
        /// </summary>
        public ObjectSet<counties> counties { get { return _counties ?? (_counties = CreateObjectSet<counties>("counties")); } }
        private ObjectSet<counties> _counties;
        /// <summary>
        /// countries belongs to dictionaries and is referenced by Address, patient_entitlements,
        /// nfz_patient, nfz_patient_entitlement, patients (FK_patients_document_countries) and
        /// twice by visit_patient_archive (fk_visit_patient_archive_countries and
        /// ..._countriesforw).
        /// </summary>
        public ObjectSet<countries> countries { get { return _countries ?? (_countries = CreateObjectSet<countries>("countries")); } }
        private ObjectSet<countries> _countries;
        /// <summary>
        /// custom_referral rows each point to at most one staff row through
        /// FK_custom_referral_staff.
        /// </summary>
        public ObjectSet<custom_referral> custom_referral { get { return _custom_referral ?? (_custom_referral = CreateObjectSet<custom_referral>("custom_referral")); } }
        private ObjectSet<custom_referral> _custom_referral;
        /// <summary>
        /// Queues a new custom_referral for insertion; if its staff reference is a staff row
        /// already tracked here, only the custom_referral row is inserted and the link is saved as
        /// its foreign key.
        /// </summary>
        public void AddTocustom_referral(custom_referral custom_referral) { base.AddObject("custom_referral", custom_referral); }
        /// <summary>
        /// declaration_accurance_title is a zero-or-one target of declarations through
        /// FK_declarations_declaration_accurance_title; it has no AddTo method here.
        /// </summary>
        public ObjectSet<declaration_accurance_title> declaration_accurance_title { get { return _declaration_accurance_title ?? (_declaration_accurance_title = CreateObjectSet<declaration_accurance_title>("declaration_accurance_title")); } }
        private ObjectSet<declaration_accurance_title> _declaration_accurance_title;
        /// <summary>
        /// declaration_charge_category belongs to a dictionaries row and is referenced by
        /// declarations through FK_declarations_declaration_charge_category.
        /// </summary>
        public ObjectSet<declaration_charge_category> declaration_charge_category { get { return _declaration_charge_category ?? (_declaration_charge_category = CreateObjectSet<declaration_charge_category>("declaration_charge_category")); } }
        private ObjectSet<declaration_charge_category> _declaration_charge_category;
        /// <summary>
        /// declaration_school_kind, like the charge category, belongs to dictionaries and is
        /// referenced by declarations.
        /// </summary>
        public ObjectSet<declaration_school_kind> declaration_school_kind { get { return _declaration_school_kind ?? (_declaration_school_kind = CreateObjectSet<declaration_school_kind>("declaration_school_kind")); } }
        private ObjectSet<declaration_school_kind> _declaration_school_kind;
        /// <summary>
        /// declarations points to cells, declarationtypes, staff, patient_archive, school_type, the
        /// accurance title, charge category and school kind, and to patients through two
        /// associations (FK_declarations_patients and FK_declarations_patients1).
        /// nfz_declaration_message rows refer back to it.
        /// </summary>
        public ObjectSet<declarations> declarations { get { return _declarations ?? (_declarations = CreateObjectSet<declarations>("declarations")); } }
        private ObjectSet<declarations> _declarations;
        /// <summary>
        /// Adds a declarations row. Because it has two distinct patients links, the caller must set
        /// the navigation that matches the intended column; both point into the same patients set.
        /// </summary>
        public void AddTodeclarations(declarations declarations) { base.AddObject("declarations", declarations); }
        /// <summary>
        /// declarationtypes points to staff_type and dictionaries, and is referenced by
        /// declarations and by nfz_declarations_set_message.
        /// </summary>
        public ObjectSet<declarationtypes> declarationtypes { get { return _declarationtypes ?? (_declarationtypes = CreateObjectSet<declarationtypes>("declarationtypes")); } }
        private ObjectSet<declarationtypes> _declarationtypes;
        /// <summary>
        /// department_code belongs to dictionaries and is the zero-or-one target of both
        /// other_institution and institute.
        /// </summary>
        public ObjectSet<department_code> department_code { get { return _department_code ?? (_department_code = CreateObjectSet<department_code>("department_code")); } }
        private ObjectSet<department_code> _department_code;
        /// <summary>
        /// dictionaries is the zero-or-one parent of dozens of lookup types, among them counties,
        /// countries, specs, sexes, ssn_type, payers, visit_code, icd_9, msg_type and unit_kind.
        /// Filtering one of those lookups by its dictionaries row needs that reference loaded,
        /// since lazy loading is off.
        /// </summary>
        public ObjectSet<dictionaries> dictionaries { get { return _dictionaries ?? (_dictionaries = CreateObjectSet<dictionaries>("dictionaries")); } }
        private ObjectSet<dictionaries> _dictionaries;
        /// <summary>
        /// diseases is referenced by patients_diseases through FK_patients_diseases_diseases and
        /// has no association of its own pointing outward.
        /// </summary>
        public ObjectSet<diseases> diseases { get { return _diseases ?? (_diseases = CreateObjectSet<diseases>("diseases")); } }
        private ObjectSet<diseases> _diseases;
        /// <summary>
        /// e_forms belongs to dictionaries and is referenced by patient_certifying_documents
        /// through FK_patient_certifying_documents_e_forms.
        /// </summary>
        public ObjectSet<e_forms> e_forms { get { return _e_forms ?? (_e_forms = CreateObjectSet<e_forms>("e_forms")); } }
        private ObjectSet<e_forms> _e_forms;
        /// <summary>
        /// education_level is the zero-or-one target of patients and patient_archive alike, so
        /// changing a level row affects both live and archived patient records that point to it.
        /// </summary>
        public ObjectSet<education_level> education_level { get { return _education_level ?? (_education_level = CreateObjectSet<education_level>("education_level")); } }
        private ObjectSet<education_level> _education_level;
        /// <summary>
        /// entitlements belongs to dictionaries and is referenced by patient_entitlements and
        /// nfz_patient_entitlement.
        /// </summary>
        public ObjectSet<entitlements> entitlements { get { return _entitlements ?? (_entitlements = CreateObjectSet<entitlements>("entitlements")); } }
        private ObjectSet<entitlements> _entitlements;
        /// <summary>
        /// examination_lab points to an examination_lab_category and is referenced by
        /// examination_lab_sets_items; the category table itself forms a tree through a
        /// self-association whose child end is named examination_lab_category1.
        /// </summary>
        public ObjectSet<examination_lab> examination_lab { get { return _examination_lab ?? (_examination_lab = CreateObjectSet<examination_lab>("examination_lab")); } }
        private ObjectSet<examination_lab> _examination_lab;
        /// <summary>
        /// examination_lab_sets points to one staff row and is the parent of
        /// examination_lab_sets_items through FK_examination_lab_sets_items_examination_lab_sets.
        /// </summary>
        public ObjectSet<examination_lab_sets> examination_lab_sets { get { return _examination_lab_sets ?? (_examination_lab_sets = CreateObjectSet<examination_lab_sets>("examination_lab_sets")); } }
        private ObjectSet<examination_lab_sets> _examination_lab_sets;
        /// <summary>
        /// file is the zero-or-one end of associations from institute, nfz_contract_input,
        /// nfz_message, patient_file, patient_consults_file, patient_hospitalization_file,
        /// patient_certifying_documents_file, patient_ewus_check, print_custom, print_custom_data,
        /// referral_file, visit_file and visit_img_examination_file.
        /// </summary>
        public ObjectSet<file> file { get { return _file ?? (_file = CreateObjectSet<file>("file")); } }
        private ObjectSet<file> _file;
        /// <summary>
        /// Stages a file row; since every association to file puts many rows on the far side, the
        /// same saved file can later be linked from several of those owners at once.
        /// </summary>
        public void AddTofile(file file) { base.AddObject("file", file); }
        /// <summary>
        /// finance_form belongs to dictionaries and is the zero-or-one target of both
        /// other_institution and institute.
        /// </summary>
        public ObjectSet<finance_form> finance_form { get { return _finance_form ?? (_finance_form = CreateObjectSet<finance_form>("finance_form")); } }
        private ObjectSet<finance_form> _finance_form;
        /// <summary>
        /// history_visits rows each point to at most one visits row through FK_history_visits.
        /// </summary>
        public ObjectSet<history_visits> history_visits { get { return _history_visits ?? (_history_visits = CreateObjectSet<history_visits>("history_visits")); } }
        private ObjectSet<history_visits> _history_visits;
        /// <summary>
        /// Adds a history_visits row; its visits link is zero-or-one, so a row saved with no visits
        /// reference still satisfies the model.
        /// </summary>
        public void AddTohistory_visits(history_visits history_visits) { base.AddObject("history_visits", history_visits); }
        /// <summary>
        /// icd10 is referenced by icd10_recomendation_card and by patients_icd10 (through
        /// FK_patients_icd10_icd101).
        /// </summary>
        public ObjectSet<icd10> icd10 { get { return _icd10 ?? (_icd10 = CreateObjectSet<icd10>("icd10")); } }
        private ObjectSet<icd10> _icd10;
        /// <summary>
        /// icd10_kind is the zero-or-one target of patients_icd10 and visit_icd10.
        /// </summary>
        public ObjectSet<icd10_kind> icd10_kind { get { return _icd10_kind ?? (_icd10_kind = CreateObjectSet<icd10_kind>("icd10_kind")); } }
        private ObjectSet<icd10_kind> _icd10_kind;
        /// <summary>
        /// icd10_recomendation_card points to one recomendation_card and one icd10, pairing the
        /// two; it has no AddTo method.
        /// </summary>
        public ObjectSet<icd10_recomendation_card> icd10_recomendation_card { get { return _icd10_recomendation_card ?? (_icd10_recomendation_card = CreateObjectSet<icd10_recomendation_card>("icd10_recomendation_card")); } }
        private ObjectSet<icd10_recomendation_card> _icd10_recomendation_card;
        /// <summary>
        /// icd_9 belongs to dictionaries and is referenced by visit_icd9 through
        /// FK_visit_icd9_icd_9.
        /// </summary>
        public ObjectSet<icd_9> icd_9 { get { return _icd_9 ?? (_icd_9 = CreateObjectSet<icd_9>("icd_9")); } }
        private ObjectSet<icd_9> _icd_9;
        /// <summary>
        /// inoculation_product points to an inoculation_term and is the parent of
        /// inoculation_product_items.
        /// </summary>
        public ObjectSet<inoculation_product> inoculation_product { get { return _inoculation_product ?? (_inoculation_product = CreateObjectSet<inoculation_product>("inoculation_product")); } }
        private ObjectSet<inoculation_product> _inoculation_product;
        /// <summary>
        /// inoculation_product_items points to both an inoculation_item and an inoculation_product.
        /// </summary>
        public ObjectSet<inoculation_product_items> inoculation_product_items { get { return _inoculation_product_items ?? (_inoculation_product_items = CreateObjectSet<inoculation_product_items>("inoculation_product_items")); } }
        private ObjectSet<inoculation_product_items> _inoculation_product_items;
        /// <summary>
        /// inoculation_serie points to an inoculation_item and is referenced by
        /// inoculation_term_items.
        /// </summary>
        public ObjectSet<inoculation_serie> inoculation_serie { get { return _inoculation_serie ?? (_inoculation_serie = CreateObjectSet<inoculation_serie>("inoculation_serie")); } }
        private ObjectSet<inoculation_serie> _inoculation_serie;
        /// <summary>
        /// inoculation_term_items points to an inoculation_item, an inoculation_serie and an
        /// inoculation_term, each at most once.
        /// </summary>
        public ObjectSet<inoculation_term_items> inoculation_term_items { get { return _inoculation_term_items ?? (_inoculation_term_items = CreateObjectSet<inoculation_term_items>("inoculation_term_items")); } }
        private ObjectSet<inoculation_term_items> _inoculation_term_items;
        /// <summary>
        /// institute points to three Address rows, two payers rows (fk_institute_dpayer and
        /// FK_institute_payers), file, department_code, finance_form, organization_form,
        /// registry_office and unit_kind. Units, patients, service, nfz_contract, nfz_message,
        /// staff_ewus_account, the online and notification settings tables and others point back to
        /// it.
        /// </summary>
        public ObjectSet<institute> institute { get { return _institute ?? (_institute = CreateObjectSet<institute>("institute")); } }
        private ObjectSet<institute> _institute;
        /// <summary>
        /// Stages an institute. Its three Address links and two payers links are separate
        /// associations, so the same Address or payers object may be set on more than one of them.
        /// </summary>
        public void AddToinstitute(institute institute) { base.AddObject("institute", institute); }
        /// <summary>
        /// institute_online_synchronizations rows each point to at most one institute; this set has
        /// no AddTo method.
        /// </summary>
        public ObjectSet<institute_online_synchronizations> institute_online_synchronizations { get { return _institute_online_synchronizations ?? (_institute_online_synchronizations = CreateObjectSet<institute_online_synchronizations>("institute_online_synchronizations")); } }
        private ObjectSet<institute_online_synchronizations> _institute_online_synchronizations;
        /// <summary>
        /// institute_orders_data rows point to one institute through an association named
        /// FK_institute_orders_data_institute_orders_data.
        /// </summary>
        public ObjectSet<institute_orders_data> institute_orders_data { get { return _institute_orders_data ?? (_institute_orders_data = CreateObjectSet<institute_orders_data>("institute_orders_data")); } }
        private ObjectSet<institute_orders_data> _institute_orders_data;
        /// <summary>
        /// Queues institute_orders_data for insertion; the institute end is zero-or-one, so a row
        /// without an institute passes the model's multiplicity checks.
        /// </summary>
        public void AddToinstitute_orders_data(institute_orders_data institute_orders_data) { base.AddObject("institute_orders_data", institute_orders_data); }
        /// <summary>
        /// institute_pat_notifications_settings points to one institute and one staff_mail, and
        /// online_global_settings rows can refer to it.
        /// </summary>
        public ObjectSet<institute_pat_notifications_settings> institute_pat_notifications_settings { get { return _institute_pat_notifications_settings ?? (_institute_pat_notifications_settings = CreateObjectSet<institute_pat_notifications_settings>("institute_pat_notifications_settings")); } }
        private ObjectSet<institute_pat_notifications_settings> _institute_pat_notifications_settings;
        /// <summary>
        /// Adds institute_pat_notifications_settings; online_global_settings rows can point to it
        /// in the same SaveChanges if they are linked through navigation before saving.
        /// </summary>
        public void AddToinstitute_pat_notifications_settings(institute_pat_notifications_settings institute_pat_notifications_settings) { base.AddObject("institute_pat_notifications_settings", institute_pat_notifications_settings); }
        /// <summary>
        /// invalidated_term points to a staff_cells, an unknown_patient and a term row, each
        /// optional.
        /// </summary>
        public ObjectSet<invalidated_term> invalidated_term { get { return _invalidated_term ?? (_invalidated_term = CreateObjectSet<invalidated_term>("invalidated_term")); } }
        private ObjectSet<invalidated_term> _invalidated_term;
        /// <summary>
        /// invoice points to one patients row and is the parent of invoice_item, term_invoices and
        /// visit_invoices.
        /// </summary>
        public ObjectSet<invoice> invoice { get { return _invoice ?? (_invoice = CreateObjectSet<invoice>("invoice")); } }
        private ObjectSet<invoice> _invoice;
        /// <summary>
        /// Adds an invoice; invoice_item, term_invoices and visit_invoices rows already placed in
        /// its collections are added with it as one graph.
        /// </summary>
        public void AddToinvoice(invoice invoice) { base.AddObject("invoice", invoice); }
        /// <summary>
        /// invoice_item rows each belong to at most one invoice through FK_invoice_item_invoice.
        /// </summary>
        public ObjectSet<invoice_item> invoice_item { get { return _invoice_item ?? (_invoice_item = CreateObjectSet<invoice_item>("invoice_item")); } }
        private ObjectSet<invoice_item> _invoice_item;
        /// <summary>
        /// Adds an invoice_item on its own; unless its invoice navigation is set, or it was added
        /// through an invoice's collection, it is saved with no invoice, which the zero-or-one end
        /// allows.
        /// </summary>
        public void AddToinvoice_item(invoice_item invoice_item) { base.AddObject("invoice_item", invoice_item); }
        /// <summary>
        /// labs is referenced by labset_lab and by patient_labs.
        /// </summary>
        public ObjectSet<labs> labs { get { return _labs ?? (_labs = CreateObjectSet<labs>("labs")); } }
        private ObjectSet<labs> _labs;
        /// <summary>
        /// labset_lab points to one labs row and one labsets row, pairing the two.
        /// </summary>
        public ObjectSet<labset_lab> labset_lab { get { return _labset_lab ?? (_labset_lab = CreateObjectSet<labset_lab>("labset_lab")); } }
        private ObjectSet<labset_lab> _labset_lab;
        /// <summary>
        /// Adds a labset_lab; nothing here checks for an existing pair, so adding the same labs and
        /// labsets twice stages two rows.
        /// </summary>
        public void AddTolabset_lab(labset_lab labset_lab) { base.AddObject("labset_lab", labset_lab); }
        /// <summary>
        /// labsets points to a staff_cells row through FK_labsets_labsets, despite that
        /// association's name, and is referenced by labset_lab.
        /// </summary>
        public ObjectSet<labsets> labsets { get { return _labsets ?? (_labsets = CreateObjectSet<labsets>("labsets")); } }
        private ObjectSet<labsets> _labsets;
        /// <summary>
        /// Adds labsets; set its staff_cells navigation to tie the set to a staff member's cell.
        /// </summary>
        public void AddTolabsets(labsets labsets) { base.AddObject("labsets", labsets); }
        /// <summary>
        /// license_requests appears in no registered association.
        /// </summary>
        public ObjectSet<license_requests> license_requests { get { return _license_requests ?? (_license_requests = CreateObjectSet<license_requests>("license_requests")); } }
        private ObjectSet<license_requests> _license_requests;
        /// <summary>
        /// Adds a license_requests row as a single standalone insert, since the entity has no
        /// navigation links.
        /// </summary>
        public void AddTolicense_requests(license_requests license_requests) { base.AddObject("license_requests", license_requests); }
        /// <summary>
        /// marital_status is the zero-or-one target of both patients and patient_archive.
        /// </summary>
        public ObjectSet<marital_status> marital_status { get { return _marital_status ?? (_marital_status = CreateObjectSet<marital_status>("marital_status")); } }
        private ObjectSet<marital_status> _marital_status;
        /// <summary>
        /// message_status is referenced by nfz_message, nfz_declaration_message and
        /// nfz_visit_set_message.
        /// </summary>
        public ObjectSet<message_status> message_status { get { return _message_status ?? (_message_status = CreateObjectSet<message_status>("message_status")); } }
        private ObjectSet<message_status> _message_status;
        /// <summary>
        /// msg_type belongs to dictionaries and is referenced by nfz_message and msg_version.
        /// </summary>
        public ObjectSet<msg_type> msg_type { get { return _msg_type ?? (_msg_type = CreateObjectSet<msg_type>("msg_type")); } }
        private ObjectSet<msg_type> _msg_type;
        /// <summary>
        /// msg_version points to one msg_type and is referenced by nfz_visit through
        /// FK_nfz_visit_msg_version.
        /// </summary>
        public ObjectSet<msg_version> msg_version { get { return _msg_version ?? (_msg_version = CreateObjectSet<msg_version>("msg_version")); } }
        private ObjectSet<msg_version> _msg_version;
        /// <summary>
        /// newsletter_item belongs to dictionaries and is referenced by patient_newsletter.
        /// </summary>
        public ObjectSet<newsletter_item> newsletter_item { get { return _newsletter_item ?? (_newsletter_item = CreateObjectSet<newsletter_item>("newsletter_item")); } }
        private ObjectSet<newsletter_item> _newsletter_item;
        /// <summary>
        /// nfz_archive_queues_stats rows each point to at most one nfz_queue.
        /// </summary>
        public ObjectSet<nfz_archive_queues_stats> nfz_archive_queues_stats { get { return _nfz_archive_queues_stats ?? (_nfz_archive_queues_stats = CreateObjectSet<nfz_archive_queues_stats>("nfz_archive_queues_stats")); } }
        private ObjectSet<nfz_archive_queues_stats> _nfz_archive_queues_stats;
        /// <summary>
        /// nfz_cell points to one cells row and one nfz_institute row, and is referenced by
        /// nfz_contract_plan_position_cell, nfz_contract_plan_position_current and nfz_visit.
        /// </summary>
        public ObjectSet<nfz_cell> nfz_cell { get { return _nfz_cell ?? (_nfz_cell = CreateObjectSet<nfz_cell>("nfz_cell")); } }
        private ObjectSet<nfz_cell> _nfz_cell;
        /// <summary>
        /// Adds an nfz_cell; plan position cells and nfz_visit rows that refer to it can be
        /// attached afterwards or in the same graph.
        /// </summary>
        public void AddTonfz_cell(nfz_cell nfz_cell) { base.AddObject("nfz_cell", nfz_cell); }
        /// <summary>
        /// nfz_cells_for_queues appears in no registered association and has no AddTo method.
        /// </summary>
        public ObjectSet<nfz_cells_for_queues> nfz_cells_for_queues { get { return _nfz_cells_for_queues ?? (_nfz_cells_for_queues = CreateObjectSet<nfz_cells_for_queues>("nfz_cells_for_queues")); } }
        private ObjectSet<nfz_cells_for_queues> _nfz_cells_for_queues;
        /// <summary>
        /// nfz_contract points to institute, nfz_contract_data, nfz_contract_input and
        /// nfz_settlement_kind, and is referenced by nfz_contract_annex,
        /// nfz_visit_settlement_position, nfz_visits_set and nfz_message.
        /// </summary>
        public ObjectSet<nfz_contract> nfz_contract { get { return _nfz_contract ?? (_nfz_contract = CreateObjectSet<nfz_contract>("nfz_contract")); } }
        private ObjectSet<nfz_contract> _nfz_contract;
        /// <summary>
        /// Stages an nfz_contract; each of its four references is zero-or-one in the model, so the
        /// model accepts a contract saved with any of them unset.
        /// </summary>
        public void AddTonfz_contract(nfz_contract nfz_contract) { base.AddObject("nfz_contract", nfz_contract); }
        /// <summary>
        /// nfz_contract_annex points to an nfz_contract, an nfz_contract_data and an
        /// nfz_contract_input; it has no AddTo method here.
        /// </summary>
        public ObjectSet<nfz_contract_annex> nfz_contract_annex { get { return _nfz_contract_annex ?? (_nfz_contract_annex = CreateObjectSet<nfz_contract_annex>("nfz_contract_annex")); } }
        private ObjectSet<nfz_contract_annex> _nfz_contract_annex;
        /// <summary>
        /// nfz_contract_blocked_product_unit pairs one nfz_product_unit with one
        /// nfz_contract_plan_position.
        /// </summary>
        public ObjectSet<nfz_contract_blocked_product_unit> nfz_contract_blocked_product_unit { get { return _nfz_contract_blocked_product_unit ?? (_nfz_contract_blocked_product_unit = CreateObjectSet<nfz_contract_blocked_product_unit>("nfz_contract_blocked_product_unit")); } }
        private ObjectSet<nfz_contract_blocked_product_unit> _nfz_contract_blocked_product_unit;
        /// <summary>
        /// Adds an nfz_contract_blocked_product_unit; both of its ends are zero-or-one, so either
        /// may be left unset.
        /// </summary>
        public void AddTonfz_contract_blocked_product_unit(nfz_contract_blocked_product_unit nfz_contract_blocked_product_unit) { base.AddObject("nfz_contract_blocked_product_unit", nfz_contract_blocked_product_unit); }
        /// <summary>
        /// nfz_contract_contract_with_subcontractor points to one nfz_contract_plan_position and is
        /// the parent of nfz_contract_subcontractor_place.
        /// </summary>
        public ObjectSet<nfz_contract_contract_with_subcontractor> nfz_contract_contract_with_subcontractor { get { return _nfz_contract_contract_with_subcontractor ?? (_nfz_contract_contract_with_subcontractor = CreateObjectSet<nfz_contract_contract_with_subcontractor>("nfz_contract_contract_with_subcontractor")); } }
        private ObjectSet<nfz_contract_contract_with_subcontractor> _nfz_contract_contract_with_subcontractor;
        /// <summary>
        /// Adds a contract with a subcontractor; its subcontractor places attach through their own
        /// collection.
        /// </summary>
        public void AddTonfz_contract_contract_with_subcontractor(nfz_contract_contract_with_subcontractor nfz_contract_contract_with_subcontractor) { base.AddObject("nfz_contract_contract_with_subcontractor", nfz_contract_contract_with_subcontractor); }
        /// <summary>
        /// nfz_contract_data points to an nfz_settlement_kind and is the parent of contracts,
        /// annexes, plan positions, poz groups, month parameters and settlement periods.
        /// </summary>
        public ObjectSet<nfz_contract_data> nfz_contract_data { get { return _nfz_contract_data ?? (_nfz_contract_data = CreateObjectSet<nfz_contract_data>("nfz_contract_data")); } }
        private ObjectSet<nfz_contract_data> _nfz_contract_data;
        /// <summary>
        /// Adds nfz_contract_data; adding it with its children already attached stages the whole
        /// group so a single SaveChanges inserts it along with them.
        /// </summary>
        public void AddTonfz_contract_data(nfz_contract_data nfz_contract_data) { base.AddObject("nfz_contract_data", nfz_contract_data); }
        /// <summary>
        /// nfz_contract_input points to one file and one payers row and is referenced by contracts,
        /// annexes, nfz_institute, nfz_packages, nfz_product_unit, nfz_settlement_kind,
        /// nfz_settlement_set, nfz_treatment_regimen and nfz_unit_of_account.
        /// </summary>
        public ObjectSet<nfz_contract_input> nfz_contract_input { get { return _nfz_contract_input ?? (_nfz_contract_input = CreateObjectSet<nfz_contract_input>("nfz_contract_input")); } }
        private ObjectSet<nfz_contract_input> _nfz_contract_input;
        /// <summary>
        /// Adds nfz_contract_input; because nine entity types refer to it, adding it with children
        /// attached stages the full import graph at once.
        /// </summary>
        public void AddTonfz_contract_input(nfz_contract_input nfz_contract_input) { base.AddObject("nfz_contract_input", nfz_contract_input); }
        /// <summary>
        /// nfz_contract_month_param rows each belong to at most one nfz_contract_data.
        /// </summary>
        public ObjectSet<nfz_contract_month_param> nfz_contract_month_param { get { return _nfz_contract_month_param ?? (_nfz_contract_month_param = CreateObjectSet<nfz_contract_month_param>("nfz_contract_month_param")); } }
        private ObjectSet<nfz_contract_month_param> _nfz_contract_month_param;
        /// <summary>
        /// Adds an nfz_contract_month_param under its nfz_contract_data parent.
        /// </summary>
        public void AddTonfz_contract_month_param(nfz_contract_month_param nfz_contract_month_param) { base.AddObject("nfz_contract_month_param", nfz_contract_month_param); }
        /// <summary>
        /// nfz_contract_period_of_settlement rows also hang off nfz_contract_data.
        /// </summary>
        public ObjectSet<nfz_contract_period_of_settlement> nfz_contract_period_of_settlement { get { return _nfz_contract_period_of_settlement ?? (_nfz_contract_period_of_settlement = CreateObjectSet<nfz_contract_period_of_settlement>("nfz_contract_period_of_settlement")); } }
        private ObjectSet<nfz_contract_period_of_settlement> _nfz_contract_period_of_settlement;
        /// <summary>
        /// Adds an nfz_contract_period_of_settlement; its parent link goes through
        /// FK_nfz_contract_period_of_settlement_nfz_contract_data.
        /// </summary>
        public void AddTonfz_contract_period_of_settlement(nfz_contract_period_of_settlement nfz_contract_period_of_settlement) { base.AddObject("nfz_contract_period_of_settlement", nfz_contract_period_of_settlement); }
        /// <summary>
        /// nfz_contract_plan_position points to nfz_contract_data and nfz_settlement_set, and is
        /// referenced by blocked product units, subcontractor contracts, position cells, position
        /// months and nfz_visit_settlement_position.
        /// </summary>
        public ObjectSet<nfz_contract_plan_position> nfz_contract_plan_position { get { return _nfz_contract_plan_position ?? (_nfz_contract_plan_position = CreateObjectSet<nfz_contract_plan_position>("nfz_contract_plan_position")); } }
        private ObjectSet<nfz_contract_plan_position> _nfz_contract_plan_position;
        /// <summary>
        /// Adds an nfz_contract_plan_position; its many dependants may be added through its
        /// collections in the same call.
        /// </summary>
        public void AddTonfz_contract_plan_position(nfz_contract_plan_position nfz_contract_plan_position) { base.AddObject("nfz_contract_plan_position", nfz_contract_plan_position); }
        /// <summary>
        /// nfz_contract_plan_position_cell ties a plan position to an nfz_cell and, optionally, an
        /// nfz_contract_subcontractor_place.
        /// </summary>
        public ObjectSet<nfz_contract_plan_position_cell> nfz_contract_plan_position_cell { get { return _nfz_contract_plan_position_cell ?? (_nfz_contract_plan_position_cell = CreateObjectSet<nfz_contract_plan_position_cell>("nfz_contract_plan_position_cell")); } }
        private ObjectSet<nfz_contract_plan_position_cell> _nfz_contract_plan_position_cell;
        /// <summary>
        /// Adds an nfz_contract_plan_position_cell; all three of its references are zero-or-one.
        /// </summary>
        public void AddTonfz_contract_plan_position_cell(nfz_contract_plan_position_cell nfz_contract_plan_position_cell) { base.AddObject("nfz_contract_plan_position_cell", nfz_contract_plan_position_cell); }
        /// <summary>
        /// nfz_contract_plan_position_current points to an nfz_cell, an
        /// nfz_contract_plan_position_month and an nfz_contract_subcontractor_place.
        /// </summary>
        public ObjectSet<nfz_contract_plan_position_current> nfz_contract_plan_position_current { get { return _nfz_contract_plan_position_current ?? (_nfz_contract_plan_position_current = CreateObjectSet<nfz_contract_plan_position_current>("nfz_contract_plan_position_current")); } }
        private ObjectSet<nfz_contract_plan_position_current> _nfz_contract_plan_position_current;
        /// <summary>
        /// Adds an nfz_contract_plan_position_current; its month link comes from
        /// FK_nfz_contract_plan_position_current_nfz_contract_plan_position_month.
        /// </summary>
        public void AddTonfz_contract_plan_position_current(nfz_contract_plan_position_current nfz_contract_plan_position_current) { base.AddObject("nfz_contract_plan_position_current", nfz_contract_plan_position_current); }
        /// <summary>
        /// nfz_contract_plan_position_month points to its plan position, an nfz_contract_poz_group
        /// and nfz_packages, and is referenced by nfz_contract_plan_position_current.
        /// </summary>
        public ObjectSet<nfz_contract_plan_position_month> nfz_contract_plan_position_month { get { return _nfz_contract_plan_position_month ?? (_nfz_contract_plan_position_month = CreateObjectSet<nfz_contract_plan_position_month>("nfz_contract_plan_position_month")); } }
        private ObjectSet<nfz_contract_plan_position_month> _nfz_contract_plan_position_month;
        /// <summary>
        /// Adds an nfz_contract_plan_position_month; its poz group and packages links are optional
        /// beside the parent plan position.
        /// </summary>
        public void AddTonfz_contract_plan_position_month(nfz_contract_plan_position_month nfz_contract_plan_position_month) { base.AddObject("nfz_contract_plan_position_month", nfz_contract_plan_position_month); }
        /// <summary>
        /// nfz_contract_poz_group belongs to nfz_contract_data and is referenced by plan position
        /// months.
        /// </summary>
        public ObjectSet<nfz_contract_poz_group> nfz_contract_poz_group { get { return _nfz_contract_poz_group ?? (_nfz_contract_poz_group = CreateObjectSet<nfz_contract_poz_group>("nfz_contract_poz_group")); } }
        private ObjectSet<nfz_contract_poz_group> _nfz_contract_poz_group;
        /// <summary>
        /// Adds an nfz_contract_poz_group under its nfz_contract_data.
        /// </summary>
        public void AddTonfz_contract_poz_group(nfz_contract_poz_group nfz_contract_poz_group) { base.AddObject("nfz_contract_poz_group", nfz_contract_poz_group); }
        /// <summary>
        /// nfz_contract_subcontractor_place belongs to one contract with a subcontractor and is
        /// referenced by plan position cells and plan position currents.
        /// </summary>
        public ObjectSet<nfz_contract_subcontractor_place> nfz_contract_subcontractor_place { get { return _nfz_contract_subcontractor_place ?? (_nfz_contract_subcontractor_place = CreateObjectSet<nfz_contract_subcontractor_place>("nfz_contract_subcontractor_place")); } }
        private ObjectSet<nfz_contract_subcontractor_place> _nfz_contract_subcontractor_place;
        /// <summary>
        /// Adds an nfz_contract_subcontractor_place; set its contract-with-subcontractor navigation
        /// to tie it to its parent.
        /// </summary>
        public void AddTonfz_contract_subcontractor_place(nfz_contract_subcontractor_place nfz_contract_subcontractor_place) { base.AddObject("nfz_contract_subcontractor_place", nfz_contract_subcontractor_place); }
        /// <summary>
        /// nfz_declaration_confirm points to an nfz_declaration_message and an
        /// nfz_declaration_message_confirm, and nfz_message_error rows can point to it.
        /// </summary>
        public ObjectSet<nfz_declaration_confirm> nfz_declaration_confirm { get { return _nfz_declaration_confirm ?? (_nfz_declaration_confirm = CreateObjectSet<nfz_declaration_confirm>("nfz_declaration_confirm")); } }
        private ObjectSet<nfz_declaration_confirm> _nfz_declaration_confirm;
        /// <summary>
        /// nfz_declaration_message points to declarations, message_status and
        /// nfz_declarations_set_message, and is referenced by nfz_declaration_confirm and
        /// nfz_declaration_verification.
        /// </summary>
        public ObjectSet<nfz_declaration_message> nfz_declaration_message { get { return _nfz_declaration_message ?? (_nfz_declaration_message = CreateObjectSet<nfz_declaration_message>("nfz_declaration_message")); } }
        private ObjectSet<nfz_declaration_message> _nfz_declaration_message;
        /// <summary>
        /// nfz_declaration_message_confirm points to an nfz_declarations_set_message and an
        /// nfz_message, and is referenced by nfz_declaration_confirm.
        /// </summary>
        public ObjectSet<nfz_declaration_message_confirm> nfz_declaration_message_confirm { get { return _nfz_declaration_message_confirm ?? (_nfz_declaration_message_confirm = CreateObjectSet<nfz_declaration_message_confirm>("nfz_declaration_message_confirm")); } }
        private ObjectSet<nfz_declaration_message_confirm> _nfz_declaration_message_confirm;
        /// <summary>
        /// Adds an nfz_declaration_message_confirm; nfz_declaration_confirm rows can then point to
        /// it through FK_nfz_declaration_confirm_nfz_declaration_message_confirm.
        /// </summary>
        public void AddTonfz_declaration_message_confirm(nfz_declaration_message_confirm nfz_declaration_message_confirm) { base.AddObject("nfz_declaration_message_confirm", nfz_declaration_message_confirm); }
        /// <summary>
        /// nfz_declaration_verification points to an nfz_declaration_message and an
        /// nfz_declaration_message_verification, and is the parent of verification errors and
        /// verification positions.
        /// </summary>
        public ObjectSet<nfz_declaration_verification> nfz_declaration_verification { get { return _nfz_declaration_verification ?? (_nfz_declaration_verification = CreateObjectSet<nfz_declaration_verification>("nfz_declaration_verification")); } }
        private ObjectSet<nfz_declaration_verification> _nfz_declaration_verification;
        /// <summary>
        /// nfz_declarations_set_message points to declarationtypes and nfz_message, and is
        /// referenced by declaration messages, message confirms and message verifications.
        /// </summary>
        public ObjectSet<nfz_declarations_set_message> nfz_declarations_set_message { get { return _nfz_declarations_set_message ?? (_nfz_declarations_set_message = CreateObjectSet<nfz_declarations_set_message>("nfz_declarations_set_message")); } }
        private ObjectSet<nfz_declarations_set_message> _nfz_declarations_set_message;
        /// <summary>
        /// nfz_declarations_settlement points to an nfz_message and is referenced by its settlement
        /// positions and by nfz_invoice.
        /// </summary>
        public ObjectSet<nfz_declarations_settlement> nfz_declarations_settlement { get { return _nfz_declarations_settlement ?? (_nfz_declarations_settlement = CreateObjectSet<nfz_declarations_settlement>("nfz_declarations_settlement")); } }
        private ObjectSet<nfz_declarations_settlement> _nfz_declarations_settlement;
        /// <summary>
        /// Adds an nfz_declarations_settlement; its positions and any nfz_invoice rows point back
        /// to it once linked.
        /// </summary>
        public void AddTonfz_declarations_settlement(nfz_declarations_settlement nfz_declarations_settlement) { base.AddObject("nfz_declarations_settlement", nfz_declarations_settlement); }
        /// <summary>
        /// nfz_declarations_settlement_position belongs to one settlement and is the parent of
        /// position statistics.
        /// </summary>
        public ObjectSet<nfz_declarations_settlement_position> nfz_declarations_settlement_position { get { return _nfz_declarations_settlement_position ?? (_nfz_declarations_settlement_position = CreateObjectSet<nfz_declarations_settlement_position>("nfz_declarations_settlement_position")); } }
        private ObjectSet<nfz_declarations_settlement_position> _nfz_declarations_settlement_position;
        /// <summary>
        /// Adds a settlement position under an nfz_declarations_settlement.
        /// </summary>
        public void AddTonfz_declarations_settlement_position(nfz_declarations_settlement_position nfz_declarations_settlement_position) { base.AddObject("nfz_declarations_settlement_position", nfz_declarations_settlement_position); }
        /// <summary>
        /// nfz_declarations_settlement_position_stat belongs to one settlement position and is the
        /// parent of stat categories.
        /// </summary>
        public ObjectSet<nfz_declarations_settlement_position_stat> nfz_declarations_settlement_position_stat { get { return _nfz_declarations_settlement_position_stat ?? (_nfz_declarations_settlement_position_stat = CreateObjectSet<nfz_declarations_settlement_position_stat>("nfz_declarations_settlement_position_stat")); } }
        private ObjectSet<nfz_declarations_settlement_position_stat> _nfz_declarations_settlement_position_stat;
        /// <summary>
        /// Adds a position statistic under one nfz_declarations_settlement_position.
        /// </summary>
        public void AddTonfz_declarations_settlement_position_stat(nfz_declarations_settlement_position_stat nfz_declarations_settlement_position_stat) { base.AddObject("nfz_declarations_settlement_position_stat", nfz_declarations_settlement_position_stat); }
        /// <summary>
        /// Adds a stat category row under one nfz_declarations_settlement_position_stat. This class
        /// declares no ObjectSet property for that set, so beyond this method those rows are
        /// reached through the parent stat's navigation or a CreateObjectSet call with the same set
        /// name.
        /// </summary>
        public void AddTonfz_declarations_settlement_position_stat_category(nfz_declarations_settlement_position_stat_category nfz_declarations_settlement_position_stat_category) { base.AddObject("nfz_declarations_settlement_position_stat_category", nfz_declarations_settlement_position_stat_category); }
        /// <summary>
        /// nfz_delete_term_reason is referenced by nfz_term_queue through an association named
        /// FK_nfz_term_queue_nfz_change_term_reason1.
        /// </summary>
        public ObjectSet<nfz_delete_term_reason> nfz_delete_term_reason { get { return _nfz_delete_term_reason ?? (_nfz_delete_term_reason = CreateObjectSet<nfz_delete_term_reason>("nfz_delete_term_reason")); } }
        private ObjectSet<nfz_delete_term_reason> _nfz_delete_term_reason;
        /// <summary>
        /// nfz_exam_set points to patients and to nfz_message through two associations
        /// (FK_nfz_exam_set_nfz_message and FK_nfz_exam_set_nfz_messageConfirm), and is the parent
        /// of nfz_exam_set_visit_code.
        /// </summary>
        public ObjectSet<nfz_exam_set> nfz_exam_set { get { return _nfz_exam_set ?? (_nfz_exam_set = CreateObjectSet<nfz_exam_set>("nfz_exam_set")); } }
        private ObjectSet<nfz_exam_set> _nfz_exam_set;
        /// <summary>
        /// nfz_exam_set_visit_code pairs an nfz_exam_set with a visit_exam_code.
        /// </summary>
        public ObjectSet<nfz_exam_set_visit_code> nfz_exam_set_visit_code { get { return _nfz_exam_set_visit_code ?? (_nfz_exam_set_visit_code = CreateObjectSet<nfz_exam_set_visit_code>("nfz_exam_set_visit_code")); } }
        private ObjectSet<nfz_exam_set_visit_code> _nfz_exam_set_visit_code;
        /// <summary>
        /// nfz_group_message points to an nfz_message and is the parent of group message exams and
        /// group message stats.
        /// </summary>
        public ObjectSet<nfz_group_message> nfz_group_message { get { return _nfz_group_message ?? (_nfz_group_message = CreateObjectSet<nfz_group_message>("nfz_group_message")); } }
        private ObjectSet<nfz_group_message> _nfz_group_message;
        /// <summary>
        /// Adds an nfz_group_message; its exam and stat rows attach through their own associations.
        /// </summary>
        public void AddTonfz_group_message(nfz_group_message nfz_group_message) { base.AddObject("nfz_group_message", nfz_group_message); }
        /// <summary>
        /// nfz_group_message_exam points to an nfz_group_message, a visit_code and a
        /// visit_code_exam.
        /// </summary>
        public ObjectSet<nfz_group_message_exam> nfz_group_message_exam { get { return _nfz_group_message_exam ?? (_nfz_group_message_exam = CreateObjectSet<nfz_group_message_exam>("nfz_group_message_exam")); } }
        private ObjectSet<nfz_group_message_exam> _nfz_group_message_exam;
        /// <summary>
        /// nfz_group_message_stat points to an nfz_group_message and a visit_code_stat.
        /// </summary>
        public ObjectSet<nfz_group_message_stat> nfz_group_message_stat { get { return _nfz_group_message_stat ?? (_nfz_group_message_stat = CreateObjectSet<nfz_group_message_stat>("nfz_group_message_stat")); } }
        private ObjectSet<nfz_group_message_stat> _nfz_group_message_stat;
        /// <summary>
        /// Adds an nfz_group_message_stat; both of its references are zero-or-one.
        /// </summary>
        public void AddTonfz_group_message_stat(nfz_group_message_stat nfz_group_message_stat) { base.AddObject("nfz_group_message_stat", nfz_group_message_stat); }
        /// <summary>
        /// nfz_institute points to an institute and an nfz_contract_input and is referenced by
        /// nfz_cell.
        /// </summary>
        public ObjectSet<nfz_institute> nfz_institute { get { return _nfz_institute ?? (_nfz_institute = CreateObjectSet<nfz_institute>("nfz_institute")); } }
        private ObjectSet<nfz_institute> _nfz_institute;
        /// <summary>
        /// Adds an nfz_institute; nfz_cell rows then refer to it through FK_nfz_cell_nfz_institute.
        /// </summary>
        public void AddTonfz_institute(nfz_institute nfz_institute) { base.AddObject("nfz_institute", nfz_institute); }
        /// <summary>
        /// nfz_invoice points to an nfz_declarations_settlement, an nfz_invoice_template and two
        /// nfz_message rows (FK_nfz_invoice_nfz_message and FK_nfz_invoice_nfz_message_1), and is
        /// the parent of nfz_invoice_position.
        /// </summary>
        public ObjectSet<nfz_invoice> nfz_invoice { get { return _nfz_invoice ?? (_nfz_invoice = CreateObjectSet<nfz_invoice>("nfz_invoice")); } }
        private ObjectSet<nfz_invoice> _nfz_invoice;
        /// <summary>
        /// Adds an nfz_invoice_position under one nfz_invoice. This class has no ObjectSet property
        /// for nfz_invoice_position, and nfz_invoice has a set but no AddTo method, so new invoices
        /// go in through nfz_invoice.AddObject.
        /// </summary>
        public void AddTonfz_invoice_position(nfz_invoice_position nfz_invoice_position) { base.AddObject("nfz_invoice_position", nfz_invoice_position); }
        /// <summary>
        /// nfz_invoice_template points to an nfz_invoice_template_message and to a parent template
        /// through FK_nfz_invoice_template_nfz_invoice_template (child end nfz_invoice_template1),
        /// and is referenced by nfz_invoice and contract positions.
        /// </summary>
        public ObjectSet<nfz_invoice_template> nfz_invoice_template { get { return _nfz_invoice_template ?? (_nfz_invoice_template = CreateObjectSet<nfz_invoice_template>("nfz_invoice_template")); } }
        private ObjectSet<nfz_invoice_template> _nfz_invoice_template;
        /// <summary>
        /// Adds an nfz_invoice_template; through the self-association, templates stored in this one
        /// set can form a parent-child chain.
        /// </summary>
        public void AddTonfz_invoice_template(nfz_invoice_template nfz_invoice_template) { base.AddObject("nfz_invoice_template", nfz_invoice_template); }
        /// <summary>
        /// nfz_invoice_template_contract_positions belongs to a template and is the parent of
        /// settlement positions and decl_data rows.
        /// </summary>
        public ObjectSet<nfz_invoice_template_contract_positions> nfz_invoice_template_contract_positions { get { return _nfz_invoice_template_contract_positions ?? (_nfz_invoice_template_contract_positions = CreateObjectSet<nfz_invoice_template_contract_positions>("nfz_invoice_template_contract_positions")); } }
        private ObjectSet<nfz_invoice_template_contract_positions> _nfz_invoice_template_contract_positions;
        /// <summary>
        /// Adds contract positions for a template; settlement positions and decl_data rows hang off
        /// it.
        /// </summary>
        public void AddTonfz_invoice_template_contract_positions(nfz_invoice_template_contract_positions nfz_invoice_template_contract_positions) { base.AddObject("nfz_invoice_template_contract_positions", nfz_invoice_template_contract_positions); }
        /// <summary>
        /// Adds a corresponding_contract row, which points to one corresponding_institute row; this
        /// class declares no ObjectSet property for that set, so reads go through the parent's
        /// collection or CreateObjectSet.
        /// </summary>
        public void AddTonfz_invoice_template_contract_positions_corresponding_contract(nfz_invoice_template_contract_positions_corresponding_contract nfz_invoice_template_contract_positions_corresponding_contract) { base.AddObject("nfz_invoice_template_contract_positions_corresponding_contract", nfz_invoice_template_contract_positions_corresponding_contract); }
        /// <summary>
        /// nfz_invoice_template_contract_positions_corresponding_institute points to one decl_data
        /// row and is the parent of corresponding_contract rows.
        /// </summary>
        public ObjectSet<nfz_invoice_template_contract_positions_corresponding_institute> nfz_invoice_template_contract_positions_corresponding_institute { get { return _nfz_invoice_template_contract_positions_corresponding_institute ?? (_nfz_invoice_template_contract_positions_corresponding_institute = CreateObjectSet<nfz_invoice_template_contract_positions_corresponding_institute>("nfz_invoice_template_contract_positions_corresponding_institute")); } }
        private ObjectSet<nfz_invoice_template_contract_positions_corresponding_institute> _nfz_invoice_template_contract_positions_corresponding_institute;
        /// <summary>
        /// Adds a corresponding_institute row, itself tied to one decl_data row.
        /// </summary>
        public void AddTonfz_invoice_template_contract_positions_corresponding_institute(nfz_invoice_template_contract_positions_corresponding_institute nfz_invoice_template_contract_positions_corresponding_institute) { base.AddObject("nfz_invoice_template_contract_positions_corresponding_institute", nfz_invoice_template_contract_positions_corresponding_institute); }
        /// <summary>
        /// nfz_invoice_template_contract_positions_decl_data belongs to contract positions and is
        /// referenced by corresponding institutes and settlement positions.
        /// </summary>
        public ObjectSet<nfz_invoice_template_contract_positions_decl_data> nfz_invoice_template_contract_positions_decl_data { get { return _nfz_invoice_template_contract_positions_decl_data ?? (_nfz_invoice_template_contract_positions_decl_data = CreateObjectSet<nfz_invoice_template_contract_positions_decl_data>("nfz_invoice_template_contract_positions_decl_data")); } }
        private ObjectSet<nfz_invoice_template_contract_positions_decl_data> _nfz_invoice_template_contract_positions_decl_data;
        /// <summary>
        /// Adds decl_data under contract positions; both its children can be attached in the same
        /// graph.
        /// </summary>
        public void AddTonfz_invoice_template_contract_positions_decl_data(nfz_invoice_template_contract_positions_decl_data nfz_invoice_template_contract_positions_decl_data) { base.AddObject("nfz_invoice_template_contract_positions_decl_data", nfz_invoice_template_contract_positions_decl_data); }
        /// <summary>
        /// nfz_invoice_template_message points to an nfz_message and is referenced by
        /// nfz_invoice_template.
        /// </summary>
        public ObjectSet<nfz_invoice_template_message> nfz_invoice_template_message { get { return _nfz_invoice_template_message ?? (_nfz_invoice_template_message = CreateObjectSet<nfz_invoice_template_message>("nfz_invoice_template_message")); } }
        private ObjectSet<nfz_invoice_template_message> _nfz_invoice_template_message;
        /// <summary>
        /// Adds an nfz_invoice_template_message; templates refer to it through
        /// FK_nfz_invoice_template_nfz_invoice_template_message.
        /// </summary>
        public void AddTonfz_invoice_template_message(nfz_invoice_template_message nfz_invoice_template_message) { base.AddObject("nfz_invoice_template_message", nfz_invoice_template_message); }
        /// <summary>
        /// Adds template settlement positions, which can point to both contract positions and
        /// decl_data; this class declares no ObjectSet for them, so this method, navigation or
        /// CreateObjectSet are the ways to reach them.
        /// </summary>
        public void AddTonfz_invoice_template_settlement_positions(nfz_invoice_template_settlement_positions nfz_invoice_template_settlement_positions) { base.AddObject("nfz_invoice_template_settlement_positions", nfz_invoice_template_settlement_positions); }
        /// <summary>
        /// NFZ_jgp, spelled with capitals in both type and set name, belongs to a dictionaries row
        /// through fk_NFZ_jgp_dictionaries.
        /// </summary>
        public ObjectSet<NFZ_jgp> NFZ_jgp { get { return _NFZ_jgp ?? (_NFZ_jgp = CreateObjectSet<NFZ_jgp>("NFZ_jgp")); } }
        private ObjectSet<NFZ_jgp> _NFZ_jgp;
        /// <summary>
        /// nfz_message points to file, message_status, institute, msg_type, nfz_contract and a
        /// parent nfz_message (FK_nfz_message_nfz_message2, parent end nfz_message1). Many NFZ
        /// tables point to it, among them declaration messages, exam sets, group messages,
        /// invoices, queue messages, visit set messages and error rows. It has no AddTo method.
        /// </summary>
        public ObjectSet<nfz_message> nfz_message { get { return _nfz_message ?? (_nfz_message = CreateObjectSet<nfz_message>("nfz_message")); } }
        private ObjectSet<nfz_message> _nfz_message;
        /// <summary>
        /// nfz_message_error points to an nfz_message and optionally to an nfz_declaration_confirm,
        /// nfz_visit_confirmation, nfz_visit_settlement_position_confirmation or
        /// nfz_visits_set_confirmation.
        /// </summary>
        public ObjectSet<nfz_message_error> nfz_message_error { get { return _nfz_message_error ?? (_nfz_message_error = CreateObjectSet<nfz_message_error>("nfz_message_error")); } }
        private ObjectSet<nfz_message_error> _nfz_message_error;
        /// <summary>
        /// nfz_package_position pairs an nfz_packages row with an nfz_product_unit.
        /// </summary>
        public ObjectSet<nfz_package_position> nfz_package_position { get { return _nfz_package_position ?? (_nfz_package_position = CreateObjectSet<nfz_package_position>("nfz_package_position")); } }
        private ObjectSet<nfz_package_position> _nfz_package_position;
        /// <summary>
        /// Adds an nfz_package_position; both of its ends are zero-or-one.
        /// </summary>
        public void AddTonfz_package_position(nfz_package_position nfz_package_position) { base.AddObject("nfz_package_position", nfz_package_position); }
        /// <summary>
        /// nfz_packages points to an nfz_contract_input and an nfz_settlement_set, and is
        /// referenced by package positions, plan position months and visit settlement positions.
        /// </summary>
        public ObjectSet<nfz_packages> nfz_packages { get { return _nfz_packages ?? (_nfz_packages = CreateObjectSet<nfz_packages>("nfz_packages")); } }
        private ObjectSet<nfz_packages> _nfz_packages;
        /// <summary>
        /// Adds nfz_packages; its package positions can be added with it through its collection.
        /// </summary>
        public void AddTonfz_packages(nfz_packages nfz_packages) { base.AddObject("nfz_packages", nfz_packages); }
        /// <summary>
        /// nfz_patient points to patients, sexes, ssn_type and countries, and is referenced by
        /// nfz_patient_entitlement and nfz_visits_set.
        /// </summary>
        public ObjectSet<nfz_patient> nfz_patient { get { return _nfz_patient ?? (_nfz_patient = CreateObjectSet<nfz_patient>("nfz_patient")); } }
        private ObjectSet<nfz_patient> _nfz_patient;
        /// <summary>
        /// nfz_patient_entitlement points to an nfz_patient, an entitlements row and a countries
        /// row.
        /// </summary>
        public ObjectSet<nfz_patient_entitlement> nfz_patient_entitlement { get { return _nfz_patient_entitlement ?? (_nfz_patient_entitlement = CreateObjectSet<nfz_patient_entitlement>("nfz_patient_entitlement")); } }
        private ObjectSet<nfz_patient_entitlement> _nfz_patient_entitlement;
        /// <summary>
        /// nfz_procedures_for_queues belongs to dictionaries (through
        /// FK_nfz_procedures_for_queues_dictionaries1) and is referenced by nfz_queue.
        /// </summary>
        public ObjectSet<nfz_procedures_for_queues> nfz_procedures_for_queues { get { return _nfz_procedures_for_queues ?? (_nfz_procedures_for_queues = CreateObjectSet<nfz_procedures_for_queues>("nfz_procedures_for_queues")); } }
        private ObjectSet<nfz_procedures_for_queues> _nfz_procedures_for_queues;
        /// <summary>
        /// nfz_product_unit points to an nfz_contract_input and is referenced by blocked product
        /// units, package positions, product unit months and visit settlement positions.
        /// </summary>
        public ObjectSet<nfz_product_unit> nfz_product_unit { get { return _nfz_product_unit ?? (_nfz_product_unit = CreateObjectSet<nfz_product_unit>("nfz_product_unit")); } }
        private ObjectSet<nfz_product_unit> _nfz_product_unit;
        /// <summary>
        /// Adds an nfz_product_unit; its per-month rows attach through
        /// FK_nfz_product_unit_month_nfz_product_unit.
        /// </summary>
        public void AddTonfz_product_unit(nfz_product_unit nfz_product_unit) { base.AddObject("nfz_product_unit", nfz_product_unit); }
        /// <summary>
        /// nfz_product_unit_month rows each belong to at most one nfz_product_unit.
        /// </summary>
        public ObjectSet<nfz_product_unit_month> nfz_product_unit_month { get { return _nfz_product_unit_month ?? (_nfz_product_unit_month = CreateObjectSet<nfz_product_unit_month>("nfz_product_unit_month")); } }
        private ObjectSet<nfz_product_unit_month> _nfz_product_unit_month;
        /// <summary>
        /// Adds an nfz_product_unit_month under its product unit.
        /// </summary>
        public void AddTonfz_product_unit_month(nfz_product_unit_month nfz_product_unit_month) { base.AddObject("nfz_product_unit_month", nfz_product_unit_month); }
        /// <summary>
        /// nfz_queue points to cells and nfz_procedures_for_queues, and is referenced by archive
        /// stats, evaluations, weekly rows, queue reports and nfz_term_queue.
        /// </summary>
        public ObjectSet<nfz_queue> nfz_queue { get { return _nfz_queue ?? (_nfz_queue = CreateObjectSet<nfz_queue>("nfz_queue")); } }
        private ObjectSet<nfz_queue> _nfz_queue;
        /// <summary>
        /// Adds an nfz_queue; its evaluations, weekly rows and term entries attach through their
        /// own associations.
        /// </summary>
        public void AddTonfz_queue(nfz_queue nfz_queue) { base.AddObject("nfz_queue", nfz_queue); }
        /// <summary>
        /// nfz_queue_evaluation points to an nfz_queue and a staff row and is the parent of
        /// nfz_queue_message.
        /// </summary>
        public ObjectSet<nfz_queue_evaluation> nfz_queue_evaluation { get { return _nfz_queue_evaluation ?? (_nfz_queue_evaluation = CreateObjectSet<nfz_queue_evaluation>("nfz_queue_evaluation")); } }
        private ObjectSet<nfz_queue_evaluation> _nfz_queue_evaluation;
        /// <summary>
        /// Adds an nfz_queue_evaluation; queue messages refer to it through
        /// FK_nfz_queue_message_nfz_queue_evaluation.
        /// </summary>
        public void AddTonfz_queue_evaluation(nfz_queue_evaluation nfz_queue_evaluation) { base.AddObject("nfz_queue_evaluation", nfz_queue_evaluation); }
        /// <summary>
        /// Adds an nfz_queue_message, which points to an nfz_message and an nfz_queue_evaluation;
        /// this class declares no ObjectSet property for that set.
        /// </summary>
        public void AddTonfz_queue_message(nfz_queue_message nfz_queue_message) { base.AddObject("nfz_queue_message", nfz_queue_message); }
        /// <summary>
        /// nfz_queue_weekly points to an nfz_queue and a staff row, and nfz_queue_message_weekly
        /// rows point back to it.
        /// </summary>
        public ObjectSet<nfz_queue_weekly> nfz_queue_weekly { get { return _nfz_queue_weekly ?? (_nfz_queue_weekly = CreateObjectSet<nfz_queue_weekly>("nfz_queue_weekly")); } }
        private ObjectSet<nfz_queue_weekly> _nfz_queue_weekly;
        /// <summary>
        /// nfz_queues_reports points to one staff row and one nfz_queue.
        /// </summary>
        public ObjectSet<nfz_queues_reports> nfz_queues_reports { get { return _nfz_queues_reports ?? (_nfz_queues_reports = CreateObjectSet<nfz_queues_reports>("nfz_queues_reports")); } }
        private ObjectSet<nfz_queues_reports> _nfz_queues_reports;
        /// <summary>
        /// nfz_settlement_kind points to an nfz_contract_input and is referenced by nfz_contract
        /// and nfz_contract_data.
        /// </summary>
        public ObjectSet<nfz_settlement_kind> nfz_settlement_kind { get { return _nfz_settlement_kind ?? (_nfz_settlement_kind = CreateObjectSet<nfz_settlement_kind>("nfz_settlement_kind")); } }
        private ObjectSet<nfz_settlement_kind> _nfz_settlement_kind;
        /// <summary>
        /// Adds an nfz_settlement_kind; contracts and contract data can point to it once linked.
        /// </summary>
        public void AddTonfz_settlement_kind(nfz_settlement_kind nfz_settlement_kind) { base.AddObject("nfz_settlement_kind", nfz_settlement_kind); }
        /// <summary>
        /// nfz_settlement_set points to an nfz_contract_input and an nfz_unit_of_account, and is
        /// referenced by plan positions, nfz_packages and visit settlement positions.
        /// </summary>
        public ObjectSet<nfz_settlement_set> nfz_settlement_set { get { return _nfz_settlement_set ?? (_nfz_settlement_set = CreateObjectSet<nfz_settlement_set>("nfz_settlement_set")); } }
        private ObjectSet<nfz_settlement_set> _nfz_settlement_set;
        /// <summary>
        /// Adds an nfz_settlement_set; both its references are zero-or-one.
        /// </summary>
        public void AddTonfz_settlement_set(nfz_settlement_set nfz_settlement_set) { base.AddObject("nfz_settlement_set", nfz_settlement_set); }
        /// <summary>
        /// nfz_term_queue points to an nfz_delete_term_reason, an nfz_queue, a term and two staff
        /// rows (FK_nfz_term_queue_staff and FK_nfz_term_queue_staff1).
        /// </summary>
        public ObjectSet<nfz_term_queue> nfz_term_queue { get { return _nfz_term_queue ?? (_nfz_term_queue = CreateObjectSet<nfz_term_queue>("nfz_term_queue")); } }
        private ObjectSet<nfz_term_queue> _nfz_term_queue;
        /// <summary>
        /// Adds an nfz_term_queue; its two staff links are separate associations, so each must be
        /// set through its own navigation property.
        /// </summary>
        public void AddTonfz_term_queue(nfz_term_queue nfz_term_queue) { base.AddObject("nfz_term_queue", nfz_term_queue); }
        /// <summary>
        /// nfz_treatment_regimen rows each point to at most one nfz_contract_input.
        /// </summary>
        public ObjectSet<nfz_treatment_regimen> nfz_treatment_regimen { get { return _nfz_treatment_regimen ?? (_nfz_treatment_regimen = CreateObjectSet<nfz_treatment_regimen>("nfz_treatment_regimen")); } }
        private ObjectSet<nfz_treatment_regimen> _nfz_treatment_regimen;
        /// <summary>
        /// Adds an nfz_treatment_regimen under its nfz_contract_input.
        /// </summary>
        public void AddTonfz_treatment_regimen(nfz_treatment_regimen nfz_treatment_regimen) { base.AddObject("nfz_treatment_regimen", nfz_treatment_regimen); }
        /// <summary>
        /// nfz_unit_of_account points to an nfz_contract_input and is referenced by
        /// nfz_settlement_set.
        /// </summary>
        public ObjectSet<nfz_unit_of_account> nfz_unit_of_account { get { return _nfz_unit_of_account ?? (_nfz_unit_of_account = CreateObjectSet<nfz_unit_of_account>("nfz_unit_of_account")); } }
        private ObjectSet<nfz_unit_of_account> _nfz_unit_of_account;
        /// <summary>
        /// Adds an nfz_unit_of_account; settlement sets refer to it through
        /// FK_nfz_settlement_set_nfz_unit_of_account.
        /// </summary>
        public void AddTonfz_unit_of_account(nfz_unit_of_account nfz_unit_of_account) { base.AddObject("nfz_unit_of_account", nfz_unit_of_account); }
        /// <summary>
        /// nfz_visit points to nfz_cell, nfz_visits_set, admission_mode, visit_code,
        /// visit_code_exam, visit_code_stat, msg_version and visits, and is referenced by visit
        /// settlement positions, nfz_visit_icd9 and nfz_visit_confirmation. It has no AddTo method.
        /// </summary>
        public ObjectSet<nfz_visit> nfz_visit { get { return _nfz_visit ?? (_nfz_visit = CreateObjectSet<nfz_visit>("nfz_visit")); } }
        private ObjectSet<nfz_visit> _nfz_visit;
        /// <summary>
        /// nfz_visit_confirmation points to an nfz_visit and an nfz_visits_set_confirmation, and is
        /// referenced by message errors and settlement position confirmations.
        /// </summary>
        public ObjectSet<nfz_visit_confirmation> nfz_visit_confirmation { get { return _nfz_visit_confirmation ?? (_nfz_visit_confirmation = CreateObjectSet<nfz_visit_confirmation>("nfz_visit_confirmation")); } }
        private ObjectSet<nfz_visit_confirmation> _nfz_visit_confirmation;
        /// <summary>
        /// nfz_visit_icd9 pairs an nfz_visit with a visit_icd9.
        /// </summary>
        public ObjectSet<nfz_visit_icd9> nfz_visit_icd9 { get { return _nfz_visit_icd9 ?? (_nfz_visit_icd9 = CreateObjectSet<nfz_visit_icd9>("nfz_visit_icd9")); } }
        private ObjectSet<nfz_visit_icd9> _nfz_visit_icd9;
        /// <summary>
        /// Adds an nfz_visit_icd9; both of its ends are zero-or-one.
        /// </summary>
        public void AddTonfz_visit_icd9(nfz_visit_icd9 nfz_visit_icd9) { base.AddObject("nfz_visit_icd9", nfz_visit_icd9); }
        /// <summary>
        /// nfz_visit_set_message points to an nfz_visits_set, a message_status and an nfz_message.
        /// </summary>
        public ObjectSet<nfz_visit_set_message> nfz_visit_set_message { get { return _nfz_visit_set_message ?? (_nfz_visit_set_message = CreateObjectSet<nfz_visit_set_message>("nfz_visit_set_message")); } }
        private ObjectSet<nfz_visit_set_message> _nfz_visit_set_message;
        /// <summary>
        /// nfz_visit_settlement_position points to nfz_contract, a plan position, nfz_packages,
        /// nfz_product_unit, nfz_settlement_set, nfz_visit, settlement_type and
        /// patient_entitlements, and to itself twice (FK_..._original and FK_..._previous).
        /// Confirmations and surveys point back to it.
        /// </summary>
        public ObjectSet<nfz_visit_settlement_position> nfz_visit_settlement_position { get { return _nfz_visit_settlement_position ?? (_nfz_visit_settlement_position = CreateObjectSet<nfz_visit_settlement_position>("nfz_visit_settlement_position")); } }
        private ObjectSet<nfz_visit_settlement_position> _nfz_visit_settlement_position;
        /// <summary>
        /// Adds a visit settlement position; its original and previous links are separate
        /// self-associations, so a correction can name both the first position and the one it
        /// directly replaces.
        /// </summary>
        public void AddTonfz_visit_settlement_position(nfz_visit_settlement_position nfz_visit_settlement_position) { base.AddObject("nfz_visit_settlement_position", nfz_visit_settlement_position); }
        /// <summary>
        /// nfz_visit_settlement_position_confirmation points to a settlement position and an
        /// nfz_visit_confirmation, and is referenced by nfz_message_error.
        /// </summary>
        public ObjectSet<nfz_visit_settlement_position_confirmation> nfz_visit_settlement_position_confirmation { get { return _nfz_visit_settlement_position_confirmation ?? (_nfz_visit_settlement_position_confirmation = CreateObjectSet<nfz_visit_settlement_position_confirmation>("nfz_visit_settlement_position_confirmation")); } }
        private ObjectSet<nfz_visit_settlement_position_confirmation> _nfz_visit_settlement_position_confirmation;
        /// <summary>
        /// nfz_visit_settlement_position_survey points to a settlement position and a
        /// survey_result.
        /// </summary>
        public ObjectSet<nfz_visit_settlement_position_survey> nfz_visit_settlement_position_survey { get { return _nfz_visit_settlement_position_survey ?? (_nfz_visit_settlement_position_survey = CreateObjectSet<nfz_visit_settlement_position_survey>("nfz_visit_settlement_position_survey")); } }
        private ObjectSet<nfz_visit_settlement_position_survey> _nfz_visit_settlement_position_survey;
        /// <summary>
        /// Adds a settlement position survey; its survey_result link comes from
        /// FK_nfz_visit_settlement_position_survey_survey_result.
        /// </summary>
        public void AddTonfz_visit_settlement_position_survey(nfz_visit_settlement_position_survey nfz_visit_settlement_position_survey) { base.AddObject("nfz_visit_settlement_position_survey", nfz_visit_settlement_position_survey); }
        /// <summary>
        /// nfz_visits_set points to nfz_contract, nfz_patient and referral, and to itself through
        /// two associations (FK_nfz_visits_set_nfz_visits_set and ..._original); nfz_visit,
        /// confirmations and visit set messages point back to it.
        /// </summary>
        public ObjectSet<nfz_visits_set> nfz_visits_set { get { return _nfz_visits_set ?? (_nfz_visits_set = CreateObjectSet<nfz_visits_set>("nfz_visits_set")); } }
        private ObjectSet<nfz_visits_set> _nfz_visits_set;
        /// <summary>
        /// Adds an nfz_visits_set; its nfz_visit children can be added through its collection in
        /// the same graph.
        /// </summary>
        public void AddTonfz_visits_set(nfz_visits_set nfz_visits_set) { base.AddObject("nfz_visits_set", nfz_visits_set); }
        /// <summary>
        /// nfz_visits_set_confirmation points to an nfz_visits_set and an nfz_message, and is
        /// referenced by message errors and visit confirmations.
        /// </summary>
        public ObjectSet<nfz_visits_set_confirmation> nfz_visits_set_confirmation { get { return _nfz_visits_set_confirmation ?? (_nfz_visits_set_confirmation = CreateObjectSet<nfz_visits_set_confirmation>("nfz_visits_set_confirmation")); } }
        private ObjectSet<nfz_visits_set_confirmation> _nfz_visits_set_confirmation;
        /// <summary>
        /// notification points to one patients row and one term row.
        /// </summary>
        public ObjectSet<notification> notification { get { return _notification ?? (_notification = CreateObjectSet<notification>("notification")); } }
        private ObjectSet<notification> _notification;
        /// <summary>
        /// notification_cell_settings_mail points to a cells row and a staff_mail row, and
        /// online_global_settings can refer to it.
        /// </summary>
        public ObjectSet<notification_cell_settings_mail> notification_cell_settings_mail { get { return _notification_cell_settings_mail ?? (_notification_cell_settings_mail = CreateObjectSet<notification_cell_settings_mail>("notification_cell_settings_mail")); } }
        private ObjectSet<notification_cell_settings_mail> _notification_cell_settings_mail;
        /// <summary>
        /// Adds mail notification settings for a cell; online_global_settings refers to it through
        /// FK_online_global_settings_notification_cell_settings_mail.
        /// </summary>
        public void AddTonotification_cell_settings_mail(notification_cell_settings_mail notification_cell_settings_mail) { base.AddObject("notification_cell_settings_mail", notification_cell_settings_mail); }
        /// <summary>
        /// notification_cell_settings_sms points to one cells row and is referenced by
        /// online_global_settings.
        /// </summary>
        public ObjectSet<notification_cell_settings_sms> notification_cell_settings_sms { get { return _notification_cell_settings_sms ?? (_notification_cell_settings_sms = CreateObjectSet<notification_cell_settings_sms>("notification_cell_settings_sms")); } }
        private ObjectSet<notification_cell_settings_sms> _notification_cell_settings_sms;
        /// <summary>
        /// Adds SMS notification settings for a cell, the counterpart of the mail settings set
        /// above.
        /// </summary>
        public void AddTonotification_cell_settings_sms(notification_cell_settings_sms notification_cell_settings_sms) { base.AddObject("notification_cell_settings_sms", notification_cell_settings_sms); }
        /// <summary>
        /// object_right points to one rights_item and one staff row.
        /// </summary>
        public ObjectSet<object_right> object_right { get { return _object_right ?? (_object_right = CreateObjectSet<object_right>("object_right")); } }
        private ObjectSet<object_right> _object_right;
        /// <summary>
        /// Adds an object_right; linking it to a staff and a rights_item row through navigation
        /// saves both foreign keys.
        /// </summary>
        public void AddToobject_right(object_right object_right) { base.AddObject("object_right", object_right); }
        /// <summary>
        /// online_admin_institute rows each point to at most one institute.
        /// </summary>
        public ObjectSet<online_admin_institute> online_admin_institute { get { return _online_admin_institute ?? (_online_admin_institute = CreateObjectSet<online_admin_institute>("online_admin_institute")); } }
        private ObjectSet<online_admin_institute> _online_admin_institute;
        /// <summary>
        /// online_global_settings points to cells, institute, institute_pat_notifications_settings
        /// and both notification settings tables.
        /// </summary>
        public ObjectSet<online_global_settings> online_global_settings { get { return _online_global_settings ?? (_online_global_settings = CreateObjectSet<online_global_settings>("online_global_settings")); } }
        private ObjectSet<online_global_settings> _online_global_settings;
        /// <summary>
        /// Adds online_global_settings; all five of its references are zero-or-one.
        /// </summary>
        public void AddToonline_global_settings(online_global_settings online_global_settings) { base.AddObject("online_global_settings", online_global_settings); }
        /// <summary>
        /// online_plac_matching points to one cells, one institute and one units row.
        /// </summary>
        public ObjectSet<online_plac_matching> online_plac_matching { get { return _online_plac_matching ?? (_online_plac_matching = CreateObjectSet<online_plac_matching>("online_plac_matching")); } }
        private ObjectSet<online_plac_matching> _online_plac_matching;
        /// <summary>
        /// Adds an online_plac_matching row linking a cell, an institute and a unit.
        /// </summary>
        public void AddToonline_plac_matching(online_plac_matching online_plac_matching) { base.AddObject("online_plac_matching", online_plac_matching); }
        /// <summary>
        /// organization_form is the zero-or-one target of institute through
        /// FK_institute_organization_form.
        /// </summary>
        public ObjectSet<organization_form> organization_form { get { return _organization_form ?? (_organization_form = CreateObjectSet<organization_form>("organization_form")); } }
        private ObjectSet<organization_form> _organization_form;
        /// <summary>
        /// other_cell points to two Address rows, cell_specs, specs, unit_type and an other_unit
        /// (through FK_other_cell_units), and is referenced by other_staff_cell and referral.
        /// </summary>
        public ObjectSet<other_cell> other_cell { get { return _other_cell ?? (_other_cell = CreateObjectSet<other_cell>("other_cell")); } }
        private ObjectSet<other_cell> _other_cell;
        /// <summary>
        /// Adds an other_cell; its two Address links are separate associations.
        /// </summary>
        public void AddToother_cell(other_cell other_cell) { base.AddObject("other_cell", other_cell); }
        /// <summary>
        /// other_institution points to two Address rows, department_code and finance_form, and is
        /// referenced by other_unit (FK_other_unit_institution) and referral.
        /// </summary>
        public ObjectSet<other_institution> other_institution { get { return _other_institution ?? (_other_institution = CreateObjectSet<other_institution>("other_institution")); } }
        private ObjectSet<other_institution> _other_institution;
        /// <summary>
        /// Adds an other_institution; its other_unit children attach through their own collection.
        /// </summary>
        public void AddToother_institution(other_institution other_institution) { base.AddObject("other_institution", other_institution); }
        /// <summary>
        /// other_staff points to two Address rows and a staff_prof_groups row, and is referenced by
        /// other_staff_cell and referral.
        /// </summary>
        public ObjectSet<other_staff> other_staff { get { return _other_staff ?? (_other_staff = CreateObjectSet<other_staff>("other_staff")); } }
        private ObjectSet<other_staff> _other_staff;
        /// <summary>
        /// Adds an other_staff; referrals can name it through FK_referral_other_staff.
        /// </summary>
        public void AddToother_staff(other_staff other_staff) { base.AddObject("other_staff", other_staff); }
        /// <summary>
        /// other_staff_cell pairs an other_cell with an other_staff.
        /// </summary>
        public ObjectSet<other_staff_cell> other_staff_cell { get { return _other_staff_cell ?? (_other_staff_cell = CreateObjectSet<other_staff_cell>("other_staff_cell")); } }
        private ObjectSet<other_staff_cell> _other_staff_cell;
        /// <summary>
        /// Adds an other_staff_cell; both of its ends are zero-or-one.
        /// </summary>
        public void AddToother_staff_cell(other_staff_cell other_staff_cell) { base.AddObject("other_staff_cell", other_staff_cell); }
        /// <summary>
        /// other_unit points to two Address rows, an other_institution and a unit_kind, and is
        /// referenced by other_cell.
        /// </summary>
        public ObjectSet<other_unit> other_unit { get { return _other_unit ?? (_other_unit = CreateObjectSet<other_unit>("other_unit")); } }
        private ObjectSet<other_unit> _other_unit;
        /// <summary>
        /// Adds an other_unit under its other_institution.
        /// </summary>
        public void AddToother_unit(other_unit other_unit) { base.AddObject("other_unit", other_unit); }
        /// <summary>
        /// own_med points to one staff row and is the parent of own_med_element.
        /// </summary>
        public ObjectSet<own_med> own_med { get { return _own_med ?? (_own_med = CreateObjectSet<own_med>("own_med")); } }
        private ObjectSet<own_med> _own_med;
        /// <summary>
        /// Adds an own_med; its elements can be added through its collection at the same time.
        /// </summary>
        public void AddToown_med(own_med own_med) { base.AddObject("own_med", own_med); }
        /// <summary>
        /// own_med_element rows each belong to at most one own_med.
        /// </summary>
        public ObjectSet<own_med_element> own_med_element { get { return _own_med_element ?? (_own_med_element = CreateObjectSet<own_med_element>("own_med_element")); } }
        private ObjectSet<own_med_element> _own_med_element;
        /// <summary>
        /// Adds an own_med_element under its own_med.
        /// </summary>
        public void AddToown_med_element(own_med_element own_med_element) { base.AddObject("own_med_element", own_med_element); }
        /// <summary>
        /// patient_allergy points to one patients row through an association named
        /// FK_patient_allergies_patients.
        /// </summary>
        public ObjectSet<patient_allergy> patient_allergy { get { return _patient_allergy ?? (_patient_allergy = CreateObjectSet<patient_allergy>("patient_allergy")); } }
        private ObjectSet<patient_allergy> _patient_allergy;
        /// <summary>
        /// Adds a patient_allergy; set its patients navigation to tie it to the patient.
        /// </summary>
        public void AddTopatient_allergy(patient_allergy patient_allergy) { base.AddObject("patient_allergy", patient_allergy); }
        /// <summary>
        /// patient_archive points to two Address rows, education_level, marital_status,
        /// patient_blood_grp, patients, rights, sexes and ssn_type, and is referenced by
        /// declarations.
        /// </summary>
        public ObjectSet<patient_archive> patient_archive { get { return _patient_archive ?? (_patient_archive = CreateObjectSet<patient_archive>("patient_archive")); } }
        private ObjectSet<patient_archive> _patient_archive;
        /// <summary>
        /// Adds a patient_archive; its patients link is fk_patient_archive_patient, separate from
        /// the links to its lookup tables.
        /// </summary>
        public void AddTopatient_archive(patient_archive patient_archive) { base.AddObject("patient_archive", patient_archive); }
        /// <summary>
        /// patient_blood_grp is the zero-or-one target of both patients and patient_archive.
        /// </summary>
        public ObjectSet<patient_blood_grp> patient_blood_grp { get { return _patient_blood_grp ?? (_patient_blood_grp = CreateObjectSet<patient_blood_grp>("patient_blood_grp")); } }
        private ObjectSet<patient_blood_grp> _patient_blood_grp;
        /// <summary>
        /// patient_certifying_documents points to certifying_documents, e_forms and
        /// patient_entitlements, and is the parent of patient_certifying_documents_file.
        /// </summary>
        public ObjectSet<patient_certifying_documents> patient_certifying_documents { get { return _patient_certifying_documents ?? (_patient_certifying_documents = CreateObjectSet<patient_certifying_documents>("patient_certifying_documents")); } }
        private ObjectSet<patient_certifying_documents> _patient_certifying_documents;
        /// <summary>
        /// Adds patient_certifying_documents; its file rows attach through their own collection.
        /// </summary>
        public void AddTopatient_certifying_documents(patient_certifying_documents patient_certifying_documents) { base.AddObject("patient_certifying_documents", patient_certifying_documents); }
        /// <summary>
        /// patient_certifying_documents_file points to a file, its patient_certifying_documents and
        /// two staff rows (FK_..._file_staff and FK_..._file_deleted_staff).
        /// </summary>
        public ObjectSet<patient_certifying_documents_file> patient_certifying_documents_file { get { return _patient_certifying_documents_file ?? (_patient_certifying_documents_file = CreateObjectSet<patient_certifying_documents_file>("patient_certifying_documents_file")); } }
        private ObjectSet<patient_certifying_documents_file> _patient_certifying_documents_file;
        /// <summary>
        /// Adds a certifying document file; its two staff links are separate associations.
        /// </summary>
        public void AddTopatient_certifying_documents_file(patient_certifying_documents_file patient_certifying_documents_file) { base.AddObject("patient_certifying_documents_file", patient_certifying_documents_file); }
        /// <summary>
        /// patient_consults points to one patients row and is the parent of patient_consults_file.
        /// </summary>
        public ObjectSet<patient_consults> patient_consults { get { return _patient_consults ?? (_patient_consults = CreateObjectSet<patient_consults>("patient_consults")); } }
        private ObjectSet<patient_consults> _patient_consults;
        /// <summary>
        /// Adds patient_consults; attached files can be added with it through its collection.
        /// </summary>
        public void AddTopatient_consults(patient_consults patient_consults) { base.AddObject("patient_consults", patient_consults); }
        /// <summary>
        /// patient_consults_file points to a file, a patient_consults and two staff rows
        /// (added_staff and deleted_staff associations).
        /// </summary>
        public ObjectSet<patient_consults_file> patient_consults_file { get { return _patient_consults_file ?? (_patient_consults_file = CreateObjectSet<patient_consults_file>("patient_consults_file")); } }
        private ObjectSet<patient_consults_file> _patient_consults_file;
        /// <summary>
        /// Adds a consult file; its added and deleted staff links must each be set through their
        /// own navigation property.
        /// </summary>
        public void AddTopatient_consults_file(patient_consults_file patient_consults_file) { base.AddObject("patient_consults_file", patient_consults_file); }
        /// <summary>
        /// patient_entitlements points to countries, entitlements, commons, patients, payer_kinds
        /// and payers, and is referenced by visit settlement positions and
        /// patient_certifying_documents.
        /// </summary>
        public ObjectSet<patient_entitlements> patient_entitlements { get { return _patient_entitlements ?? (_patient_entitlements = CreateObjectSet<patient_entitlements>("patient_entitlements")); } }
        private ObjectSet<patient_entitlements> _patient_entitlements;
        /// <summary>
        /// Adds patient_entitlements; all six of its references are zero-or-one.
        /// </summary>
        public void AddTopatient_entitlements(patient_entitlements patient_entitlements) { base.AddObject("patient_entitlements", patient_entitlements); }
        /// <summary>
        /// patient_ewus_check points to one file and one patients row.
        /// </summary>
        public ObjectSet<patient_ewus_check> patient_ewus_check { get { return _patient_ewus_check ?? (_patient_ewus_check = CreateObjectSet<patient_ewus_check>("patient_ewus_check")); } }
        private ObjectSet<patient_ewus_check> _patient_ewus_check;
        /// <summary>
        /// Adds a patient_ewus_check; its file and patients links are both zero-or-one.
        /// </summary>
        public void AddTopatient_ewus_check(patient_ewus_check patient_ewus_check) { base.AddObject("patient_ewus_check", patient_ewus_check); }
        /// <summary>
        /// patient_file points to a file, a patients row and staff through three associations:
        /// FK_patient_file_staff_AddedBy, FK_patient_file_staff and FK_patient_file_deleted_staff.
        /// </summary>
        public ObjectSet<patient_file> patient_file { get { return _patient_file ?? (_patient_file = CreateObjectSet<patient_file>("patient_file")); } }
        private ObjectSet<patient_file> _patient_file;
        /// <summary>
        /// Adds a patient_file; its three staff links are separate, so each must be set through its
        /// own navigation property.
        /// </summary>
        public void AddTopatient_file(patient_file patient_file) { base.AddObject("patient_file", patient_file); }
        /// <summary>
        /// patient_hospitalization points to one patients row and is the parent of
        /// patient_hospitalization_file.
        /// </summary>
        public ObjectSet<patient_hospitalization> patient_hospitalization { get { return _patient_hospitalization ?? (_patient_hospitalization = CreateObjectSet<patient_hospitalization>("patient_hospitalization")); } }
        private ObjectSet<patient_hospitalization> _patient_hospitalization;
        /// <summary>
        /// Adds a patient_hospitalization; its files attach through their own collection.
        /// </summary>
        public void AddTopatient_hospitalization(patient_hospitalization patient_hospitalization) { base.AddObject("patient_hospitalization", patient_hospitalization); }
        /// <summary>
        /// patient_hospitalization_file points to a file, a hospitalization and two staff rows
        /// (added_staff and deleted_staff).
        /// </summary>
        public ObjectSet<patient_hospitalization_file> patient_hospitalization_file { get { return _patient_hospitalization_file ?? (_patient_hospitalization_file = CreateObjectSet<patient_hospitalization_file>("patient_hospitalization_file")); } }
        private ObjectSet<patient_hospitalization_file> _patient_hospitalization_file;
        /// <summary>
        /// Adds a hospitalization file; both of its staff links are optional.
        /// </summary>
        public void AddTopatient_hospitalization_file(patient_hospitalization_file patient_hospitalization_file) { base.AddObject("patient_hospitalization_file", patient_hospitalization_file); }
        /// <summary>
        /// patient_ids points to one patients row and one ssn_type row.
        /// </summary>
        public ObjectSet<patient_ids> patient_ids { get { return _patient_ids ?? (_patient_ids = CreateObjectSet<patient_ids>("patient_ids")); } }
        private ObjectSet<patient_ids> _patient_ids;
        /// <summary>
        /// Adds a patient_ids row; the ssn_type link comes from fk_patient_ids_ssn_type.
        /// </summary>
        public void AddTopatient_ids(patient_ids patient_ids) { base.AddObject("patient_ids", patient_ids); }
        /// <summary>
        /// patient_labs points to labs, patients, staff and visits through two associations
        /// (FK_patient_labs_labs1 and FK_patient_labs_visits), both targeting visits.
        /// </summary>
        public ObjectSet<patient_labs> patient_labs { get { return _patient_labs ?? (_patient_labs = CreateObjectSet<patient_labs>("patient_labs")); } }
        private ObjectSet<patient_labs> _patient_labs;
        /// <summary>
        /// Adds a patient_labs row; its two visits links are separate associations despite their
        /// shared target.
        /// </summary>
        public void AddTopatient_labs(patient_labs patient_labs) { base.AddObject("patient_labs", patient_labs); }
        /// <summary>
        /// patient_meds points to one patients row and is the parent of patient_meds_own_elements.
        /// </summary>
        public ObjectSet<patient_meds> patient_meds { get { return _patient_meds ?? (_patient_meds = CreateObjectSet<patient_meds>("patient_meds")); } }
        private ObjectSet<patient_meds> _patient_meds;
        /// <summary>
        /// Adds patient_meds; own elements can be added through its collection in the same graph.
        /// </summary>
        public void AddTopatient_meds(patient_meds patient_meds) { base.AddObject("patient_meds", patient_meds); }
        /// <summary>
        /// patient_meds_own_elements rows each belong to at most one patient_meds.
        /// </summary>
        public ObjectSet<patient_meds_own_elements> patient_meds_own_elements { get { return _patient_meds_own_elements ?? (_patient_meds_own_elements = CreateObjectSet<patient_meds_own_elements>("patient_meds_own_elements")); } }
        private ObjectSet<patient_meds_own_elements> _patient_meds_own_elements;
        /// <summary>
        /// Adds a patient_meds_own_elements row under its patient_meds.
        /// </summary>
        public void AddTopatient_meds_own_elements(patient_meds_own_elements patient_meds_own_elements) { base.AddObject("patient_meds_own_elements", patient_meds_own_elements); }
        /// <summary>
        /// patient_newsletter points to a newsletter_item, a patients row and a staff_cells row.
        /// </summary>
        public ObjectSet<patient_newsletter> patient_newsletter { get { return _patient_newsletter ?? (_patient_newsletter = CreateObjectSet<patient_newsletter>("patient_newsletter")); } }
        private ObjectSet<patient_newsletter> _patient_newsletter;
        /// <summary>
        /// Adds a patient_newsletter; all three of its references are zero-or-one.
        /// </summary>
        public void AddTopatient_newsletter(patient_newsletter patient_newsletter) { base.AddObject("patient_newsletter", patient_newsletter); }
        /// <summary>
        /// patient_online_permissions rows each point to at most one patients row.
        /// </summary>
        public ObjectSet<patient_online_permissions> patient_online_permissions { get { return _patient_online_permissions ?? (_patient_online_permissions = CreateObjectSet<patient_online_permissions>("patient_online_permissions")); } }
        private ObjectSet<patient_online_permissions> _patient_online_permissions;
        /// <summary>
        /// Adds patient_online_permissions; its patients link comes from
        /// FK_patient_online_permissions_patients.
        /// </summary>
        public void AddTopatient_online_permissions(patient_online_permissions patient_online_permissions) { base.AddObject("patient_online_permissions", patient_online_permissions); }
        /// <summary>
        /// patient_work_place rows each point to at most one patients row.
        /// </summary>
        public ObjectSet<patient_work_place> patient_work_place { get { return _patient_work_place ?? (_patient_work_place = CreateObjectSet<patient_work_place>("patient_work_place")); } }
        private ObjectSet<patient_work_place> _patient_work_place;
        /// <summary>
        /// Adds a patient_work_place under its patient.
        /// </summary>
        public void AddTopatient_work_place(patient_work_place patient_work_place) { base.AddObject("patient_work_place", patient_work_place); }
        /// <summary>
        /// patients points to two Address rows, countries, education_level, institute,
        /// marital_status, patient_blood_grp, ssn_type, rights, sexes, payers and a parent patients
        /// (FK_patients_patients, child end patients1). Visits, terms, referrals, declarations,
        /// invoices and most patient_* tables point back to it.
        /// </summary>
        public ObjectSet<patients> patients { get { return _patients ?? (_patients = CreateObjectSet<patients>("patients")); } }
        private ObjectSet<patients> _patients;
        /// <summary>
        /// Adds a patients row; child patients attached through the patients1 collection are added
        /// with it.
        /// </summary>
        public void AddTopatients(patients patients) { base.AddObject("patients", patients); }
        /// <summary>
        /// patients_diseases pairs a patients row with a diseases row and is referenced by
        /// visit_disease.
        /// </summary>
        public ObjectSet<patients_diseases> patients_diseases { get { return _patients_diseases ?? (_patients_diseases = CreateObjectSet<patients_diseases>("patients_diseases")); } }
        private ObjectSet<patients_diseases> _patients_diseases;
        /// <summary>
        /// Adds a patients_diseases row; visit_disease rows can refer to it afterwards.
        /// </summary>
        public void AddTopatients_diseases(patients_diseases patients_diseases) { base.AddObject("patients_diseases", patients_diseases); }
        /// <summary>
        /// patients_icd10 points to patients, icd10, icd10_kind, staff and visits, and is
        /// referenced by visit_icd10.
        /// </summary>
        public ObjectSet<patients_icd10> patients_icd10 { get { return _patients_icd10 ?? (_patients_icd10 = CreateObjectSet<patients_icd10>("patients_icd10")); } }
        private ObjectSet<patients_icd10> _patients_icd10;
        /// <summary>
        /// Adds a patients_icd10 row; all five of its references are zero-or-one.
        /// </summary>
        public void AddTopatients_icd10(patients_icd10 patients_icd10) { base.AddObject("patients_icd10", patients_icd10); }
        /// <summary>
        /// payer_kinds belongs to dictionaries and is referenced by patient_entitlements.
        /// </summary>
        public ObjectSet<payer_kinds> payer_kinds { get { return _payer_kinds ?? (_payer_kinds = CreateObjectSet<payer_kinds>("payer_kinds")); } }
        private ObjectSet<payer_kinds> _payer_kinds;
        /// <summary>
        /// payers belongs to dictionaries and is referenced by institute (twice),
        /// nfz_contract_input, patient_entitlements, patients, prescription and smtp_settings.
        /// </summary>
        public ObjectSet<payers> payers { get { return _payers ?? (_payers = CreateObjectSet<payers>("payers")); } }
        private ObjectSet<payers> _payers;
        /// <summary>
        /// practice_kind belongs to dictionaries and is referenced by cells through
        /// fk_cells_practice_kind.
        /// </summary>
        public ObjectSet<practice_kind> practice_kind { get { return _practice_kind ?? (_practice_kind = CreateObjectSet<practice_kind>("practice_kind")); } }
        private ObjectSet<practice_kind> _practice_kind;
        /// <summary>
        /// prescription points to payers, rights and visits, and is the parent of
        /// prescription_item.
        /// </summary>
        public ObjectSet<prescription> prescription { get { return _prescription ?? (_prescription = CreateObjectSet<prescription>("prescription")); } }
        private ObjectSet<prescription> _prescription;
        /// <summary>
        /// Adds a prescription; its items can be added through its collection as one graph.
        /// </summary>
        public void AddToprescription(prescription prescription) { base.AddObject("prescription", prescription); }
        /// <summary>
        /// prescription_item belongs to one prescription and is the parent of
        /// prescription_item_element.
        /// </summary>
        public ObjectSet<prescription_item> prescription_item { get { return _prescription_item ?? (_prescription_item = CreateObjectSet<prescription_item>("prescription_item")); } }
        private ObjectSet<prescription_item> _prescription_item;
        /// <summary>
        /// Adds a prescription_item under its prescription.
        /// </summary>
        public void AddToprescription_item(prescription_item prescription_item) { base.AddObject("prescription_item", prescription_item); }
        /// <summary>
        /// prescription_item_element rows each belong to at most one prescription_item.
        /// </summary>
        public ObjectSet<prescription_item_element> prescription_item_element { get { return _prescription_item_element ?? (_prescription_item_element = CreateObjectSet<prescription_item_element>("prescription_item_element")); } }
        private ObjectSet<prescription_item_element> _prescription_item_element;
        /// <summary>
        /// Adds a prescription_item_element under its item.
        /// </summary>
        public void AddToprescription_item_element(prescription_item_element prescription_item_element) { base.AddObject("prescription_item_element", prescription_item_element); }
        /// <summary>
        /// prescription_number rows each belong to at most one prescription_serie.
        /// </summary>
        public ObjectSet<prescription_number> prescription_number { get { return _prescription_number ?? (_prescription_number = CreateObjectSet<prescription_number>("prescription_number")); } }
        private ObjectSet<prescription_number> _prescription_number;
        /// <summary>
        /// Adds a prescription_number under its series.
        /// </summary>
        public void AddToprescription_number(prescription_number prescription_number) { base.AddObject("prescription_number", prescription_number); }
        /// <summary>
        /// prescription_serie points to a staff_cells row (FK_prescription_serie_staff_cells) while
        /// staff_cells also points to prescription_serie (FK_staff_cells_prescription_serie); these
        /// are two independent associations running in opposite directions.
        /// </summary>
        public ObjectSet<prescription_serie> prescription_serie { get { return _prescription_serie ?? (_prescription_serie = CreateObjectSet<prescription_serie>("prescription_serie")); } }
        private ObjectSet<prescription_serie> _prescription_serie;
        /// <summary>
        /// Adds a prescription_serie; its numbers attach through
        /// FK_prescription_number_prescription_serie.
        /// </summary>
        public void AddToprescription_serie(prescription_serie prescription_serie) { base.AddObject("prescription_serie", prescription_serie); }
        /// <summary>
        /// print points to one print_group and is referenced by print_fields and prints_visit; it
        /// has no AddTo method.
        /// </summary>
        public ObjectSet<print> print { get { return _print ?? (_print = CreateObjectSet<print>("print")); } }
        private ObjectSet<print> _print;
        /// <summary>
        /// print_commision rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_commision> print_commision { get { return _print_commision ?? (_print_commision = CreateObjectSet<print_commision>("print_commision")); } }
        private ObjectSet<print_commision> _print_commision;
        /// <summary>
        /// Adds a print_commision tied to a visit through FK_print_commision_visits.
        /// </summary>
        public void AddToprint_commision(print_commision print_commision) { base.AddObject("print_commision", print_commision); }
        /// <summary>
        /// print_custom points to a cells row and a file, and is the parent of print_custom_data.
        /// </summary>
        public ObjectSet<print_custom> print_custom { get { return _print_custom ?? (_print_custom = CreateObjectSet<print_custom>("print_custom")); } }
        private ObjectSet<print_custom> _print_custom;
        /// <summary>
        /// Adds a print_custom; its data rows can be added through its collection.
        /// </summary>
        public void AddToprint_custom(print_custom print_custom) { base.AddObject("print_custom", print_custom); }
        /// <summary>
        /// print_custom_data points to a file, a print_custom and a visits row.
        /// </summary>
        public ObjectSet<print_custom_data> print_custom_data { get { return _print_custom_data ?? (_print_custom_data = CreateObjectSet<print_custom_data>("print_custom_data")); } }
        private ObjectSet<print_custom_data> _print_custom_data;
        /// <summary>
        /// Adds print_custom_data; all three of its references are zero-or-one.
        /// </summary>
        public void AddToprint_custom_data(print_custom_data print_custom_data) { base.AddObject("print_custom_data", print_custom_data); }
        /// <summary>
        /// print_direction_hospital rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_direction_hospital> print_direction_hospital { get { return _print_direction_hospital ?? (_print_direction_hospital = CreateObjectSet<print_direction_hospital>("print_direction_hospital")); } }
        private ObjectSet<print_direction_hospital> _print_direction_hospital;
        /// <summary>
        /// Adds a print_direction_hospital; its visit link is FK_print_direction_hospital_visits.
        /// </summary>
        public void AddToprint_direction_hospital(print_direction_hospital print_direction_hospital) { base.AddObject("print_direction_hospital", print_direction_hospital); }
        /// <summary>
        /// print_direction_spec rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_direction_spec> print_direction_spec { get { return _print_direction_spec ?? (_print_direction_spec = CreateObjectSet<print_direction_spec>("print_direction_spec")); } }
        private ObjectSet<print_direction_spec> _print_direction_spec;
        /// <summary>
        /// Adds a print_direction_spec tied to a visit through FK_print_direction_spec_visits.
        /// </summary>
        public void AddToprint_direction_spec(print_direction_spec print_direction_spec) { base.AddObject("print_direction_spec", print_direction_spec); }
        /// <summary>
        /// print_direction_transport rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_direction_transport> print_direction_transport { get { return _print_direction_transport ?? (_print_direction_transport = CreateObjectSet<print_direction_transport>("print_direction_transport")); } }
        private ObjectSet<print_direction_transport> _print_direction_transport;
        /// <summary>
        /// Adds a print_direction_transport; set its visits navigation to link the visit.
        /// </summary>
        public void AddToprint_direction_transport(print_direction_transport print_direction_transport) { base.AddObject("print_direction_transport", print_direction_transport); }
        /// <summary>
        /// print_extcert rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_extcert> print_extcert { get { return _print_extcert ?? (_print_extcert = CreateObjectSet<print_extcert>("print_extcert")); } }
        private ObjectSet<print_extcert> _print_extcert;
        /// <summary>
        /// Adds a print_extcert through FK_print_extcert_visits.
        /// </summary>
        public void AddToprint_extcert(print_extcert print_extcert) { base.AddObject("print_extcert", print_extcert); }
        /// <summary>
        /// print_far_transport rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_far_transport> print_far_transport { get { return _print_far_transport ?? (_print_far_transport = CreateObjectSet<print_far_transport>("print_far_transport")); } }
        private ObjectSet<print_far_transport> _print_far_transport;
        /// <summary>
        /// Adds a print_far_transport; the visit end is zero-or-one.
        /// </summary>
        public void AddToprint_far_transport(print_far_transport print_far_transport) { base.AddObject("print_far_transport", print_far_transport); }
        /// <summary>
        /// print_information_doctor points to visits through an association named
        /// FK_print_information_doctor_visits1.
        /// </summary>
        public ObjectSet<print_information_doctor> print_information_doctor { get { return _print_information_doctor ?? (_print_information_doctor = CreateObjectSet<print_information_doctor>("print_information_doctor")); } }
        private ObjectSet<print_information_doctor> _print_information_doctor;
        /// <summary>
        /// Adds a print_information_doctor; a visit can hold many of these rows.
        /// </summary>
        public void AddToprint_information_doctor(print_information_doctor print_information_doctor) { base.AddObject("print_information_doctor", print_information_doctor); }
        /// <summary>
        /// print_med_delivery rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_med_delivery> print_med_delivery { get { return _print_med_delivery ?? (_print_med_delivery = CreateObjectSet<print_med_delivery>("print_med_delivery")); } }
        private ObjectSet<print_med_delivery> _print_med_delivery;
        /// <summary>
        /// Adds a print_med_delivery linked through FK_print_med_delivery_visits.
        /// </summary>
        public void AddToprint_med_delivery(print_med_delivery print_med_delivery) { base.AddObject("print_med_delivery", print_med_delivery); }
        /// <summary>
        /// print_medical_certificate rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_medical_certificate> print_medical_certificate { get { return _print_medical_certificate ?? (_print_medical_certificate = CreateObjectSet<print_medical_certificate>("print_medical_certificate")); } }
        private ObjectSet<print_medical_certificate> _print_medical_certificate;
        /// <summary>
        /// Adds a print_medical_certificate; its visit link is optional in the model.
        /// </summary>
        public void AddToprint_medical_certificate(print_medical_certificate print_medical_certificate) { base.AddObject("print_medical_certificate", print_medical_certificate); }
        /// <summary>
        /// print_monthly_delivery rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_monthly_delivery> print_monthly_delivery { get { return _print_monthly_delivery ?? (_print_monthly_delivery = CreateObjectSet<print_monthly_delivery>("print_monthly_delivery")); } }
        private ObjectSet<print_monthly_delivery> _print_monthly_delivery;
        /// <summary>
        /// Adds a print_monthly_delivery through FK_print_monthly_delivery_visits.
        /// </summary>
        public void AddToprint_monthly_delivery(print_monthly_delivery print_monthly_delivery) { base.AddObject("print_monthly_delivery", print_monthly_delivery); }
        /// <summary>
        /// print_n9n14 rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_n9n14> print_n9n14 { get { return _print_n9n14 ?? (_print_n9n14 = CreateObjectSet<print_n9n14>("print_n9n14")); } }
        private ObjectSet<print_n9n14> _print_n9n14;
        /// <summary>
        /// Adds a print_n9n14 linked to its visit through FK_print_n9n14_visits.
        /// </summary>
        public void AddToprint_n9n14(print_n9n14 print_n9n14) { base.AddObject("print_n9n14", print_n9n14); }
        /// <summary>
        /// print_orto_delivery rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_orto_delivery> print_orto_delivery { get { return _print_orto_delivery ?? (_print_orto_delivery = CreateObjectSet<print_orto_delivery>("print_orto_delivery")); } }
        private ObjectSet<print_orto_delivery> _print_orto_delivery;
        /// <summary>
        /// Adds a print_orto_delivery; many such rows may share one visit.
        /// </summary>
        public void AddToprint_orto_delivery(print_orto_delivery print_orto_delivery) { base.AddObject("print_orto_delivery", print_orto_delivery); }
        /// <summary>
        /// print_physio rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_physio> print_physio { get { return _print_physio ?? (_print_physio = CreateObjectSet<print_physio>("print_physio")); } }
        private ObjectSet<print_physio> _print_physio;
        /// <summary>
        /// Adds a print_physio through FK_print_physio_visits.
        /// </summary>
        public void AddToprint_physio(print_physio print_physio) { base.AddObject("print_physio", print_physio); }
        /// <summary>
        /// print_prefuse rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_prefuse> print_prefuse { get { return _print_prefuse ?? (_print_prefuse = CreateObjectSet<print_prefuse>("print_prefuse")); } }
        private ObjectSet<print_prefuse> _print_prefuse;
        /// <summary>
        /// Adds a print_prefuse; the visit end is zero-or-one.
        /// </summary>
        public void AddToprint_prefuse(print_prefuse print_prefuse) { base.AddObject("print_prefuse", print_prefuse); }
        /// <summary>
        /// print_prescription_setting is the zero-or-one target of print_setting.
        /// </summary>
        public ObjectSet<print_prescription_setting> print_prescription_setting { get { return _print_prescription_setting ?? (_print_prescription_setting = CreateObjectSet<print_prescription_setting>("print_prescription_setting")); } }
        private ObjectSet<print_prescription_setting> _print_prescription_setting;
        /// <summary>
        /// Adds a print_prescription_setting; print_setting rows then refer to it through
        /// FK_print_setting_print_prescription_setting.
        /// </summary>
        public void AddToprint_prescription_setting(print_prescription_setting print_prescription_setting) { base.AddObject("print_prescription_setting", print_prescription_setting); }
        /// <summary>
        /// print_psycho rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_psycho> print_psycho { get { return _print_psycho ?? (_print_psycho = CreateObjectSet<print_psycho>("print_psycho")); } }
        private ObjectSet<print_psycho> _print_psycho;
        /// <summary>
        /// Adds a print_psycho linked through FK_print_psycho_visits.
        /// </summary>
        public void AddToprint_psycho(print_psycho print_psycho) { base.AddObject("print_psycho", print_psycho); }
        /// <summary>
        /// print_sanat rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_sanat> print_sanat { get { return _print_sanat ?? (_print_sanat = CreateObjectSet<print_sanat>("print_sanat")); } }
        private ObjectSet<print_sanat> _print_sanat;
        /// <summary>
        /// Adds a print_sanat; set its visits navigation for the link.
        /// </summary>
        public void AddToprint_sanat(print_sanat print_sanat) { base.AddObject("print_sanat", print_sanat); }
        /// <summary>
        /// print_saninfect rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_saninfect> print_saninfect { get { return _print_saninfect ?? (_print_saninfect = CreateObjectSet<print_saninfect>("print_saninfect")); } }
        private ObjectSet<print_saninfect> _print_saninfect;
        /// <summary>
        /// Adds a print_saninfect through FK_print_saninfect_visits.
        /// </summary>
        public void AddToprint_saninfect(print_saninfect print_saninfect) { base.AddObject("print_saninfect", print_saninfect); }
        /// <summary>
        /// print_setting points to print_prescription_setting, print_setting_print,
        /// print_zuszla_setting and staff_cells, while staff_cells also points to print_setting
        /// through FK_staff_cells_staff_cells; the two directions are independent associations.
        /// </summary>
        public ObjectSet<print_setting> print_setting { get { return _print_setting ?? (_print_setting = CreateObjectSet<print_setting>("print_setting")); } }
        private ObjectSet<print_setting> _print_setting;
        /// <summary>
        /// Adds a print_setting; its three setting references and its staff_cells link are each
        /// zero-or-one.
        /// </summary>
        public void AddToprint_setting(print_setting print_setting) { base.AddObject("print_setting", print_setting); }
        /// <summary>
        /// print_setting_print is the zero-or-one target of print_setting.
        /// </summary>
        public ObjectSet<print_setting_print> print_setting_print { get { return _print_setting_print ?? (_print_setting_print = CreateObjectSet<print_setting_print>("print_setting_print")); } }
        private ObjectSet<print_setting_print> _print_setting_print;
        /// <summary>
        /// Adds a print_setting_print referenced through FK_print_setting_print_setting_print.
        /// </summary>
        public void AddToprint_setting_print(print_setting_print print_setting_print) { base.AddObject("print_setting_print", print_setting_print); }
        /// <summary>
        /// print_statement rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_statement> print_statement { get { return _print_statement ?? (_print_statement = CreateObjectSet<print_statement>("print_statement")); } }
        private ObjectSet<print_statement> _print_statement;
        /// <summary>
        /// Adds a print_statement linked through FK_print_statement_visits.
        /// </summary>
        public void AddToprint_statement(print_statement print_statement) { base.AddObject("print_statement", print_statement); }
        /// <summary>
        /// print_template rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_template> print_template { get { return _print_template ?? (_print_template = CreateObjectSet<print_template>("print_template")); } }
        private ObjectSet<print_template> _print_template;
        /// <summary>
        /// Adds a print_template; its visit link is optional.
        /// </summary>
        public void AddToprint_template(print_template print_template) { base.AddObject("print_template", print_template); }
        /// <summary>
        /// print_xray rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_xray> print_xray { get { return _print_xray ?? (_print_xray = CreateObjectSet<print_xray>("print_xray")); } }
        private ObjectSet<print_xray> _print_xray;
        /// <summary>
        /// Adds a print_xray through FK_print_xray_visits.
        /// </summary>
        public void AddToprint_xray(print_xray print_xray) { base.AddObject("print_xray", print_xray); }
        /// <summary>
        /// print_zuszla rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<print_zuszla> print_zuszla { get { return _print_zuszla ?? (_print_zuszla = CreateObjectSet<print_zuszla>("print_zuszla")); } }
        private ObjectSet<print_zuszla> _print_zuszla;
        /// <summary>
        /// Adds a print_zuszla linked to a visit through FK_print_zuszla_visits.
        /// </summary>
        public void AddToprint_zuszla(print_zuszla print_zuszla) { base.AddObject("print_zuszla", print_zuszla); }
        /// <summary>
        /// print_zuszla_setting is the zero-or-one target of print_setting.
        /// </summary>
        public ObjectSet<print_zuszla_setting> print_zuszla_setting { get { return _print_zuszla_setting ?? (_print_zuszla_setting = CreateObjectSet<print_zuszla_setting>("print_zuszla_setting")); } }
        private ObjectSet<print_zuszla_setting> _print_zuszla_setting;
        /// <summary>
        /// Adds a print_zuszla_setting; print_setting refers to it through
        /// FK_print_setting_print_zuszla_setting.
        /// </summary>
        public void AddToprint_zuszla_setting(print_zuszla_setting print_zuszla_setting) { base.AddObject("print_zuszla_setting", print_zuszla_setting); }
        /// <summary>
        /// recomendation_card is referenced by icd10_recomendation_card, patient_recomendation_card
        /// and recomendation_card_page.
        /// </summary>
        public ObjectSet<recomendation_card> recomendation_card { get { return _recomendation_card ?? (_recomendation_card = CreateObjectSet<recomendation_card>("recomendation_card")); } }
        private ObjectSet<recomendation_card> _recomendation_card;
        /// <summary>
        /// recomendation_card_page rows each belong to at most one recomendation_card.
        /// </summary>
        public ObjectSet<recomendation_card_page> recomendation_card_page { get { return _recomendation_card_page ?? (_recomendation_card_page = CreateObjectSet<recomendation_card_page>("recomendation_card_page")); } }
        private ObjectSet<recomendation_card_page> _recomendation_card_page;
        /// <summary>
        /// referral points to cells, other_cell, other_staff, other_institution, patients and
        /// staff_prof_groups, and is referenced by nfz_visits_set, referral_file and term. It has
        /// no AddTo method.
        /// </summary>
        public ObjectSet<referral> referral { get { return _referral ?? (_referral = CreateObjectSet<referral>("referral")); } }
        private ObjectSet<referral> _referral;
        /// <summary>
        /// referral_file points to a referral, a file and two staff rows (added_staff and
        /// deleted_staff).
        /// </summary>
        public ObjectSet<referral_file> referral_file { get { return _referral_file ?? (_referral_file = CreateObjectSet<referral_file>("referral_file")); } }
        private ObjectSet<referral_file> _referral_file;
        /// <summary>
        /// Adds a referral_file; its added and deleted staff links are separate associations.
        /// </summary>
        public void AddToreferral_file(referral_file referral_file) { base.AddObject("referral_file", referral_file); }
        /// <summary>
        /// registry_office belongs to dictionaries and is referenced by institute.
        /// </summary>
        public ObjectSet<registry_office> registry_office { get { return _registry_office ?? (_registry_office = CreateObjectSet<registry_office>("registry_office")); } }
        private ObjectSet<registry_office> _registry_office;
        /// <summary>
        /// rights is the zero-or-one target of patients, patient_archive and prescription.
        /// </summary>
        public ObjectSet<rights> rights { get { return _rights ?? (_rights = CreateObjectSet<rights>("rights")); } }
        private ObjectSet<rights> _rights;
        /// <summary>
        /// schedule points to one staff_cells row and one visitkinds row.
        /// </summary>
        public ObjectSet<schedule> schedule { get { return _schedule ?? (_schedule = CreateObjectSet<schedule>("schedule")); } }
        private ObjectSet<schedule> _schedule;
        /// <summary>
        /// Adds a schedule; its staff_cells and visitkinds links are both optional.
        /// </summary>
        public void AddToschedule(schedule schedule) { base.AddObject("schedule", schedule); }
        /// <summary>
        /// school points to one school_type row.
        /// </summary>
        public ObjectSet<school> school { get { return _school ?? (_school = CreateObjectSet<school>("school")); } }
        private ObjectSet<school> _school;
        /// <summary>
        /// school_type belongs to dictionaries and is referenced by declarations and school.
        /// </summary>
        public ObjectSet<school_type> school_type { get { return _school_type ?? (_school_type = CreateObjectSet<school_type>("school_type")); } }
        private ObjectSet<school_type> _school_type;
        /// <summary>
        /// service points to one institute through FK_service_institute.
        /// </summary>
        public ObjectSet<service> service { get { return _service ?? (_service = CreateObjectSet<service>("service")); } }
        private ObjectSet<service> _service;
        /// <summary>
        /// Adds a service under its institute.
        /// </summary>
        public void AddToservice(service service) { base.AddObject("service", service); }
        /// <summary>
        /// setting appears in no registered association and has no AddTo method.
        /// </summary>
        public ObjectSet<setting> setting { get { return _setting ?? (_setting = CreateObjectSet<setting>("setting")); } }
        private ObjectSet<setting> _setting;
        /// <summary>
        /// settlement_type belongs to dictionaries and is referenced by
        /// nfz_visit_settlement_position.
        /// </summary>
        public ObjectSet<settlement_type> settlement_type { get { return _settlement_type ?? (_settlement_type = CreateObjectSet<settlement_type>("settlement_type")); } }
        private ObjectSet<settlement_type> _settlement_type;
        /// <summary>
        /// sexes belongs to dictionaries and is referenced by patients, patient_archive,
        /// visit_patient_archive and nfz_patient.
        /// </summary>
        public ObjectSet<sexes> sexes { get { return _sexes ?? (_sexes = CreateObjectSet<sexes>("sexes")); } }
        private ObjectSet<sexes> _sexes;
        /// <summary>
        /// smtp_settings points to one payers row through FK_smtp_settings_payers.
        /// </summary>
        public ObjectSet<smtp_settings> smtp_settings { get { return _smtp_settings ?? (_smtp_settings = CreateObjectSet<smtp_settings>("smtp_settings")); } }
        private ObjectSet<smtp_settings> _smtp_settings;
        /// <summary>
        /// specs belongs to dictionaries and is referenced by cells, other_cell and staff_spec.
        /// </summary>
        public ObjectSet<specs> specs { get { return _specs ?? (_specs = CreateObjectSet<specs>("specs")); } }
        private ObjectSet<specs> _specs;
        /// <summary>
        /// specs_levels is referenced by staff_spec through FK_staff_spec_specs_levels.
        /// </summary>
        public ObjectSet<specs_levels> specs_levels { get { return _specs_levels ?? (_specs_levels = CreateObjectSet<specs_levels>("specs_levels")); } }
        private ObjectSet<specs_levels> _specs_levels;
        /// <summary>
        /// ssn_type belongs to dictionaries and is referenced by patients, patient_archive,
        /// patient_ids and nfz_patient.
        /// </summary>
        public ObjectSet<ssn_type> ssn_type { get { return _ssn_type ?? (_ssn_type = CreateObjectSet<ssn_type>("ssn_type")); } }
        private ObjectSet<ssn_type> _ssn_type;
        /// <summary>
        /// staff points to two Address rows, staff_type, visitkinds and staff_prof_groups. It is
        /// referenced from many tables, often several times: four voice_message associations, three
        /// patient_file, three visit_img_examination and six visit_lab_examination associations,
        /// plus staff_cells, term, templates, timetable and others.
        /// </summary>
        public ObjectSet<staff> staff { get { return _staff ?? (_staff = CreateObjectSet<staff>("staff")); } }
        private ObjectSet<staff> _staff;
        /// <summary>
        /// Adds a staff row; staff_cells, staff_spec and similar children placed in its collections
        /// are added with it.
        /// </summary>
        public void AddTostaff(staff staff) { base.AddObject("staff", staff); }
        /// <summary>
        /// staff_cells points to cells, staff (FK_staff_units_staff), staff_type,
        /// staff_recomendation_data, print_setting and prescription_serie. It is referenced by
        /// visits, term, schedule, labsets, invalidated_term, patient_newsletter,
        /// prescription_serie and print_setting.
        /// </summary>
        public ObjectSet<staff_cells> staff_cells { get { return _staff_cells ?? (_staff_cells = CreateObjectSet<staff_cells>("staff_cells")); } }
        private ObjectSet<staff_cells> _staff_cells;
        /// <summary>
        /// Adds a staff_cells row; its print_setting and prescription_serie links each run both
        /// ways through separate associations, so setting one direction does not set the other.
        /// </summary>
        public void AddTostaff_cells(staff_cells staff_cells) { base.AddObject("staff_cells", staff_cells); }
        /// <summary>
        /// staff_mail points to one staff row and is referenced by mail notification settings and
        /// institute notification settings.
        /// </summary>
        public ObjectSet<staff_mail> staff_mail { get { return _staff_mail ?? (_staff_mail = CreateObjectSet<staff_mail>("staff_mail")); } }
        private ObjectSet<staff_mail> _staff_mail;
        /// <summary>
        /// staff_med_contract rows each point to at most one staff row.
        /// </summary>
        public ObjectSet<staff_med_contract> staff_med_contract { get { return _staff_med_contract ?? (_staff_med_contract = CreateObjectSet<staff_med_contract>("staff_med_contract")); } }
        private ObjectSet<staff_med_contract> _staff_med_contract;
        /// <summary>
        /// Adds a staff_med_contract under its staff member.
        /// </summary>
        public void AddTostaff_med_contract(staff_med_contract staff_med_contract) { base.AddObject("staff_med_contract", staff_med_contract); }
        /// <summary>
        /// staff_prof_groups is referenced by staff, other_staff and referral.
        /// </summary>
        public ObjectSet<staff_prof_groups> staff_prof_groups { get { return _staff_prof_groups ?? (_staff_prof_groups = CreateObjectSet<staff_prof_groups>("staff_prof_groups")); } }
        private ObjectSet<staff_prof_groups> _staff_prof_groups;
        /// <summary>
        /// staff_spec points to staff, specs and specs_levels.
        /// </summary>
        public ObjectSet<staff_spec> staff_spec { get { return _staff_spec ?? (_staff_spec = CreateObjectSet<staff_spec>("staff_spec")); } }
        private ObjectSet<staff_spec> _staff_spec;
        /// <summary>
        /// Adds a staff_spec; all three of its references are zero-or-one.
        /// </summary>
        public void AddTostaff_spec(staff_spec staff_spec) { base.AddObject("staff_spec", staff_spec); }
        /// <summary>
        /// staff_type is referenced by staff, staff_cells (FK_staff_units_staff_type),
        /// declarationtypes and orders_dict.
        /// </summary>
        public ObjectSet<staff_type> staff_type { get { return _staff_type ?? (_staff_type = CreateObjectSet<staff_type>("staff_type")); } }
        private ObjectSet<staff_type> _staff_type;
        /// <summary>
        /// states belongs to dictionaries and is referenced by Address, counties and transcodes.
        /// </summary>
        public ObjectSet<states> states { get { return _states ?? (_states = CreateObjectSet<states>("states")); } }
        private ObjectSet<states> _states;
        /// <summary>
        /// survey_result belongs to dictionaries and is referenced by settlement position surveys.
        /// </summary>
        public ObjectSet<survey_result> survey_result { get { return _survey_result ?? (_survey_result = CreateObjectSet<survey_result>("survey_result")); } }
        private ObjectSet<survey_result> _survey_result;
        /// <summary>
        /// template_tab_group is referenced by template_tag.
        /// </summary>
        public ObjectSet<template_tab_group> template_tab_group { get { return _template_tab_group ?? (_template_tab_group = CreateObjectSet<template_tab_group>("template_tab_group")); } }
        private ObjectSet<template_tab_group> _template_tab_group;
        /// <summary>
        /// template_tag rows each point to at most one template_tab_group.
        /// </summary>
        public ObjectSet<template_tag> template_tag { get { return _template_tag ?? (_template_tag = CreateObjectSet<template_tag>("template_tag")); } }
        private ObjectSet<template_tag> _template_tag;
        /// <summary>
        /// template_types is referenced by templates through FK_templates_template_types.
        /// </summary>
        public ObjectSet<template_types> template_types { get { return _template_types ?? (_template_types = CreateObjectSet<template_types>("template_types")); } }
        private ObjectSet<template_types> _template_types;
        /// <summary>
        /// templates points to one staff row and one template_types row.
        /// </summary>
        public ObjectSet<templates> templates { get { return _templates ?? (_templates = CreateObjectSet<templates>("templates")); } }
        private ObjectSet<templates> _templates;
        /// <summary>
        /// Adds a templates row; its staff and template_types links are both optional.
        /// </summary>
        public void AddTotemplates(templates templates) { base.AddObject("templates", templates); }
        /// <summary>
        /// term points to patients, referral, staff, staff_cells, visit_medical_category,
        /// visitkinds and visits, and is referenced by invalidated_term, nfz_term_queue,
        /// notification and term_invoices.
        /// </summary>
        public ObjectSet<term> term { get { return _term ?? (_term = CreateObjectSet<term>("term")); } }
        private ObjectSet<term> _term;
        /// <summary>
        /// Adds a term; notifications and term_invoices can be added with it through its
        /// collections.
        /// </summary>
        public void AddToterm(term term) { base.AddObject("term", term); }
        /// <summary>
        /// term_invoices points to a term, an invoice and a visit_invoices row.
        /// </summary>
        public ObjectSet<term_invoices> term_invoices { get { return _term_invoices ?? (_term_invoices = CreateObjectSet<term_invoices>("term_invoices")); } }
        private ObjectSet<term_invoices> _term_invoices;
        /// <summary>
        /// Adds a term_invoices row; all three of its references are zero-or-one.
        /// </summary>
        public void AddToterm_invoices(term_invoices term_invoices) { base.AddObject("term_invoices", term_invoices); }
        /// <summary>
        /// transcodes points to one counties row and one states row.
        /// </summary>
        public ObjectSet<transcodes> transcodes { get { return _transcodes ?? (_transcodes = CreateObjectSet<transcodes>("transcodes")); } }
        private ObjectSet<transcodes> _transcodes;
        /// <summary>
        /// unit_kind belongs to dictionaries and is referenced by institute, other_unit and units.
        /// </summary>
        public ObjectSet<unit_kind> unit_kind { get { return _unit_kind ?? (_unit_kind = CreateObjectSet<unit_kind>("unit_kind")); } }
        private ObjectSet<unit_kind> _unit_kind;
        /// <summary>
        /// unit_type is referenced by cells and other_cell.
        /// </summary>
        public ObjectSet<unit_type> unit_type { get { return _unit_type ?? (_unit_type = CreateObjectSet<unit_type>("unit_type")); } }
        private ObjectSet<unit_type> _unit_type;
        /// <summary>
        /// units points to two Address rows, an institute and a unit_kind, and is referenced by
        /// cells, online_plac_matching and services.
        /// </summary>
        public ObjectSet<units> units { get { return _units ?? (_units = CreateObjectSet<units>("units")); } }
        private ObjectSet<units> _units;
        /// <summary>
        /// Adds a units row; its cells children can be added through its collection.
        /// </summary>
        public void AddTounits(units units) { base.AddObject("units", units); }
        /// <summary>
        /// version appears in no registered association and has no AddTo method.
        /// </summary>
        public ObjectSet<version> version { get { return _version ?? (_version = CreateObjectSet<version>("version")); } }
        private ObjectSet<version> _version;
        /// <summary>
        /// visit_code belongs to dictionaries and is referenced by nfz_group_message_exam,
        /// nfz_visit and visit_code_exam.
        /// </summary>
        public ObjectSet<visit_code> visit_code { get { return _visit_code ?? (_visit_code = CreateObjectSet<visit_code>("visit_code")); } }
        private ObjectSet<visit_code> _visit_code;
        /// <summary>
        /// visit_code_exam points to dictionaries, visit_code and a parent visit_code_exam (child
        /// end visit_code_exam1), and is referenced by nfz_group_message_exam, nfz_visit and
        /// visit_exam_code.
        /// </summary>
        public ObjectSet<visit_code_exam> visit_code_exam { get { return _visit_code_exam ?? (_visit_code_exam = CreateObjectSet<visit_code_exam>("visit_code_exam")); } }
        private ObjectSet<visit_code_exam> _visit_code_exam;
        /// <summary>
        /// visit_code_stat belongs to dictionaries and is referenced by nfz_group_message_stat and
        /// nfz_visit.
        /// </summary>
        public ObjectSet<visit_code_stat> visit_code_stat { get { return _visit_code_stat ?? (_visit_code_stat = CreateObjectSet<visit_code_stat>("visit_code_stat")); } }
        private ObjectSet<visit_code_stat> _visit_code_stat;
        /// <summary>
        /// visit_exam_code points to visit_code_exam, visit_icd9 and visits, and is referenced by
        /// nfz_exam_set_visit_code.
        /// </summary>
        public ObjectSet<visit_exam_code> visit_exam_code { get { return _visit_exam_code ?? (_visit_exam_code = CreateObjectSet<visit_exam_code>("visit_exam_code")); } }
        private ObjectSet<visit_exam_code> _visit_exam_code;
        /// <summary>
        /// visit_file points to one file and one visits row.
        /// </summary>
        public ObjectSet<visit_file> visit_file { get { return _visit_file ?? (_visit_file = CreateObjectSet<visit_file>("visit_file")); } }
        private ObjectSet<visit_file> _visit_file;
        /// <summary>
        /// Adds a visit_file; the file itself can be added in the same graph through its
        /// navigation.
        /// </summary>
        public void AddTovisit_file(visit_file visit_file) { base.AddObject("visit_file", visit_file); }
        /// <summary>
        /// visit_icd10 points to icd10_kind, visits and patients_icd10.
        /// </summary>
        public ObjectSet<visit_icd10> visit_icd10 { get { return _visit_icd10 ?? (_visit_icd10 = CreateObjectSet<visit_icd10>("visit_icd10")); } }
        private ObjectSet<visit_icd10> _visit_icd10;
        /// <summary>
        /// Adds a visit_icd10; all three of its references are zero-or-one.
        /// </summary>
        public void AddTovisit_icd10(visit_icd10 visit_icd10) { base.AddObject("visit_icd10", visit_icd10); }
        /// <summary>
        /// visit_icd9 points to icd_9 and to visits through two associations
        /// (FK_visit_icd9_exam_visits and FK_visit_icd9_visits), and is referenced by
        /// nfz_visit_icd9 and visit_exam_code.
        /// </summary>
        public ObjectSet<visit_icd9> visit_icd9 { get { return _visit_icd9 ?? (_visit_icd9 = CreateObjectSet<visit_icd9>("visit_icd9")); } }
        private ObjectSet<visit_icd9> _visit_icd9;
        /// <summary>
        /// Adds a visit_icd9; its two visits links are separate, so the intended one must be set by
        /// its own navigation property.
        /// </summary>
        public void AddTovisit_icd9(visit_icd9 visit_icd9) { base.AddObject("visit_icd9", visit_icd9); }
        /// <summary>
        /// visit_img_examination points to visits twice and to staff three times, and is the parent
        /// of visit_img_examination_file.
        /// </summary>
        public ObjectSet<visit_img_examination> visit_img_examination { get { return _visit_img_examination ?? (_visit_img_examination = CreateObjectSet<visit_img_examination>("visit_img_examination")); } }
        private ObjectSet<visit_img_examination> _visit_img_examination;
        /// <summary>
        /// Adds a visit_img_examination; each of its five references is a distinct association.
        /// </summary>
        public void AddTovisit_img_examination(visit_img_examination visit_img_examination) { base.AddObject("visit_img_examination", visit_img_examination); }
        /// <summary>
        /// visit_img_examination_file points to its examination, a file and two staff rows
        /// (added_staff and deleted_staff).
        /// </summary>
        public ObjectSet<visit_img_examination_file> visit_img_examination_file { get { return _visit_img_examination_file ?? (_visit_img_examination_file = CreateObjectSet<visit_img_examination_file>("visit_img_examination_file")); } }
        private ObjectSet<visit_img_examination_file> _visit_img_examination_file;
        /// <summary>
        /// Adds an imaging examination file under its examination.
        /// </summary>
        public void AddTovisit_img_examination_file(visit_img_examination_file visit_img_examination_file) { base.AddObject("visit_img_examination_file", visit_img_examination_file); }
        /// <summary>
        /// visit_interview rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<visit_interview> visit_interview { get { return _visit_interview ?? (_visit_interview = CreateObjectSet<visit_interview>("visit_interview")); } }
        private ObjectSet<visit_interview> _visit_interview;
        /// <summary>
        /// Adds a visit_interview linked through FK_visit_interview_visits.
        /// </summary>
        public void AddTovisit_interview(visit_interview visit_interview) { base.AddObject("visit_interview", visit_interview); }
        /// <summary>
        /// visit_invoices points to one invoice and one visits row and is referenced by
        /// term_invoices.
        /// </summary>
        public ObjectSet<visit_invoices> visit_invoices { get { return _visit_invoices ?? (_visit_invoices = CreateObjectSet<visit_invoices>("visit_invoices")); } }
        private ObjectSet<visit_invoices> _visit_invoices;
        /// <summary>
        /// Adds a visit_invoices row; term_invoices can refer to it afterwards.
        /// </summary>
        public void AddTovisit_invoices(visit_invoices visit_invoices) { base.AddObject("visit_invoices", visit_invoices); }
        /// <summary>
        /// visit_lab_examination points to visits through two associations and to staff through six
        /// (staff3, staff11, staff21, accepted, deputed, filled); it has no AddTo method.
        /// </summary>
        public ObjectSet<visit_lab_examination> visit_lab_examination { get { return _visit_lab_examination ?? (_visit_lab_examination = CreateObjectSet<visit_lab_examination>("visit_lab_examination")); } }
        private ObjectSet<visit_lab_examination> _visit_lab_examination;
        /// <summary>
        /// visit_medical_category belongs to dictionaries and is referenced by term and visits.
        /// </summary>
        public ObjectSet<visit_medical_category> visit_medical_category { get { return _visit_medical_category ?? (_visit_medical_category = CreateObjectSet<visit_medical_category>("visit_medical_category")); } }
        private ObjectSet<visit_medical_category> _visit_medical_category;
        /// <summary>
        /// Adds a visit_note, which points to one visits row and one staff row; this class declares
        /// no ObjectSet property for that set.
        /// </summary>
        public void AddTovisit_note(visit_note visit_note) { base.AddObject("visit_note", visit_note); }
        /// <summary>
        /// visit_patient_archive points to visits, sexes and to countries and commons twice each.
        /// </summary>
        public ObjectSet<visit_patient_archive> visit_patient_archive { get { return _visit_patient_archive ?? (_visit_patient_archive = CreateObjectSet<visit_patient_archive>("visit_patient_archive")); } }
        private ObjectSet<visit_patient_archive> _visit_patient_archive;
        /// <summary>
        /// Adds a visit_patient_archive; its paired countries and commons links are separate
        /// associations.
        /// </summary>
        public void AddTovisit_patient_archive(visit_patient_archive visit_patient_archive) { base.AddObject("visit_patient_archive", visit_patient_archive); }
        /// <summary>
        /// visit_physical_exam rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<visit_physical_exam> visit_physical_exam { get { return _visit_physical_exam ?? (_visit_physical_exam = CreateObjectSet<visit_physical_exam>("visit_physical_exam")); } }
        private ObjectSet<visit_physical_exam> _visit_physical_exam;
        /// <summary>
        /// Adds a visit_physical_exam linked through FK_visit_physical_exam_visits.
        /// </summary>
        public void AddTovisit_physical_exam(visit_physical_exam visit_physical_exam) { base.AddObject("visit_physical_exam", visit_physical_exam); }
        /// <summary>
        /// visit_recommendation rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<visit_recommendation> visit_recommendation { get { return _visit_recommendation ?? (_visit_recommendation = CreateObjectSet<visit_recommendation>("visit_recommendation")); } }
        private ObjectSet<visit_recommendation> _visit_recommendation;
        /// <summary>
        /// Adds a visit_recommendation under its visit.
        /// </summary>
        public void AddTovisit_recommendation(visit_recommendation visit_recommendation) { base.AddObject("visit_recommendation", visit_recommendation); }
        /// <summary>
        /// visit_schema points to one staff row and is the parent of visit_schema_tab.
        /// </summary>
        public ObjectSet<visit_schema> visit_schema { get { return _visit_schema ?? (_visit_schema = CreateObjectSet<visit_schema>("visit_schema")); } }
        private ObjectSet<visit_schema> _visit_schema;
        /// <summary>
        /// Adds a visit_schema; its tabs can be added through its collection.
        /// </summary>
        public void AddTovisit_schema(visit_schema visit_schema) { base.AddObject("visit_schema", visit_schema); }
        /// <summary>
        /// visit_schema_control is referenced by visit_schema_tab_controls and has no AddTo method.
        /// </summary>
        public ObjectSet<visit_schema_control> visit_schema_control { get { return _visit_schema_control ?? (_visit_schema_control = CreateObjectSet<visit_schema_control>("visit_schema_control")); } }
        private ObjectSet<visit_schema_control> _visit_schema_control;
        /// <summary>
        /// visit_schema_tab belongs to one visit_schema and is the parent of
        /// visit_schema_tab_controls.
        /// </summary>
        public ObjectSet<visit_schema_tab> visit_schema_tab { get { return _visit_schema_tab ?? (_visit_schema_tab = CreateObjectSet<visit_schema_tab>("visit_schema_tab")); } }
        private ObjectSet<visit_schema_tab> _visit_schema_tab;
        /// <summary>
        /// Adds a visit_schema_tab under its schema.
        /// </summary>
        public void AddTovisit_schema_tab(visit_schema_tab visit_schema_tab) { base.AddObject("visit_schema_tab", visit_schema_tab); }
        /// <summary>
        /// visit_schema_tab_controls pairs a visit_schema_tab with a visit_schema_control.
        /// </summary>
        public ObjectSet<visit_schema_tab_controls> visit_schema_tab_controls { get { return _visit_schema_tab_controls ?? (_visit_schema_tab_controls = CreateObjectSet<visit_schema_tab_controls>("visit_schema_tab_controls")); } }
        private ObjectSet<visit_schema_tab_controls> _visit_schema_tab_controls;
        /// <summary>
        /// Adds a visit_schema_tab_controls row; both of its ends are zero-or-one.
        /// </summary>
        public void AddTovisit_schema_tab_controls(visit_schema_tab_controls visit_schema_tab_controls) { base.AddObject("visit_schema_tab_controls", visit_schema_tab_controls); }
        /// <summary>
        /// visit_service rows each point to at most one visits row; the set has no AddTo method.
        /// </summary>
        public ObjectSet<visit_service> visit_service { get { return _visit_service ?? (_visit_service = CreateObjectSet<visit_service>("visit_service")); } }
        private ObjectSet<visit_service> _visit_service;
        /// <summary>
        /// visit_surgery rows each point to at most one visits row.
        /// </summary>
        public ObjectSet<visit_surgery> visit_surgery { get { return _visit_surgery ?? (_visit_surgery = CreateObjectSet<visit_surgery>("visit_surgery")); } }
        private ObjectSet<visit_surgery> _visit_surgery;
        /// <summary>
        /// Adds a visit_surgery linked through FK_visit_surgery_visits.
        /// </summary>
        public void AddTovisit_surgery(visit_surgery visit_surgery) { base.AddObject("visit_surgery", visit_surgery); }
        /// <summary>
        /// visit_voice_message pairs a voice_message with a visits row.
        /// </summary>
        public ObjectSet<visit_voice_message> visit_voice_message { get { return _visit_voice_message ?? (_visit_voice_message = CreateObjectSet<visit_voice_message>("visit_voice_message")); } }
        private ObjectSet<visit_voice_message> _visit_voice_message;
        /// <summary>
        /// visitkinds is referenced by visits, term, schedule and staff.
        /// </summary>
        public ObjectSet<visitkinds> visitkinds { get { return _visitkinds ?? (_visitkinds = CreateObjectSet<visitkinds>("visitkinds")); } }
        private ObjectSet<visitkinds> _visitkinds;
        /// <summary>
        /// visits points to patients, staff_cells, visit_medical_category and visitkinds. It is
        /// referenced by nfz_visit, term, prescription, history_visits, the print_* tables and most
        /// visit_* tables, some through two associations (patient_labs, visit_icd9,
        /// visit_img_examination, visit_lab_examination).
        /// </summary>
        public ObjectSet<visits> visits { get { return _visits ?? (_visits = CreateObjectSet<visits>("visits")); } }
        private ObjectSet<visits> _visits;
        /// <summary>
        /// Adds a visits row; its children placed in collections are added with it as one graph.
        /// </summary>
        public void AddTovisits(visits visits) { base.AddObject("visits", visits); }
        /// <summary>
        /// voice_message points to staff through four associations (FK_voice_message_staff_deleted,
        /// FK_voice_message_staff_added, FK_voice_message_deleted_staff, FK_voice_message_staff)
        /// and is referenced by visit_voice_message.
        /// </summary>
        public ObjectSet<voice_message> voice_message { get { return _voice_message ?? (_voice_message = CreateObjectSet<voice_message>("voice_message")); } }
        private ObjectSet<voice_message> _voice_message;
        /// <summary>
        /// Adds a voice_message; its four staff links are independent, so each must be set through
        /// its own navigation property.
        /// </summary>
        public void AddTovoice_message(voice_message voice_message) { base.AddObject("voice_message", voice_message); }
    }
}
