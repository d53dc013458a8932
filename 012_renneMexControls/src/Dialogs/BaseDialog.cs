using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// The program's dialog: a header (titleLabel, addInfLabel and mainPicture) over the content
    /// (kryptonSplitContainer2.Panel1, which the derived dialog fills) and the row of okButton and
    /// cancelButton. OK raises OnOKButtonClicked, and the handler decides whether the dialog closes;
    /// Cancel closes it with DialogResult.Cancel.
    /// </summary>
    public partial class BaseDialog : OsDependantForm
    {
        public delegate void OKButtonClicked();

        public event OKButtonClicked OnOKButtonClicked;

        public BaseDialog()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            OnOKButtonClicked?.Invoke();
        }

        // A derived dialog's designer sets the buttons' places for its own row; one that falls outside the row here
        // goes back to its side of the row.
        private void kryptonSplitContainer2_Panel2_Layout(object sender, LayoutEventArgs e)
        {
            KeepInButtonRow(okButton, true);
            KeepInButtonRow(cancelButton, false);
        }

        private void KeepInButtonRow(KryptonButton button, bool right)
        {
            Control row = kryptonSplitContainer2.Panel2;
            if (row.ClientRectangle.Contains(button.Bounds)) return;
            button.Location = new Point(right ? row.Width - button.Width - 10 : 10, System.Math.Max(0, (row.Height - button.Height) / 2));
        }

        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        public string AdditionalInformations
        {
            get { return addInfLabel.Text; }
            set { addInfLabel.Text = value; }
        }

        public Image Image
        {
            get { return mainPicture.Image; }
            set { mainPicture.Image = value; }
        }
    }
}
