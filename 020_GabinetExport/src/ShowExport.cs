/*
 * Opens the export preview dialog on its own STA thread, so Show returns at once and never waits
 * for the dialog.
 */
using EDM2Export;
using System.Threading;

namespace GabinetExport
{
    public static class ShowExport
    {
        public static void Show()
        {
            var thread = new Thread(ShowExportDialog);
            // The apartment state must be set before Start, because it cannot be changed once the
            // thread is running.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private static void ShowExportDialog()
        {
            var export = new GabinetExport();
            export.Init();
            ExportDialog.ShowPreviewDialog(export, new RepairerDataProvider());
        }
    }
}
