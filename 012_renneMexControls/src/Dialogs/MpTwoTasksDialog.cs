using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// A question with two answers and a way back: SaveBtn gives Yes, DontSaveBtn No, CancelBtn
    /// Cancel. With TwoButtons the cancel button is not shown. The caller sets the texts.
    /// </summary>
    public class MpTwoTasksDialog : OsDependantForm
    {
        private readonly PictureBox _picture = new PictureBox { Location = new Point(9, 9), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly KryptonLabel _titleLabel = new KryptonLabel { Location = new Point(68, 17), LabelStyle = LabelStyle.BoldControl };
        private readonly KryptonLabel _descLabel = new KryptonLabel { Location = new Point(68, 45), Size = new Size(448, 59), AutoSize = false };

        public MpTwoTasksDialog()
        {
            SaveBtn = button(108, DialogResult.Yes);
            DontSaveBtn = button(172, DialogResult.No);
            CancelBtn = button(236, DialogResult.Cancel);
            Controls.AddRange(new Control[] { _picture, _titleLabel, _descLabel, SaveBtn, DontSaveBtn, CancelBtn });
            ClientSize = new Size(528, 306);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = CancelBtn;
        }

        private static KryptonButton button(int top, DialogResult result)
        {
            return new KryptonButton { Location = new Point(68, top), Size = new Size(448, 60), ButtonStyle = ButtonStyle.LowProfile, DialogResult = result };
        }

        public KryptonButton SaveBtn { get; }
        public KryptonButton DontSaveBtn { get; }
        public KryptonButton CancelBtn { get; }

        public string DialogTitle { get { return Text; } set { Text = value; } }
        public string TitleLabel { get { return _titleLabel.Text; } set { _titleLabel.Text = value; } }
        public string DescLabel { get { return _descLabel.Text; } set { _descLabel.Text = value; } }
        public Image DialogImage { get { return _picture.Image; } set { _picture.Image = value; } }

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
