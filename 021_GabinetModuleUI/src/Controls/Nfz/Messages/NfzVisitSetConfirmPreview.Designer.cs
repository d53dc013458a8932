namespace GabinetModule.UI.Controls.Nfz.Messages
{
    partial class NfzVisitSetConfirmPreview
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.positionsPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.visitErrorsPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.visitStatusPictureBox = new System.Windows.Forms.PictureBox();
            this.visitIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.setErrorsPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.visitSetStatusPictureBo = new System.Windows.Forms.PictureBox();
            this.visitSetIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultWrapLabel1 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.visitSetStatusValPictureBox = new System.Windows.Forms.PictureBox();
            this.visitSetStatusPositionsBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitErrorsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitStatusPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setErrorsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusPictureBo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusValPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusPositionsBox)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.AutoScroll = true;
            this.defaultPanel1.Controls.Add(this.positionsPanel);
            this.defaultPanel1.Controls.Add(this.visitErrorsPanel);
            this.defaultPanel1.Controls.Add(this.defaultPanel3);
            this.defaultPanel1.Controls.Add(this.setErrorsPanel);
            this.defaultPanel1.Controls.Add(this.defaultPanel2);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(444, 420);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // positionsPanel
            // 
            this.positionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.positionsPanel.Location = new System.Drawing.Point(0, 180);
            this.positionsPanel.Name = "positionsPanel";
            this.positionsPanel.Size = new System.Drawing.Size(444, 54);
            this.positionsPanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.positionsPanel.TabIndex = 8;
            // 
            // visitErrorsPanel
            // 
            this.visitErrorsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.visitErrorsPanel.Location = new System.Drawing.Point(0, 126);
            this.visitErrorsPanel.Name = "visitErrorsPanel";
            this.visitErrorsPanel.Size = new System.Drawing.Size(444, 54);
            this.visitErrorsPanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.visitErrorsPanel.TabIndex = 7;
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultLabel2);
            this.defaultPanel3.Controls.Add(this.visitStatusPictureBox);
            this.defaultPanel3.Controls.Add(this.visitIDLabel);
            this.defaultPanel3.Controls.Add(this.defaultLabel5);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 93);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(444, 33);
            this.defaultPanel3.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel3.TabIndex = 6;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 9);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(95, 20);
            this.defaultLabel2.TabIndex = 0;
            this.defaultLabel2.Values.Text = "Id. świadczenia:";
            // 
            // visitStatusPictureBox
            // 
            this.visitStatusPictureBox.Location = new System.Drawing.Point(347, 4);
            this.visitStatusPictureBox.Name = "visitStatusPictureBox";
            this.visitStatusPictureBox.Size = new System.Drawing.Size(25, 25);
            this.visitStatusPictureBox.TabIndex = 3;
            this.visitStatusPictureBox.TabStop = false;
            // 
            // visitIDLabel
            // 
            this.visitIDLabel.ControlCode = null;
            this.visitIDLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.visitIDLabel.Location = new System.Drawing.Point(133, 2);
            this.visitIDLabel.Name = "visitIDLabel";
            this.visitIDLabel.Size = new System.Drawing.Size(87, 29);
            this.visitIDLabel.TabIndex = 1;
            this.visitIDLabel.Values.Text = "1000000";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(234, 9);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(107, 20);
            this.defaultLabel5.TabIndex = 2;
            this.defaultLabel5.Values.Text = "Status rozliczenia:";
            // 
            // setErrorsPanel
            // 
            this.setErrorsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.setErrorsPanel.Location = new System.Drawing.Point(0, 39);
            this.setErrorsPanel.Name = "setErrorsPanel";
            this.setErrorsPanel.Size = new System.Drawing.Size(444, 54);
            this.setErrorsPanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.setErrorsPanel.TabIndex = 5;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.visitSetStatusPositionsBox);
            this.defaultPanel2.Controls.Add(this.visitSetStatusValPictureBox);
            this.defaultPanel2.Controls.Add(this.defaultLabel1);
            this.defaultPanel2.Controls.Add(this.visitSetStatusPictureBo);
            this.defaultPanel2.Controls.Add(this.visitSetIDLabel);
            this.defaultPanel2.Controls.Add(this.defaultLabel3);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(444, 39);
            this.defaultPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 4;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 9);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(132, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Id. zestawu świadczeń:";
            // 
            // visitSetStatusPictureBo
            // 
            this.visitSetStatusPictureBo.Location = new System.Drawing.Point(347, 4);
            this.visitSetStatusPictureBo.Name = "visitSetStatusPictureBo";
            this.visitSetStatusPictureBo.Size = new System.Drawing.Size(25, 25);
            this.visitSetStatusPictureBo.TabIndex = 3;
            this.visitSetStatusPictureBo.TabStop = false;
            // 
            // visitSetIDLabel
            // 
            this.visitSetIDLabel.ControlCode = null;
            this.visitSetIDLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.visitSetIDLabel.Location = new System.Drawing.Point(133, 2);
            this.visitSetIDLabel.Name = "visitSetIDLabel";
            this.visitSetIDLabel.Size = new System.Drawing.Size(87, 29);
            this.visitSetIDLabel.TabIndex = 1;
            this.visitSetIDLabel.Values.Text = "1000000";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(234, 9);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(107, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Status rozliczenia:";
            // 
            // defaultWrapLabel1
            // 
            this.defaultWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 13.5F, System.Drawing.FontStyle.Bold);
            this.defaultWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.defaultWrapLabel1.Location = new System.Drawing.Point(20, 20);
            this.defaultWrapLabel1.Name = "defaultWrapLabel1";
            this.defaultWrapLabel1.Size = new System.Drawing.Size(306, 25);
            this.defaultWrapLabel1.Text = "Błąd podczas wyświetlania danych";
            // 
            // visitSetStatusValPictureBox
            // 
            this.visitSetStatusValPictureBox.Location = new System.Drawing.Point(378, 4);
            this.visitSetStatusValPictureBox.Name = "visitSetStatusValPictureBox";
            this.visitSetStatusValPictureBox.Size = new System.Drawing.Size(25, 25);
            this.visitSetStatusValPictureBox.TabIndex = 4;
            this.visitSetStatusValPictureBox.TabStop = false;
            // 
            // visitSetStatusPositionsBox
            // 
            this.visitSetStatusPositionsBox.Location = new System.Drawing.Point(409, 4);
            this.visitSetStatusPositionsBox.Name = "visitSetStatusPositionsBox";
            this.visitSetStatusPositionsBox.Size = new System.Drawing.Size(25, 25);
            this.visitSetStatusPositionsBox.TabIndex = 5;
            this.visitSetStatusPositionsBox.TabStop = false;
            // 
            // NfzVisitSetConfirmPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.defaultWrapLabel1);
            this.Name = "NfzVisitSetConfirmPreview";
            this.Size = new System.Drawing.Size(444, 420);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.positionsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitErrorsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitStatusPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setErrorsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusPictureBo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusValPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusPositionsBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel visitSetIDLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private System.Windows.Forms.PictureBox visitSetStatusPictureBo;
        private renneMex.Controls.Controls.DefaultPanel setErrorsPanel;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private System.Windows.Forms.PictureBox visitStatusPictureBox;
        private renneMex.Controls.Controls.DefaultLabel visitIDLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultPanel visitErrorsPanel;
        private renneMex.Controls.Controls.DefaultPanel positionsPanel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox visitSetStatusPositionsBox;
        private System.Windows.Forms.PictureBox visitSetStatusValPictureBox;
    }
}
