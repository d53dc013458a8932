using Caliburn.Micro;
using EDM2Export.Controls.Main;
using EDM2Export.Interfaces;

namespace EDM2Export
{
    /// <summary>
    /// Opens the export screen as a modal window for the given source of data.
    /// </summary>
    public static class ExportDialog
    {
        public static void ShowPreviewDialog(IExport export, IRepairerEHRDataProvider repairer)
        {
            new WindowManager().ShowDialog(new MainExportViewModel(export, repairer) { DisplayName = "Eksport danych do EDM" });
        }
    }
}
