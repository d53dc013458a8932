using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;

namespace SearchModule
{
    public partial class SearchNavigateControl
    {
        #region Instance Variables (4)

        private KryptonButton nextBtn;
        private KryptonButton prevBtn;
        private KryptonGroup kryptonGroup1;
        private KryptonLabel kryptonLabel1;

        #endregion Instance Variables

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            kryptonGroup1 = new KryptonGroup();
            kryptonLabel1 = new KryptonLabel();
            prevBtn = new KryptonButton();
            nextBtn = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonGroup1.Panel)).BeginInit();
            kryptonGroup1.Panel.SuspendLayout();
            kryptonGroup1.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonGroup1
            // 
            kryptonGroup1.Dock = DockStyle.Fill;
            kryptonGroup1.GroupBackStyle = PaletteBackStyle.ButtonAlternate;
            kryptonGroup1.Location = new Point(0, 0);
            kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            kryptonGroup1.Panel.Controls.Add(kryptonLabel1);
            kryptonGroup1.Panel.Controls.Add(prevBtn);
            kryptonGroup1.Panel.Controls.Add(nextBtn);
            kryptonGroup1.Size = new Size(624, 29);
            kryptonGroup1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Anchor = AnchorStyles.Top;
            kryptonLabel1.Location = new Point(297, 3);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(30, 20);
            kryptonLabel1.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
            kryptonLabel1.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
            kryptonLabel1.TabIndex = 5;
            kryptonLabel1.Values.Text = "hits";
            // 
            // prevBtn
            // 
            prevBtn.ButtonStyle = ButtonStyle.LowProfile;
            prevBtn.Location = new Point(65, 1);
            prevBtn.Name = "prevBtn";
            prevBtn.Size = new Size(90, 25);
            prevBtn.TabIndex = 4;
            prevBtn.Values.Text = "« poprzednie";
            prevBtn.Click += prevBtn_Click;
            // 
            // nextBtn
            // 
            nextBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nextBtn.ButtonStyle = ButtonStyle.LowProfile;
            nextBtn.Location = new Point(467, 1);
            nextBtn.Name = "nextBtn";
            nextBtn.Size = new Size(90, 25);
            nextBtn.TabIndex = 3;
            nextBtn.Values.Text = "następne »";
            nextBtn.Click += nextBtn_Click;
            // 
            // SearchNavigateControl
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(kryptonGroup1);
            Margin = new Padding(0);
            Name = "SearchNavigateControl";
            Size = new Size(624, 29);
            ((System.ComponentModel.ISupportInitialize)(kryptonGroup1.Panel)).EndInit();
            kryptonGroup1.Panel.ResumeLayout(false);
            kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonGroup1)).EndInit();
            kryptonGroup1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
