/*
 * Loads, saves, soft-deletes and exports visit schemas, which are named sets of tabs; each tab
 * holds ordered controls picked by code from a catalogue of control definitions. The list view is
 * read through a stored procedure on a raw SQL connection, while editing and saving use an entity
 * context from ContextManager. GetToEditByID builds an editable VisitSchema whose tab and control
 * lists hold current and deleted items, and SaveSchema walks those lists to insert, update or
 * deactivate rows inside one transaction. SaveToXmlFile and LoadFromXmlFile move a schema's tab
 * and control layout through an encrypted XML file, and loading checks each control code against
 * the catalogue. Failures are logged through SelteTix, and most public methods then return null or
 * false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetDB;
using SelteTix;
using System.Linq.Expressions;
using NfzMessages.Settlements;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public class VisitSchemaManager
    {

        #region Constants
        public const string VIICD10 = "VICD10";
        public const string VICD9 = "VICD9";
        public const string VINTER = "VINTER";
        public const string VPHEXAM = "VPHEXAM";
        public const string VRECIP = "VRECIP";
        public const string VRECOM = "VRECOM";
        public const string VPRINT = "VPRINT";
        public const string VEXAM = "VEXAM";
        public const string VINVO= "VINVO";
        public const string VFILE = "VFILE";
        public const string VSURG = "VSURGE";
        #endregion


        /// <summary>
        /// Returns one preview per row of usp_GetVisitSchemaPreview for the given staff ID. It
        /// returns null if connecting, executing or reading fails. Which schemas are included is
        /// decided by the procedure in the database.
        /// </summary>
        public static List<VisitSchemaPreview> GetAll(int staffID)
        {
            // Declared outside the try so the finally block can pass both to
            // CloseConnectionReader; reader is still null there if the failure happens before
            // ExecuteReader.
            SqlConnection connection = null;
            SqlDataReader reader = null;

            try
            {
                 connection = SQLConnectionManager.GetGabonetConnection();
                using (var command = new SqlCommand("usp_GetVisitSchemaPreview", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("staffID", staffID);
                    reader = command.ExecuteReader();
                    
                    
                    var result = new List<VisitSchemaPreview>();
                    while (reader.Read())
                    {
                        var visitSchema = new VisitSchemaPreview();
                        visitSchema.IsPublic = reader.GetBoolValue("ISPUBLIC");
                        visitSchema.SchemaName = reader.GetStringValue("NAME");
                        // STAFFIDX is read as a nullable value, unlike the other columns, which
                        // are read as non-null values.
                        visitSchema.StaffID = reader.GetNullableInt32Value("STAFFIDX");
                        visitSchema.VisitSchemaID = reader.GetInt32Value("ID");

                        result.Add(visitSchema);
                    }

                    // Returning from inside the using still runs the finally block, so the
                    // connection and reader are closed after the list is built.
                    return result;
                }
   
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitSchemaManager.GetAll()");
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

        /// <summary>
        /// Writes an edited VisitSchema back to the database and returns true, or logs and returns
        /// false if any lookup or the save fails. A schema, tab or control with an ID of zero or
        /// less is inserted, and existing ones are fetched by ID and updated. Items in a
        /// DeletedList are soft-deleted by setting active to false, and every change goes out in
        /// one SaveChanges call.
        /// </summary>
        public static bool SaveSchema(VisitSchema visitSchema)
        {
            // The transaction is opened before the context and completed only after SaveChanges
            // succeeds; on any exception the finally block disposes it without Complete having
            // been called.
            var transaction = ContextManager.GetNewTransaction();
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    visit_schema schema = null;
                    if (visitSchema.VisitSchemaID <= 0)
                    {
                        // A new schema is owned by the staff member in
                        // GabinetCurrent.CurrentStaffID, not by the StaffID held on the
                        // VisitSchema object.
                        schema = visit_schema.Createvisit_schema(-1, visitSchema.SchemaName, visitSchema.IsPublic, true,
                                                                 ContextManager.EmptyTimeStamp);
                        schema.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                        entity.AddTovisit_schema(schema);
                    }
                    else
                    {
                        // First throws when no row has this ID, which ends the save with false.
                        schema =
                            entity.visit_schema.Where(v => v.visit_schema_id == visitSchema.VisitSchemaID).First();
                    }

                    schema.is_public = visitSchema.IsPublic;
                    schema.xml_data = visitSchema.XmlData;
                    schema.name = visitSchema.SchemaName;
                    // The stored xml_data is taken from NfzDefaultData, so when NfzDefaultData is
                    // null the column is saved as an empty string.
                    schema.xml_data = visitSchema.NfzDefaultData == null ? string.Empty : visitSchema.NfzDefaultData.XmlData;

                    
                    // For each tab, its deleted controls are deactivated before its current
                    // controls are inserted or updated; deleted tabs are handled only after this
                    // loop.
                    foreach (VisitSchema.VisitSchemaTab tab in visitSchema.VisitTabs.CurrentList)
                    {
                        visit_schema_tab schemaTab = null;
                        if (tab.VisitSchemaTabID  <= 0)
                        {
                            schemaTab = visit_schema_tab.Createvisit_schema_tab(-1, tab.Name, tab.Description,
                                                                   tab.Order, true, ContextManager.EmptyTimeStamp);
                            entity.AddTovisit_schema_tab(schemaTab);
                            // Linking the tab to the schema object, not an ID, lets the context
                            // fill the reference on save even when the schema is new in this same
                            // call.
                            schemaTab.visit_schema = schema;
                        }
                        else
                        {
                            schemaTab = entity.visit_schema_tab.Where(t => t.visit_sch_tab_id == tab.VisitSchemaTabID).First();
                            schemaTab.description = tab.Description;
                            schemaTab.name = tab.Name;
                            schemaTab.ref_number = tab.Order;
                        }


                        foreach (VisitSchema.VisitSchemaTabControl tc in tab.Controls.DeletedList)
                        {
                            // Deleted controls are only marked inactive, so GetToEditByID stops
                            // returning them while their rows stay in the table.
                            var tabControl = entity.visit_schema_tab_controls.Where(c => c.visit_sch_tc_id == tc.VisitSchemaTabControlID).First();
                            tabControl.active = false;
                        }


                        foreach (VisitSchema.VisitSchemaTabControl tc in tab.Controls.CurrentList)
                        {
                            visit_schema_tab_controls tabControl = null;
                            if (tc.VisitSchemaTabControlID > 0)
                            {
                                tabControl = entity.visit_schema_tab_controls.Where(c => c.visit_sch_tc_id == tc.VisitSchemaTabControlID).First();
                            }
                            else
                            {
                                tabControl = visit_schema_tab_controls.Createvisit_schema_tab_controls(-1, tc.Order,
                                                                                            tc.IsValidated, true,
                                                                                            ContextManager.
                                                                                                EmptyTimeStamp);

                                entity.AddTovisit_schema_tab_controls(tabControl);
                                tabControl.visit_schema_tab = schemaTab;
                                // The catalogue entry is resolved by code only for new controls;
                                // an existing control keeps the entry it was created with,
                                // whatever ControlCode now holds.
                                tabControl.visit_schema_control = GetByCodeControl(tc.ControlCode,entity);
                            }
                            tabControl.is_validated = tc.IsValidated;
                            tabControl.ref_number = tc.Order;
                            // Per-control settings are stored through ContextManager.EncryptString
                            // of XmlData's string form, and a null XmlData is stored as an empty
                            // string.
                            tabControl.xml_data = tc.XmlData == null ? string.Empty : ContextManager.EncryptString(tc.XmlData.ToString());
                        }
                    }

                    // A removed tab is deactivated but its controls keep their active flag;
                    // GetToEditByID reads only active tabs, so those controls are no longer
                    // reached.
                    foreach (VisitSchema.VisitSchemaTab tab in visitSchema.VisitTabs.DeletedList)
                    {
                        var schemaTab = entity.visit_schema_tab.Where(t => t.visit_sch_tab_id == tab.VisitSchemaTabID).First();
                        schemaTab.active = false;
                    }

                    // A failure in SaveChanges skips Complete, so the transaction is disposed
                    // uncompleted and the method returns false.
                    entity.SaveChanges();
                    transaction.Complete();

                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitSchemaManager.SaveSchema()");
                return false;
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
            }
        }

        /// <summary>
        /// Used by SaveSchema for new controls. Unlike the public overload, it does not filter on
        /// active. When no control has the code, it logs and rethrows, so the whole save fails
        /// rather than linking a null control.
        /// </summary>
        private static visit_schema_control GetByCodeControl(string p,gabonetEntities entity)
        {
            try
            {
                return entity.visit_schema_control.Where(c => c.code.Equals(p)).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in VisitSchemaManager.GetByCodeControl(), code = {0}", p));
                throw;
            }
        }


        /// <summary>
        /// Returns the first active control with this code, ordered by name. When nothing matches,
        /// First throws and the catch turns that into null. LoadFromXmlFile relies on this null to
        /// reject unknown codes.
        /// </summary>
        public  static VisitSchemaControl GetByCodeControl(string code)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    return entity.visit_schema_control.Where(c => c.code.Equals(code) && c.active).OrderBy(c => c.name).Select(c =>
                                                                    new VisitSchemaControl()
                                                                    {
                                                                        Code = c.code,
                                                                        Name = c.name,
                                                                        VisitSchemaControlID =
                                                                            c.visit_sch_control_id,
                                                                        AvailableStaffGroup =
                                                                            c.available_staff_group
                                                                    }).First();
                    
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitSchemaManager.GetAllControls()");
                return null;
            }
        }


        /// <summary>
        /// Lists the active control catalogue sorted by name, or null if the query fails; an empty
        /// catalogue gives an empty list.
        /// </summary>
        public static List<VisitSchemaControl> GetAllControls()
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    return entity.visit_schema_control.Where(c => c.active).OrderBy(c => c.name).Select(c =>
                                                                    new VisitSchemaControl()
                                                                    {
                                                                        Code = c.code,
                                                                        Name = c.name,
                                                                        VisitSchemaControlID =
                                                                            c.visit_sch_control_id,
                                                                        AvailableStaffGroup =
                                                                            c.available_staff_group
                                                                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitSchemaManager.GetAllControls()");
                return null;
            }

        }


        /// <summary>
        /// Soft-deletes the schema by clearing its active flag, leaving its tabs and controls
        /// untouched. An unknown ID makes First throw, which is logged and returned as false.
        /// </summary>
        public static bool DeleteSchema(int visitSchemaID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var schemasQuery = entity.visit_schema.Where(v => v.visit_schema_id == visitSchemaID);
                    schemasQuery.First().active = false;
                    
                    entity.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error  in VisitSchemaManager.DeleteSchema()");
                return false;
            }

        }

        /// <summary>
        /// Delegates to the ID overload, which catches its own errors, so this catch only sees a
        /// null argument failing on VisitSchemaID.
        /// </summary>
        public static bool DeleteSchema(VisitSchema visit_schema)
        {
            try
            {
                return DeleteSchema(visit_schema.VisitSchemaID);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitSchemaManager.DeleteSchema()");
                return false;
            }
        }


        /// <summary>
        /// Rebuilds a schema layout from a file written by SaveToXmlFile. The text is decrypted
        /// with CommonTools.Decrypt and parsed, and each VisitTab and VisitControl element becomes
        /// a tab or control in new lists. Only names, orders, validation flags and control codes
        /// are restored. An unreadable file, a missing attribute or an unparsable number or flag is
        /// logged and gives null.
        /// </summary>
        public static VisitSchema LoadFromXmlFile(string fileName)
        {
            try
            {
                VisitSchema schema = null;
                string content;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(fileName))
                {
                    content=reader.ReadToEnd();
                    reader.Close();
                }

                content = CommonModule.CommonTools.Decrypt(content);

                var xmlDoc = System.Xml.Linq.XElement.Parse(content);
                // A document whose root element is not VisitSchema returns null without logging.
                if (xmlDoc.Name != "VisitSchema")
                {
                    return null;
                }
                schema = new VisitSchema();
                schema.SchemaName = xmlDoc.Attribute("name").Value;
                schema.VisitTabs = new AddRemoveList<VisitSchema.VisitSchemaTab>(new List<VisitSchema.VisitSchemaTab>());
                foreach (var item in xmlDoc.Elements("VisitTab"))
                {
                    var tab = VisitSchema.VisitSchemaTab.GetNewSchemaTab(item.Attribute("name").Value);
                    tab.Order = short.Parse(item.Attribute("ref_number").Value);
                    tab.Controls = new AddRemoveList<VisitSchema.VisitSchemaTabControl>(new List<VisitSchema.VisitSchemaTabControl>());
                    foreach (var controlItem in item.Elements("VisitControl"))
                    {
                        // A control code not found among active catalogue entries aborts the whole
                        // load; the exception is caught below, so the caller gets null.
                        if (GetByCodeControl(controlItem.Attribute("control_code").Value) == null)
                        {
                            throw new InvalidOperationException("Niepoprawny obiekt kontrolki lub kod kontrolki użytej w nowszej wersji");
                        }


                        var control = new VisitSchema.VisitSchemaTabControl();
                        control.Order = short.Parse(controlItem.Attribute("ref_number").Value);
                        control.IsValidated = bool.Parse(controlItem.Attribute("is_validated").Value);
                        control.ControlCode = controlItem.Attribute("control_code").Value;
                        // Each of these three lines opens its own context and queries the
                        // catalogue again, so with the check above one control costs four lookups.
                        control.SchemaControlID = GetByCodeControl(control.ControlCode).VisitSchemaControlID;
                        control.ControlName = GetByCodeControl(control.ControlCode).Name;
                        control.AvailableGroups = GetByCodeControl(control.ControlCode).StaffGroups;
                        tab.Controls.AddObject(control);
                    }
                    schema.VisitTabs.AddObject(tab);
                }
                return schema;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitSchemaManager.LoadFromXmlFile()");
                return null;
            }
        }


        /// <summary>
        /// Exports the stored layout of vs's schema to fileName as encrypted XML in the shape
        /// LoadFromXmlFile reads. From vs only the ID and name are used; tabs and controls are
        /// re-read with GetToEditByID, so unsaved edits are not exported. A null vs returns false,
        /// and a failed reload leaves schema null, so the exception that follows is logged and
        /// returns false.
        /// </summary>
        public static bool SaveToXmlFile(VisitSchemaPreview vs, string fileName)
        {
            try
            {
                if (vs == null)
                {
                    return false;
                }
                var schema = GetToEditByID(vs.VisitSchemaID);
                System.Xml.Linq.XElement xmlDoc = new System.Xml.Linq.XElement("VisitSchema", new System.Xml.Linq.XAttribute("name", vs.SchemaName));
                foreach (var tab in schema.VisitTabs.CurrentList)
                {
                    var xmlTab = new System.Xml.Linq.XElement("VisitTab");
                    xmlTab.Add(new System.Xml.Linq.XAttribute("name", tab.Name));
                    xmlTab.Add(new System.Xml.Linq.XAttribute("ref_number", tab.Order));
                    // Controls are written in the order GetControls yields them, each with the
                    // three attributes LoadFromXmlFile reads back.
                    foreach (var control in schema.GetControls(tab))
                    {
                        var xmlControl = new System.Xml.Linq.XElement("VisitControl");
                        xmlControl.Add(new System.Xml.Linq.XAttribute("ref_number", control.Order));
                        // The boolean is written as True or False, which bool.Parse accepts when
                        // the file is loaded again.
                        xmlControl.Add(new System.Xml.Linq.XAttribute("is_validated", control.IsValidated));
                        xmlControl.Add(new System.Xml.Linq.XAttribute("control_code", control.ControlCode));
                        xmlTab.Add(xmlControl);
                    }
                    xmlDoc.Add(xmlTab);
                }

                // The whole document is encrypted as one string, matching the single Decrypt call
                // in LoadFromXmlFile; StreamWriter overwrites any existing file.
                var content = CommonModule.CommonTools.Encrypt(xmlDoc.ToString());
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName))
                {
                    writer.Write(content);
                    writer.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitSchemaManager.SaveToXmlFile()");
                return false;
            }

        }


        /// <summary>
        /// Starting point for a new schema, with an empty name, an empty tab list and no database
        /// access.
        /// </summary>
        public static VisitSchema GetNewEditSchema()
        {
            var result = new VisitSchema();
            result.VisitTabs = new AddRemoveList<VisitSchema.VisitSchemaTab>(new List<VisitSchema.VisitSchemaTab>());
            result.SchemaName = string.Empty;

            return result;

        }

        /// <summary>
        /// Builds an editable VisitSchema for the ID with its active tabs and, for each tab, its
        /// active controls. It returns null when no schema has the ID (First throws) or when any
        /// query fails.
        /// </summary>
        public static VisitSchema GetToEditByID(int visitSchemaID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    VisitSchema result;
                    // NfzDefaultData and XmlData are both filled from the same xml_data column,
                    // which SaveSchema writes from NfzDefaultData.
                    result = entity.visit_schema.Include("staff")
                                  .Where(s => s.visit_schema_id == visitSchemaID)
                                  .Select(s => new VisitSchema()
                                                 {
                                                     IsPublic = s.is_public,
                                                     SchemaName = s.name,
                                                     StaffID = s.staff.person_id,
                                                     NfzDefaultData =new NfzVisitSchema(){XmlData= s.xml_data},
                                                     VisitSchemaID=s.visit_schema_id,
                                                      XmlData=s.xml_data
                                                 })
                                  .First();


                    //pobieramy wszystkie zakładki
                    result.VisitTabs = new AddRemoveList<VisitSchema.VisitSchemaTab>(
                        entity.visit_schema_tab.Include("visit_schema")
                           .Include("visit_schema_tab_controls").Include("visit_schema_tab_controls.visit_schema_control")
                           .Where(t => t.visit_schema.visit_schema_id == visitSchemaID && t.active)
                           .Select(t => new VisitSchema.VisitSchemaTab()
                                            {
                                                Description = t.description,
                                                Name = t.name,
                                                Order = t.ref_number,
                                                VisitSchemaTabID = t.visit_sch_tab_id
                                             }).ToList());

                    // Collects the first control kept for each ControlCode across all tabs; the
                    // loop below uses it to drop repeats.
                    result.SchemaControls = new List<VisitSchema.VisitSchemaTabControl>();

                    foreach (var tab in result.VisitTabs.CurrentList)
                    {
                        var tabControls = new List<VisitSchema.VisitSchemaTabControl>();
                        // No OrderBy is applied, so controls come back in database order, with
                        // ref_number carried in Order.
                        var allControls = entity.visit_schema_tab_controls.Include("visit_schema_control").Include("visit_schema_tab")
                            .Where(vc => vc.active && vc.visit_schema_tab.visit_sch_tab_id == tab.VisitSchemaTabID).Select(
                                  vc => new VisitSchema.VisitSchemaTabControl()
                                  {
                                      ControlCode = vc.visit_schema_control.code,
                                      ControlName = vc.visit_schema_control.name,
                                      AvailableGroupsSetter = vc.visit_schema_control.available_staff_group,
                                      IsValidated = vc.is_validated,
                                      XmlDataSetter = vc.xml_data,
                                      Order = vc.ref_number,
                                      SchemaControlID = vc.visit_schema_control.visit_sch_control_id,
                                      SchemaTabID = tab.VisitSchemaTabID,
                                      VisitSchemaTabControlID = vc.visit_sch_tc_id
                                  }).ToList();
                        foreach (var item in allControls)
                        {
                            // A control whose code already appeared in an earlier tab, or earlier
                            // in this tab, is skipped. For example, if tab A holds codes X and Y
                            // and tab B holds Y and Z, B ends up with only Z. The skipped rows
                            // stay active in the database.
                            if (result.SchemaControls.Count(s => s.ControlCode == item.ControlCode) <= 0)
                            {
                                result.SchemaControls.Add(item);
                                tabControls.Add(item);
                            }
                        }
                        // The tab's control list holds only the kept controls, so a skipped
                        // duplicate is neither shown nor touched by SaveSchema.
                        tab.Controls = new AddRemoveList<VisitSchema.VisitSchemaTabControl>(tabControls);
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitSchemaManager.GetToPreviewByID()");
                return null;
            }
        }


    }
}
