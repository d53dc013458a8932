using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabonetOnlineServices.SynchronizationServiceHttps;
using renneMex.Controls.Dialogs;

namespace GabinetModule.Common
{
    /// <summary>
    /// Pairs the online facilities an administrator manages with the institute, its units and cells
    /// (one <see cref="SingleMatch"/> per facility) and sends the pairs to the online server.
    /// </summary>
    public partial class StructureMatchingWindow : UIBaseDialog
    {
        public StructureMatchingWindow()
        {
            InitializeComponent();
            OnOKButtonClicked += StructureMatchingWindow_OnOKButtonClicked;
        }

        public DialogResult ShowChooseDialog(int instituteId, string adminName, string adminPass)
        {
            var answer = BckServicePipeManager.GetUnitsForAdmin(adminName, adminPass, instituteId);
            if (!string.IsNullOrEmpty(answer.Message))
            {
                MpMessageBox.ShowError(answer.Message);
                return DialogResult.Cancel;
            }
            var list = (List<PlacUnit>)answer.AdditionalObject;
            if (list == null || list.Count == 0)
            {
                MpMessageBox.ShowError("Nie jesteś administratorem dla żadnej z placówek medycznych z serwisu placowki.medportal.example");
                return DialogResult.Cancel;
            }

            var entities = new List<EmpendiumEntity>();
            var institute = GabinetDAO.UnitDataManagers.InstituteManager.GetBaseByID(instituteId);
            entities.Add(new EmpendiumEntity { Id = institute.InstituteID, Name = institute.NameFull, Type = SingleMatch.EntityType.Institute });
            foreach (var u in GabinetDAO.UnitDataManagers.UnitsManager.GetUnitsBase((int)institute.InstituteID))
            {
                entities.Add(new EmpendiumEntity { Id = u.UnitID, Name = u.Name, Type = SingleMatch.EntityType.Unit });
                foreach (var c in GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetAllByUnit(u.UnitID))
                    entities.Add(new EmpendiumEntity { Id = c.CellID, Name = c.FullName, Type = SingleMatch.EntityType.Cell });
            }
            foreach (var unit in list)
                matchesPanel.Controls.Add(new SingleMatch(unit, entities) { Dock = DockStyle.Top });

            var result = ShowDialog();
            if (result != DialogResult.OK)
                return result;

            var matching = new List<PlacMatching>();
            foreach (var control in matchesPanel.Controls)
            {
                var single = control as SingleMatch;
                if (single != null && single.Matching != null && single.MatchedEntity != null)
                    matching.Add(single.Matching);
            }
            var sent = BckServicePipeManager.MatchWithPlac(matching);
            if (!string.IsNullOrEmpty(sent.Message))
            {
                MpMessageBox.ShowError(sent.Message);
                return DialogResult.Cancel;
            }
            PlacMatchingManager.MatchStructure(matching);
            return result;
        }

        private void StructureMatchingWindow_OnOKButtonClicked()
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
