using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    /// <summary>
    /// The step asking which exams for diabetic complications were done: within the last six
    /// months on a first visit, since the last visit on a follow-up one.
    /// </summary>
    public partial class DStep9 : CustomCalculatorsControl
    {
        public DStep9(bool second)
        {
            InitializeComponent();
            if (second)
                elementHeader1.Description = "Jakie badania wykonano od ostatniej wizyty?";
        }

        public override bool ValidateData()
        {
            // An unticked box means the exam was not done, so every state is a valid answer.
            DiabData data = (DiabData)Data;
            data.S11RetinoExams = retinoCheckBox.Checked;
            data.S11NeuroExams = neuroCheckBox.Checked;
            data.S11NefroExams = nefroCheckBox.Checked;
            return true;
        }
    }
}
