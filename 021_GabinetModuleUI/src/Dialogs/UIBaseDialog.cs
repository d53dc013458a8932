using System.Windows.Forms;
using GabinetDAO.UIObjects;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// The module's dialog: the program's BaseDialog (header, content panel, OK and Cancel) with the
    /// rights object that a dialog fills in CreateSettingsObject, and a closing hook to override.
    /// </summary>
    public class UIBaseDialog : BaseDialog
    {
        public delegate void CancelButtonClicked();

        public event CancelButtonClicked OnCancelButtonClicked;

        public UIBaseDialog()
        {
            FormClosing += UIBaseDialog_FormClosing;
            cancelButton.Click += (s, e) => OnCancelButtonClicked?.Invoke();
        }

        public string DialogTitle
        {
            get { return Title; }
            set { Title = value; }
        }

        public string OKButtonText
        {
            get { return okButton.Text; }
            set { okButton.Text = value; }
        }

        public ControlSettings ControlSettingsObject { get; set; }

        public virtual void CreateSettingsObject()
        {
        }

        protected virtual void UIBaseDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }

    /// <summary>
    /// A dialog with a single button that closes it (the OK button is hidden).
    /// </summary>
    public class UIBaseDialogOneButton : UIBaseDialog
    {
        public UIBaseDialogOneButton()
        {
            okButton.Visible = false;
            cancelButton.Text = "Zamknij";
        }
    }
}
