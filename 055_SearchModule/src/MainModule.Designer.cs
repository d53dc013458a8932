using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PluginBase;

namespace SearchModule
{
    public partial class MainModule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private BookMainControl mainPanel;
        private SearchControl searchControl;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            mainPanel = new BookMainControl();
            searchControl = new SearchControl();
            mainPanel.SuspendLayout();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(searchControl);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 0);
            mainPanel.Name = "mainPanel";
            mainPanel.Size = new Size(1206, 644);
            mainPanel.TabIndex = 0;
            // 
            // searchControl
            // 
            searchControl.Dock = DockStyle.Fill;
            searchControl.Location = new Point(0, 0);
            searchControl.Name = "searchControl";
            searchControl.Size = new Size(1206, 644);
            searchControl.TabIndex = 0;
            // 
            // MainModule
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1206, 644);
            Controls.Add(mainPanel);
            Name = "MainModule";
            mainPanel.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
