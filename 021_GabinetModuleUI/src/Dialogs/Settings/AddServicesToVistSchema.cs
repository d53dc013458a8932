using System;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>The institute's services; each one added raises <see cref="OnServiceAdded"/> (several can be added).</summary>
    public partial class AddServicesToVistSchema : UIBaseDialog
    {
        public event Action<Service> OnServiceAdded;

        public AddServicesToVistSchema()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(AddServicesToVistSchema_OnOKButtonClicked);
        }

        public DialogResult ShowAddDialog()
        {
            servicesListBox.DataSource = ServiceManager.GetAll((int)GabinetCurrent.CurrentInstitute.InstituteID);
            return ShowDialog();
        }

        void AddServicesToVistSchema_OnOKButtonClicked()
        {
            foreach (Service service in servicesListBox.SelectedItems)
                if (OnServiceAdded != null) OnServiceAdded(service);
            servicesListBox.ClearSelected();
        }
    }
}
