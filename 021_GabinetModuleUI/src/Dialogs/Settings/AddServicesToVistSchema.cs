using System;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>The institute's services; each one added raises <see cref="OnServiceAdded"/> (several can be added).</summary>
    public class AddServicesToVistSchema : Form
    {
        private readonly ListBox _services = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, DisplayMember = "Name" };

        public event Action<Service> OnServiceAdded;

        public DialogResult ShowAddDialog()
        {
            Text = "Dodaj usługi";
            Size = new System.Drawing.Size(450, 450);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var close = new Button { Text = "Zamknij", DialogResult = DialogResult.OK };
            var add = new Button { Text = "Dodaj" };
            add.Click += (s, e) =>
            {
                foreach (Service service in _services.SelectedItems)
                    if (OnServiceAdded != null) OnServiceAdded(service);
                _services.ClearSelected();
            };
            buttons.Controls.Add(close);
            buttons.Controls.Add(add);
            Controls.Add(_services);
            Controls.Add(buttons);
            CancelButton = close;
            _services.DataSource = ServiceManager.GetAll((int)GabinetCurrent.CurrentInstitute.InstituteID);
            return ShowDialog();
        }
    }
}
