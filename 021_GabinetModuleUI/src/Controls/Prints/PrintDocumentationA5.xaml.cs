using System.Windows;
using System.Windows.Controls;
using AlneLin.FlowDocuments;
using GabinetDAO.ActiveObjects.Gabinet_Nfz.ServContract;
using GabinetDAO.Common;
using GabinetDAO.OperationResult;
using GabinetDAO.UIObjects.ChangePatient;
using GabinetDAO.UIObjects.Patients.Schedules;
using GabinetModule.UI.Controls.Prints.TreatmentPlanComponents;
using GabinetModule.UI.Controls.Screen.TreatmentPlan;
using renneMex.Controls.Alerts;
using GabinetModule.UI.Controls.Screen.TreatmentPlan.NFZAssignments;
using GabinetDAO.UIObjects.Patients.EventDetails;
using GabinetDAO.Common.CommonEnums;
using GabinetDAO.UIObjects.Presents;


namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for PrintDocumentationA5.xaml
    /// </summary>
    public partial class PrintDocumentationA5 : UserControl
    {
        /// <summary>
        /// Builds the A5 layout only; every patient field is an empty named Bold or Run in the
        /// XAML, so nothing prints until a caller fills it.
        /// </summary>
        public PrintDocumentationA5()
        {
            InitializeComponent();
        }
    }
}
