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
    public class BaseDialog : OsDependantForm
    {
        public delegate void OKButtonClicked();

        public event OKButtonClicked OnOKButtonClicked;

        protected KryptonSplitContainer kryptonSplitContainer1;
        protected KryptonSplitContainer kryptonSplitContainer2;
        protected KryptonLabel titleLabel;
        protected KryptonLabel addInfLabel;
        protected PictureBox mainPicture;
        protected KryptonButton okButton;
        protected KryptonButton cancelButton;

        public BaseDialog()
        {
            titleLabel = new KryptonLabel { Location = new Point(10, 8), LabelStyle = LabelStyle.TitleControl };
            addInfLabel = new KryptonLabel { Location = new Point(10, 34) };
            mainPicture = new PictureBox { Size = new Size(64, 64), Anchor = AnchorStyles.Top | AnchorStyles.Right, SizeMode = PictureBoxSizeMode.CenterImage };
            okButton = new KryptonButton { Size = new Size(90, 30), Text = "OK", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            cancelButton = new KryptonButton { Size = new Size(90, 30), Location = new Point(10, 8), Text = "Anuluj", DialogResult = DialogResult.Cancel };
            okButton.Click += (s, e) => OnOKButtonClicked?.Invoke();

            kryptonSplitContainer2 = new KryptonSplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, FixedPanel = FixedPanel.Panel2, IsSplitterFixed = true };
            kryptonSplitContainer2.Panel2.Controls.AddRange(new Control[] { okButton, cancelButton });
            kryptonSplitContainer1 = new KryptonSplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, FixedPanel = FixedPanel.Panel1, IsSplitterFixed = true };
            kryptonSplitContainer1.Panel1.Controls.AddRange(new Control[] { titleLabel, addInfLabel, mainPicture });
            kryptonSplitContainer1.Panel2.Controls.Add(kryptonSplitContainer2);
            Controls.Add(kryptonSplitContainer1);
            kryptonSplitContainer1.SplitterDistance = mainPicture.Height;
            mainPicture.Left = kryptonSplitContainer1.Panel1.Width - mainPicture.Width;
            okButton.Location = new Point(kryptonSplitContainer2.Panel2.Width - okButton.Width - 10, 8);
            // A derived dialog's designer sets the buttons' places for its own row; one that falls outside the row here
            // goes back to its side of the row.
            kryptonSplitContainer2.Panel2.Layout += (s, e) =>
            {
                KeepInButtonRow(okButton, true);
                KeepInButtonRow(cancelButton, false);
            };

            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = cancelButton;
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
