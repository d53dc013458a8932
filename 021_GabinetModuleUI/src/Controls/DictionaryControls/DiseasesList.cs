/*
 * Grid listing chronic diseases from DiseasesManager, sorted by Name, in a single text column
 * bound to the property "name", with column auto-generation turned off. SelectedDiseases collects
 * the Disease bound to each selected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using SelteTix;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class DiseasesList : DefaultDataGridView
    {

        #region Constructors

        public DiseasesList()
        {
            List<Disease> prms = DiseasesManager.GetAllChronic();

            // If the manager returns null, the grid gets no column and no data.
            if (prms != null)
            {
                var c0 = new DataGridViewTextBoxColumn();                
                c0.HeaderText = "Dostępne choroby:";
                c0.DataPropertyName = "name";

                this.AutoGenerateColumns = false;
                this.Columns.Add(c0);

                this.DataSource = prms.OrderBy(p => p.Name).ToList();
            }
        }

        #endregion

        #region Props

        public List<Disease> SelectedDiseases
        {
            get
            {
                try
                {
                    List<Disease> result = new List<Disease>();
                    // Each selected row's DataBoundItem is cast back to Disease; with no rows
                    // selected, the result is an empty list.
                    foreach (DataGridViewRow row in SelectedRows)
                    {
                        result.Add((Disease)row.DataBoundItem);
                    }
                    return result;
                }
                catch (Exception ex)
                {
                    // Any failure is logged and reported as null rather than as an empty list, so
                    // callers must handle both.
                    SelteTix.SelteTix.LogError(ex, "Error in DiseasesList.SelectedDiseases");
                    return null;
                }
            }
        }

        #endregion
    }
}
