namespace GabinetModule.UI.Controls.Settings
{
    partial class TemplatesControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.listPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.templatesTreeView = new System.Windows.Forms.TreeView();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.templateEditControl1 = new GabinetModule.UI.Controls.Settings.TemplateEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).BeginInit();
            this.listPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // listPanel
            // 
            this.listPanel.Controls.Add(this.templatesTreeView);
            this.listPanel.Controls.Add(this.addButton);
            this.listPanel.Controls.Add(this.deleteButton);
            this.listPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.listPanel.Location = new System.Drawing.Point(0, 0);
            this.listPanel.Name = "listPanel";
            this.listPanel.Size = new System.Drawing.Size(220, 481);
            this.listPanel.TabIndex = 1;
            // 
            // templatesTreeView
            // 
            this.templatesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templatesTreeView.HideSelection = false;
            this.templatesTreeView.Location = new System.Drawing.Point(0, 0);
            this.templatesTreeView.Name = "templatesTreeView";
            this.templatesTreeView.Size = new System.Drawing.Size(220, 425);
            this.templatesTreeView.TabIndex = 0;
            this.templatesTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.templatesTreeView_BeforeSelect);
            this.templatesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.templatesTreeView_AfterSelect);
            // 
            // addButton
            // 
            this.addButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.addButton.Location = new System.Drawing.Point(0, 425);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(220, 28);
            this.addButton.TabIndex = 1;
            this.addButton.Values.Text = "Nowy szablon";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.deleteButton.Location = new System.Drawing.Point(0, 453);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(220, 28);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.Values.Text = "Usuń szablon";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // templateEditControl1
            // 
            this.templateEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateEditControl1.Enabled = false;
            this.templateEditControl1.Location = new System.Drawing.Point(220, 0);
            this.templateEditControl1.Name = "templateEditControl1";
            this.templateEditControl1.Size = new System.Drawing.Size(676, 481);
            this.templateEditControl1.TabIndex = 0;
            // 
            // TemplatesControl
            // 
            this.Controls.Add(this.templateEditControl1);
            this.Controls.Add(this.listPanel);
            this.Name = "TemplatesControl";
            this.Size = new System.Drawing.Size(896, 481);
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).EndInit();
            this.listPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel listPanel;
        private System.Windows.Forms.TreeView templatesTreeView;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
        private GabinetModule.UI.Controls.Settings.TemplateEditControl templateEditControl1;
    }
}
