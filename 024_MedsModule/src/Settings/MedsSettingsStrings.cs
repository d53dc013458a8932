using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace CommonModule.MedsModule
{
    /// <summary>
    /// The questions the medicines panel asks when its descriptions need an update or an activation
    /// of the module first.
    /// </summary>
    public static class MedsSettingsStrings
    {
        public static DialogResult ShowActualisationDialog()
        {
            return MpMessageBox.Show("Opisy leków są dostępne po aktualizacji bazy leków. Czy chcesz wykonać aktualizację teraz?",
                "Aktualizacja", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult ShowActivationDialog()
        {
            return MpMessageBox.Show("Opisy leków są dostępne po aktywacji modułu Leki. Czy chcesz aktywować moduł teraz?",
                "Aktywacja", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
