/*
 * Settings editor for an entry with nothing to configure.
 */
using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits.VisitSchemas;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class Exams : UserControl, IVisitSchemaControlSetting
    {
        public Exams()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument is ignored.
        /// </summary>
        public void SetSettings(VisitSchema.VisitSchemaTabControl control)
        {
                           
        }

        /// <summary>
        /// Always reports success without changing the entry.
        /// </summary>
        public bool ReadSettings()
        {
            return true;
        }
    }
}
