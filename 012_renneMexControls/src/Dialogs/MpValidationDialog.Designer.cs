namespace renneMex.Controls.Dialogs
{
    partial class MpValidationDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.resultsListView = new System.Windows.Forms.ListView();
            this.messageColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.icons = new System.Windows.Forms.ImageList(this.components);
            this.headerLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelButton = new renneMex.Controls.Controls.DefaultButton();
            this.okButton = new renneMex.Controls.Controls.DefaultButton();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // resultsListView
            // 
            this.resultsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.messageColumnHeader});
            this.resultsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsListView.FullRowSelect = true;
            this.resultsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.resultsListView.Location = new System.Drawing.Point(0, 30);
            this.resultsListView.Name = "resultsListView";
            this.resultsListView.Size = new System.Drawing.Size(520, 254);
            this.resultsListView.SmallImageList = this.icons;
            this.resultsListView.TabIndex = 0;
            this.resultsListView.View = System.Windows.Forms.View.Details;
            // 
            // messageColumnHeader
            // 
            this.messageColumnHeader.Text = "";
            this.messageColumnHeader.Width = 490;
            // 
            // icons
            // 
            this.icons.ImageSize = new System.Drawing.Size(16, 16);
            this.icons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = false;
            this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLabel.Location = new System.Drawing.Point(0, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(520, 30);
            this.headerLabel.TabIndex = 1;
            this.headerLabel.Values.Text = "";
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Controls.Add(this.okButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 284);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(520, 36);
            this.buttonsPanel.TabIndex = 2;
            // 
            // cancelButton
            // 
            this.cancelButton.ControlCode = null;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(442, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.ControlCode = null;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(361, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Values.Text = "OK";
            // 
            // MpValidationDialog
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(520, 320);
            this.Controls.Add(this.resultsListView);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.buttonsPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MpValidationDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Walidacja danych";
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView resultsListView;
        private System.Windows.Forms.ColumnHeader messageColumnHeader;
        private System.Windows.Forms.ImageList icons;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel headerLabel;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;
        private renneMex.Controls.Controls.DefaultButton cancelButton;
        private renneMex.Controls.Controls.DefaultButton okButton;
    }
}
