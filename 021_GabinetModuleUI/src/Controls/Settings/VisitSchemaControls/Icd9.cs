/*
 * Edits a visit schema tab's list of default ICD-9 procedures and keeps it in sync with the tab's
 * XML. SetSettings turns each stored code into a VisitIcd9 entry and binds the list to the grid.
 * The add button and the grid's delete column change that list. After each change they call
 * ReadSettings, which rebuilds XmlData from the list. SetSettings must run first, because it sets
 * _control and _selectedIcd9, which every other member uses.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using static GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema;
using GabinetModule.UI.Dialogs.Visits;
using AlneLin.Data;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class Icd9 : System.Windows.Forms.UserControl, IVisitSchemaControlSetting
    {
        #region Settings

        // -- Zmienne --
        private AdvancedList<VisitIcd9> _selectedIcd9;
        /// <summary>
        /// Holds the tab whose XmlData is read in SetSettings and overwritten in ReadSettings.
        /// </summary>
        private VisitSchemaTabControl _control;

        #endregion

        #region Constructors

        public Icd9()
        {
            InitializeComponent();

            addButton.Values.Image = renneMex.Icons.MPIcons.add_Plus_Green;
            deleteColumn.Image = renneMex.Icons.MPIcons.minus_Green;
        }

        #endregion

        #region Public methods

        public void SetSettings(VisitSchemaTabControl control)
        {
            this._control = control;

            // A new list on every call, so entries from an earlier tab never leak into this one.
            _selectedIcd9 = new AdvancedList<VisitIcd9>();
            if (control.XmlData != null)
            {
                foreach (var element in control.XmlData.Elements("icd9"))
                {
                    // A code that ICD9Manager cannot resolve is skipped, so it disappears from
                    // XmlData on the next ReadSettings.
                    var icd = ICD9Manager.GetByCode(element.Attribute("code").Value);
                    if (icd != null)
                        _selectedIcd9.Add(new VisitIcd9
                        {
                            Code = icd.Code,
                            Name = icd.Name,
                            Icd9Object = icd
                        });
                }
            }
            // The grid shows this same list instance, so Add and Remove on it are reflected in the
            // grid without rebinding.
            defaultDataGridView1.DataSource = _selectedIcd9;
        }

        public bool ReadSettings()
        {
            // Replaces XmlData entirely with an "icds9" root; for example, entries with codes A
            // and B become two "icd9" children with code="A" and code="B".
            _control.XmlData = new XElement("icds9");
            foreach (VisitIcd9 icd in _selectedIcd9)
            {
                _control.XmlData.Add(new XElement("icd9",
                           new XAttribute("code", icd.Code)
                       ));
            }

            return true;
        }

        #endregion

        #region UIControl events

        private void addButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises a wait-cursor task; the finally block resets it on success and on error.
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();

                using (var add = new AddICD9ToVisit())
                {
                    add.IsWithoutVisit = true;
                    // Runs for each procedure picked in the dialog, appending it and writing the
                    // list back to XmlData straight away.
                    add.OnIcdAdded = icd => {
                        _selectedIcd9.Add(new VisitIcd9
                            {
                                Code = icd.Code,
                                Name = icd.Name,
                                Icd9Object = icd.Icd9Object
                            });
                        ReadSettings();
                    };
                    // Gives the dialog the current list of selected procedures.
                    add.ShowAddDialog(_selectedIcd9);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd podczas dodawania procedury ICD-9");
            }
            finally
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
            }
        }

        private void defaultDataGridView1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks in any other column are ignored.
                if (e.ColumnIndex == deleteColumn.Index)
                {
                    var deletedICD = defaultDataGridView1.Rows[e.RowIndex].DataBoundItem as VisitIcd9;
                    if (deletedICD != null && renneMex.Controls.Dialogs.MpMessageBox.Show(
                        "Czy naperno chcesz usunąć procedurę ICD-9 z domyślnych danych wizyty?", 
                        "Gabonet", System.Windows.Forms.MessageBoxButtons.YesNo)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Matches on Code rather than on the row object, and removes only the
                        // first entry with that code.
                        var item = _selectedIcd9.Where(icd => icd.Code == deletedICD.Code).FirstOrDefault();
                        if(item != null)
                        {
                            _selectedIcd9.Remove(item);
                            ReadSettings();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas usuwania procedury ICD-9");
            }
        }

        #endregion
    }
}
