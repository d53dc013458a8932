using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// A question with two answers and a way back: SaveBtn gives Yes, DontSaveBtn No, CancelBtn
    /// Cancel. With TwoButtons the cancel button is not shown. The caller sets the texts.
    /// </summary>
    public partial class MpTwoTasksDialog : OsDependantForm
    {
        public MpTwoTasksDialog()
        {
            InitializeComponent();
        }

        public KryptonButton SaveBtn { get { return saveBtn; } }
        public KryptonButton DontSaveBtn { get { return dontSaveBtn; } }
        public KryptonButton CancelBtn { get { return cancelBtn; } }

        public string DialogTitle { get { return Text; } set { Text = value; } }
        public string TitleLabel { get { return titleLabel.Text; } set { titleLabel.Text = value; } }
        public string DescLabel { get { return descLabel.Text; } set { descLabel.Text = value; } }
        public Image DialogImage { get { return pictureBox1.Image; } set { pictureBox1.Image = value; } }

        public bool TwoButtons
        {
            get { return !CancelBtn.Visible; }
            set
            {
                CancelBtn.Visible = !value;
                ClientSize = new Size(ClientSize.Width, value ? 242 : 306);
            }
        }
    }
}
