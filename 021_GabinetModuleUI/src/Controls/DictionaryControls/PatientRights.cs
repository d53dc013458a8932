/*
 * Grid that lists patient rights from RightsManager.GetAll in a single name column and returns the
 * rows the user has selected as typed objects. Unlike the combo boxes, its constructor catches no
 * errors, so a failing load propagates to the code that creates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using SelteTix;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;



namespace GabinetModule.UI.Controls.DictionaryControls
{
    class PatientRights : DefaultDataGridView
    {
        public PatientRights()
        {
            List<PatientRight> rightsCollection = RightsManager.GetAll();
            // If the manager returns null, no column or data source is set and the grid stays
            // blank.
            if (rightsCollection != null)
            {
                DataGridViewTextBoxColumn nameColumn = new DataGridViewTextBoxColumn();
                nameColumn.HeaderText = "Dostępne uprawnienia:";
                nameColumn.DataPropertyName = "Name";
                // Turned off before binding so that only the single name column shows, not one
                // column per property.
                AutoGenerateColumns = false;
                Columns.Add(nameColumn);
                DataSource = rightsCollection.ToList();
            }
        }
        public List<PatientRight> SelectedRights
        {
            get
            {
                try
                {
                    List<PatientRight> selectedItems = new List<PatientRight>();
                    // An empty selection yields an empty list; null is returned only when reading
                    // the rows throws and the error is logged.
                    foreach (DataGridViewRow row in SelectedRows)
                    {
                        selectedItems.Add((PatientRight)row.DataBoundItem);
                    }
                    return selectedItems;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in DiseasesList.SelectedRights");
                    
                    return null;
                }
            }
        }
    }
}
