namespace GabinetModule.UI.Dialogs.Structure
{
    partial class NewStructureDlg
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
            this.structureTreeView = new System.Windows.Forms.TreeView();
            this.addUnitButton = new renneMex.Controls.Controls.DefaultButton();
            this.addCellButton = new renneMex.Controls.Controls.DefaultButton();
            this.editButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Struktura placówki";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(10, 8);
            this.cancelButton.Values.Text = "Zamknij";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.structureTreeView);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.addUnitButton);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.addCellButton);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.editButton);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(500, 442);
            this.kryptonSplitContainer2.SplitterDistance = 392;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(500, 510);
            this.kryptonSplitContainer1.SplitterDistance = 64;
            // 
            // structureTreeView
            // 
            this.structureTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structureTreeView.HideSelection = false;
            this.structureTreeView.Location = new System.Drawing.Point(0, 0);
            this.structureTreeView.Name = "structureTreeView";
            this.structureTreeView.Size = new System.Drawing.Size(500, 392);
            this.structureTreeView.TabIndex = 0;
            this.structureTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.structureTreeView_NodeMouseDoubleClick);
            // 
            // addUnitButton
            // 
            this.addUnitButton.ControlCode = null;
            this.addUnitButton.Location = new System.Drawing.Point(106, 8);
            this.addUnitButton.Name = "addUnitButton";
            this.addUnitButton.Size = new System.Drawing.Size(120, 30);
            this.addUnitButton.TabIndex = 1;
            this.addUnitButton.Values.Text = "Dodaj jednostkę";
            this.addUnitButton.Click += new System.EventHandler(this.addUnitButton_Click);
            // 
            // addCellButton
            // 
            this.addCellButton.ControlCode = null;
            this.addCellButton.Location = new System.Drawing.Point(232, 8);
            this.addCellButton.Name = "addCellButton";
            this.addCellButton.Size = new System.Drawing.Size(120, 30);
            this.addCellButton.TabIndex = 2;
            this.addCellButton.Values.Text = "Dodaj komórkę";
            this.addCellButton.Click += new System.EventHandler(this.addCellButton_Click);
            // 
            // editButton
            // 
            this.editButton.ControlCode = null;
            this.editButton.Location = new System.Drawing.Point(358, 8);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(90, 30);
            this.editButton.TabIndex = 3;
            this.editButton.Values.Text = "Edytuj";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // NewStructureDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 510);
            this.Name = "NewStructureDlg";
            this.Text = "Struktura placówki";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView structureTreeView;
        private renneMex.Controls.Controls.DefaultButton addUnitButton;
        private renneMex.Controls.Controls.DefaultButton addCellButton;
        private renneMex.Controls.Controls.DefaultButton editButton;
    }
}
