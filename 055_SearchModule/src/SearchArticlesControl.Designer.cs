using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SearchModule
{
    public partial class SearchArticlesControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private KryptonLabel helpLabel;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            helpLabel = new KryptonLabel();
            SuspendLayout();
            // 
            // helpLabel
            // 
            helpLabel.AutoSize = false;
            helpLabel.Dock = DockStyle.Top;
            helpLabel.Location = new Point(0, 26);
            helpLabel.Name = "helpLabel";
            helpLabel.Padding = new Padding(5);
            helpLabel.Size = new Size(524, 46);
            helpLabel.TabIndex = 1;
            // 
            // SearchArticlesControl
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = "SearchArticlesControl";
            ResumeLayout(false);

        }

        #endregion
    }
}
