using System.Windows.Forms;

namespace GabinetModule.UI.Controls.SheduleControls
{
    /// <summary>Panel of the NFZ term dialog that its designer places; the dialog itself sets the term's NFZ data.</summary>
    public class TermNfzConfiguration : UserControl
    {
    }
}
