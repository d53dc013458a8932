using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.StafDataManagers;
using SelteTix;
using GabinetDB;


namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    /// <summary>
    /// Reads templates through stored procedures and writes them through Entity Framework; deleting
    /// a template only marks it inactive.
    /// </summary>
    public class TemplatesManager
    {
        #region public members

        /// <summary>
        /// Template type code for Interview
        /// </summary>
        public static string TemplateInterviewCode = "01";
        /// <summary>
        /// Template type code for Physical Examination
        /// </summary>
        public static string PhysicalExaminationCode = "02";
        /// <summary>
        /// Template type code for Recomendation
        /// </summary>
        public static string RecomendationCode = "03";
        /// <summary>
        /// Template type code for Image Examination
        /// </summary>
        public static string ImgExaminationCode = "04";
        /// <summary>
        /// Template type code for Surgery
        /// </summary>
        public static string SurgeryCode = "05";
        /// <summary>
        /// Template type code for prints
        /// </summary>
        public static string PrintsCode = "99"; 

        #endregion

        #region public methods

        /// <summary>
        /// Returns the templates of the given type code for this staff member, as filtered by the
        /// stored procedure; returns null on any error, never an exception.
        /// </summary>
        public static List<Template> GetAll(int staffID, string code)
        {
            SqlConnection connection = null;
            SqlDataReader reader = null;

            try
            {
                connection = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand query = new SqlCommand("usp_GetAllTemplates", connection))
                {
                    query.CommandType = System.Data.CommandType.StoredProcedure;
                    query.Parameters.AddWithValue("staffID", staffID);
                    query.Parameters.AddWithValue("code", code);

                    reader = query.ExecuteReader();
                    List<Template> templates = new List<Template>();
                    while (reader.Read())
                    {
                        Template t = new Template();
                        t.IsPublic = reader.GetBoolValue("ISPUBLIC");
                        t.IsUserOwner = reader.GetBoolValue("ISUSEROWNER");
                        t.Name = reader.GetStringValue("NAME");
                        t.StaffIdx = reader.GetNullableInt32Value("STAFFIDX");
                        t.TemplateID = reader.GetInt32Value("ID");
                        t.TemplateContent = reader.GetStringValue("TEMPLATE");
                        // Every row gets the type for the requested code, so a row's own type is
                        // not read from the result.
                        t.TemplateType = TemplateTypesManager.GetByCode(code);

                        templates.Add(t);
                    }
                    return templates;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in TemplatesManager.GetAll()");
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

        /// <summary>
        /// Loads the whole list and filters it in memory; GetAll returns null on error, so the
        /// query then throws, and the exception is logged and rethrown.
        /// </summary>
        public static Template GetByCodeID(int staffID, string code, int id)
        {
            try
            {
                List<Template> templates = TemplatesManager.GetAll(staffID, code);
                return (from t in templates where t.TemplateID == id select t).FirstOrDefault();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        /// <summary>
        /// Method fetch complete list of templates specified by staffID and tamplate code from database
        /// </summary>
        /// <param name="staffID">ID of staff member for which templates will be provided</param>
        /// <param name="code">Template code</param>
        /// <param name="onlyOwn">if true return user's own templates if false return all templates that user can use</param>
        /// <returns>List of templates. Temalate is public or belongs to user which ID is provided in staffID parameter</returns>
        public static List<Template> GetAll(int staffID, string code, bool onlyOwn)
        {
            if (!onlyOwn)
            {
                return GetAll(staffID, code);
            }
            else
            {
                //filter templates, return user's templates
                return (from t in GetAll(staffID, code) where t.StaffIdx != null && t.StaffIdx.Value == staffID select t).ToList(); 
            }
        }

        /// <summary>
        /// Method saves template, if template TemplateID > 0 than update database records otherwise insert new template
        /// </summary>
        /// <param name="template">Template to save</param>
        /// <returns>Information about successfull saving</returns>
        public static bool SaveTemplate(Template template)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    templates t = null;
                    // A TemplateID of zero or less means a new record; the placeholder values are
                    // overwritten below before saving.
                    if (template.TemplateID <= 0)
                    {
                        t = templates.Createtemplates(-1,
                                                      string.Empty,
                                                      string.Empty,
                                                      false,
                                                      true,
                                                      true,
                                                      ContextManager.EmptyTimeStamp
                                                      );

                        //add new template to entity bus don't save in db now
                        entity.AddTotemplates(t);
                    }
                    else
                    {
                        t = entity.templates.Where(te => te.template_id == template.TemplateID).First();
                    }

                    t.is_public = template.IsPublic;
                    t.name = template.Name;
                    
                    // A StaffIdx that is null, or set to zero or less, leaves the template with no
                    // owner.
                    if(template.StaffIdx.HasValue)
                    {
                        t.staff = template.StaffIdx.Value > 0 ? StaffManager.GetStaffByID(template.StaffIdx.Value, entity) : null;
                    }
                    else
                    {
                        t.staff = null;
                    }
                    
                    // A null content is stored as an empty string.
                    t.template = template.TemplateContent ?? string.Empty;
                    // TemplateType must be set, otherwise reading its Code throws and the save
                    // returns false.
                    t.template_types = TemplateTypesManager.GetByCode(template.TemplateType.Code, entity);

                    //save context in database
                    entity.SaveChanges();
                    // A new template keeps its id, so saving it again updates it.
                    template.TemplateID = t.template_id;
                }

                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in TemplatesManager.SaveTemplate()");
                return false;
            }
        }

        public static bool DeleteTemplate(Template template)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // An unknown id makes First throw, so the method returns false.
                    templates t = entity.templates.Where(te => te.template_id == template.TemplateID).First();
                    t.active = false;
                    //save context in database
                    entity.SaveChanges();
                }

                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in TemplatesManager.DeleteTemplate()");
                return false;
            }
        }

        /// <summary>
        /// Each save or delete catches its own errors and returns false; the first one that fails
        /// stops the rest, and this method then returns false. Saves run before deletes, each in
        /// its own context.
        /// </summary>
        public static bool SaveTemplates(AddRemoveList<Template> templatesList)
        {
            try
            {
                foreach (Template t in templatesList.CurrentList)
                {
                    if (!SaveTemplate(t))
                        return false;
                }

                foreach (Template t in templatesList.DeletedList)
                {
                    if (!DeleteTemplate(t))
                        return false;
                }

                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in TemplatesManager.SaveTemplates()");
                return false;
            }
        }

        #endregion
    }
}
