using System.Windows.Forms;

namespace GabinetModule.UI.Controls.HistoryChanges
{
    /// <summary>
    /// Callback carrying a single size value as a double.
    /// </summary>
    public delegate void SizeChangeAdded(double size);
}
