/*
 * Maps a tab's ControlCode to a new instance of the settings control that edits that tab's
 * options. Each call builds a fresh control. A code it does not know gives null, so the caller has
 * to handle tabs that have no settings control.
 */
using System.Windows.Forms;
using static GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public class VisitSchemaControlSettingsManager
    {
        public static Control GetControl(VisitSchemaTabControl control)
        {
            switch (control.ControlCode)
            {
                case "VINTER":
                    return new Interview();
                case "VICD10":
                    return new Icd10();
                case "VPHEXAM":
                    return new PhysExam();
                case "VRECIP":
                    return new Prescription();
                case "VRECOM":
                    return new Recomendation();
                case "VPRINT":
                    return new Prints();
                case "VEXAM":
                    return new Exams();
                case "VICD9":
                    return new Icd9();
                case "VINVO":
                    return new Invoices();
                case "VFILE":
                    return new File();
                case "VSURGE":
                    return new Surgery();

                // Any unlisted code, and a null ControlCode, ends up here, so null means the tab
                // has nothing to configure.
                default:
                    return null;
            }
        }
    }
}
