/*
 * Shows a modal dialog prefilled with a patient work place's name, tax number and address, and
 * reports whether the user closed it with OK.
 */
#region Using

using System.Windows.Forms;
using GabinetDAO.UIObjects.Patients;

#endregion

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    public partial class AddWorkPlace : UIBaseDialog
    {
        #region Fields

        /// <summary>
        /// Set only by EditWorkPlace, before the dialog is shown.
        /// </summary>
        private PatientWorkPlace _workPlace;

        #endregion

        #region Constructors

        public AddWorkPlace()
        {
            InitializeComponent();
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Stores the given object on a fresh dialog, copies its three fields into the text boxes,
        /// and returns true only for an OK result. The using block disposes the dialog in every
        /// case. A null workPlace throws when its fields are read.
        /// </summary>
        public static bool EditWorkPlace(PatientWorkPlace workPlace)
        {
            using (AddWorkPlace _dialog = new AddWorkPlace())
            {
                _dialog._workPlace = workPlace;

                _dialog.LoadData(_dialog._workPlace.WorkPlace, _dialog._workPlace.WorkNip, _dialog._workPlace.WorkAddress);

                return _dialog.ShowDialog() == DialogResult.OK;
            }
        }

        #endregion

        #region Methods

        private void LoadData(string workName, string workNip, string workAddress)
        {
            workPlaceTextBox.Text = workName;
            workNipTextBox.Text = workNip;
            workAddressTextBox.Text = workAddress;
        }

        #endregion
    }
}
