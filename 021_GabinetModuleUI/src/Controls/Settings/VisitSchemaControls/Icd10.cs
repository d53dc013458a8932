/*
 * Edits an entry's default ICD-10 diagnoses. SetSettings loads codes from the entry's XmlData into
 * a list bound to the grid, and the add button and the grid's delete column change that list.
 * ReadSettings writes the list back as an "icds10" element with one "icd10" child per code. Adding
 * and removing both call ReadSettings at once, so XmlData follows the grid. SetSettings must run
 * first, since it sets both fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlneLin.Data;
using renneMex.Controls.Controls;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetModule.UI.Dialogs.Visits;
using renneMex.Controls;
using renneMex.Icons;
using renneMex.Controls.Dialogs;


namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class Icd10 : UserControl, IVisitSchemaControlSetting
    {
        public Icd10()
        {
            InitializeComponent();

            ((ComponentFactory.Krypton.Toolkit.KryptonButton)this.addButton).Values.Image = MPIcons.add_Plus_Green;
            this.deleteColumn.Image = MPIcons.minus_Green;
        }

        public void SetSettings(VisitSchema.VisitSchemaTabControl control)
        {
            _control = control;
            // A new list on each call drops anything picked before.
            _selectedIcd10 = new AdvancedList<PatientIcd10Preview>();

            // Null XmlData leaves the list empty.
            if (control.XmlData != null)
            {
                foreach (System.Xml.Linq.XElement item in control.XmlData.Elements("icd10"))
                {
                    // Codes that GetByCode can't resolve are skipped. So with stored codes A and
                    // B, where only A resolves, the next ReadSettings writes back only A.
                    var icd10 = Icd10Manager.GetByCode(item.Attribute("code").Value);
                    if (icd10 != null)
                    {
                        _selectedIcd10.Add(new PatientIcd10Preview
                            { Icd10Code = icd10.Code,
                            Icd10Name =  icd10.Name,
                            Icd10KindCodeSetter = "9"
                            });
                    }
                }
            }

            this.defaultDataGridView1.DataSource = _selectedIcd10;
        }

        public bool ReadSettings()
        {
            // The whole element is rebuilt each time, in list order, rather than merged.
            _control.XmlData = new System.Xml.Linq.XElement("icds10");
            foreach (var item in _selectedIcd10)
            {
                _control.XmlData.Add(new System.Xml.Linq.XElement("icd10", 
                    new System.Xml.Linq.XAttribute("code", item.Icd10Code)));
            }

            return true;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait-cursor task is raised here and reset in finally, even on cancel or
                // error.
                WaitCursorsManager.RaiseAddTask();
                using (AddVisitICD10 dlg = new AddVisitICD10())
                {
                    // Only an OK result adds the selected object; the dialog receives the current
                    // list.
                    if (dlg.ShowSelectDialog(_selectedIcd10) == DialogResult.OK)
                    {
                        _selectedIcd10.Add(dlg.SelectedICDObject);
                        ReadSettings();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged, while delete errors go to
                // ControlsManager.CatchException.
                SelteTix.SelteTix.LogError(ex, "Błąd podczas dodawania rozpoznania ICD-10");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        private void defaultDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks in other columns do nothing.
                if (e.ColumnIndex == deleteColumn.Index)
                {
                    PatientIcd10Preview pIcd10 = this.defaultDataGridView1.Rows[e.RowIndex].DataBoundItem as PatientIcd10Preview;
                    if (pIcd10 != null)
                    {
                        if (MpMessageBox.Show("Czy naperno chcesz usunąć rozpoznanie ICD-10 z domyślnych danych wizyty?",
                            "Gabonet", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The row's bound item is matched back to the list by code, and only
                            // the first item with that code is removed.
                            PatientIcd10Preview icd10 = _selectedIcd10.Where(icd => icd.Icd10Code == pIcd10.Icd10Code).FirstOrDefault();
                            if (icd10 != null)
                            {
                                _selectedIcd10.Remove(icd10);
                                ReadSettings();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas usuwania rozpoznania ICD-10");
            }
        }

        private AdvancedList<PatientIcd10Preview> _selectedIcd10;
        private VisitSchema.VisitSchemaTabControl _control;
    }
}
