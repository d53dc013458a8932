/*
 * Settings panel with two patient-data imports: each button opens an ImportXlsDlg, sets a
 * different import-type constant on it, shows it, and disposes it once ShowImportDialog returns.
 */
using System;
using System.Windows.Forms;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetModule.Managers;
using GabonetOnlineServices;
using GabinetModule.Properties;
using GabinetModule.UI.Dialogs.ImportBackups;
using GabinetObjects;

namespace GabinetModule.UI.Controls.Settings
{
    public partial class ImportControl : UIControlBase
    {
        public ImportControl()
	    {
           InitializeComponent();
	    }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            using (var dlg = new ImportXlsDlg())
            {
                dlg.ImportType1 = ImportXlsDlg.EXCELL_IMPORT_TYPE;
                dlg.ShowImportDialog();
            }
        }

        private void mpsystemImportButton_Click(object sender, EventArgs e)
        {
            // Opens the same dialog as the Excel button; only the import type constant differs,
            // selecting the eMPendium import.
            using (var dlg = new ImportXlsDlg())
            {
                dlg.ImportType1 = ImportXlsDlg.EMPENDIUM_IMPORT_TYPE;
               	dlg.ShowImportDialog();
            }
        }
    }
}
