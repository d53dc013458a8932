namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class ChangeTermsToOnline
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeTermsToOnline));
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbVisitDuration = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.pnChosen = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.tpFrom = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.tpTo = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.rbChosen = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbAll = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVisitDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnChosen)).BeginInit();
            this.pnChosen.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.btCancel);
            this.defaultPanel1.Controls.Add(this.btOk);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 129);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(355, 34);
            this.defaultPanel1.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(3, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 25);
            this.btCancel.TabIndex = 3;
            this.btCancel.Values.Text = "anuluj";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(259, 4);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 25);
            this.btOk.TabIndex = 2;
            this.btOk.Values.Text = "zapisz";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.cbVisitDuration);
            this.kryptonPanel4.Controls.Add(this.defaultLabel5);
            this.kryptonPanel4.Controls.Add(this.pnChosen);
            this.kryptonPanel4.Controls.Add(this.rbChosen);
            this.kryptonPanel4.Controls.Add(this.rbAll);
            this.kryptonPanel4.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel4.Size = new System.Drawing.Size(355, 129);
            this.kryptonPanel4.TabIndex = 33;
            // 
            // cbVisitDuration
            // 
            this.cbVisitDuration.AllowNull = false;
            this.cbVisitDuration.AllowTextEditing = false;
            this.cbVisitDuration.AlwaysActive = false;
            this.cbVisitDuration.ControlCode = null;
            this.cbVisitDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVisitDuration.DropDownWidth = 196;
            this.cbVisitDuration.IsRequired = false;
            this.cbVisitDuration.Items.AddRange(new object[] {
            "5 min.",
            "10 min.",
            "15 min.",
            "20 min.",
            "25 min.",
            "30 min.",
            "35 min.",
            "40 min.",
            "45 min.",
            "50 min.",
            "55 min.",
            "60 min.",
            "75 min.",
            "90 min.",
            "105 min.",
            "120 min."});
            this.cbVisitDuration.Location = new System.Drawing.Point(82, 89);
            this.cbVisitDuration.Name = "cbVisitDuration";
            this.cbVisitDuration.ShowClearButton = false;
            this.cbVisitDuration.Size = new System.Drawing.Size(199, 23);
            this.cbVisitDuration.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbVisitDuration.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbVisitDuration.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbVisitDuration.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbVisitDuration.StateCommon.ComboBox.Border.Width = 1;
            this.cbVisitDuration.TabIndex = 41;
            this.cbVisitDuration.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(19, 65);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(112, 20);
            this.defaultLabel5.TabIndex = 40;
            this.defaultLabel5.Values.Text = "Czas trwania wizyt:";
            // 
            // pnChosen
            // 
            this.pnChosen.Controls.Add(this.defaultLabel4);
            this.pnChosen.Controls.Add(this.defaultLabel3);
            this.pnChosen.Controls.Add(this.tpFrom);
            this.pnChosen.Controls.Add(this.tpTo);
            this.pnChosen.Location = new System.Drawing.Point(240, 53);
            this.pnChosen.Name = "pnChosen";
            this.pnChosen.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnChosen.Size = new System.Drawing.Size(286, 30);
            this.pnChosen.TabIndex = 39;
            this.pnChosen.Visible = false;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel4.TabIndex = 37;
            this.defaultLabel4.Values.Text = "od:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(120, 3);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel3.TabIndex = 38;
            this.defaultLabel3.Values.Text = "do:";
            // 
            // tpFrom
            // 
            this.tpFrom.AlwaysActive = false;
            this.tpFrom.CalendarTodayDate = new System.DateTime(2010, 4, 26, 10, 36, 29, 694);
            this.tpFrom.CalendarTodayText = "Dzisiaj:";
            this.tpFrom.ControlCode = null;
            this.tpFrom.CustomFormat = "HH:mm";
            this.tpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tpFrom.IsRequired = false;
            this.tpFrom.Location = new System.Drawing.Point(37, 2);
            this.tpFrom.Name = "tpFrom";
            this.tpFrom.ShowUpDown = true;
            this.tpFrom.Size = new System.Drawing.Size(80, 23);
            this.tpFrom.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tpFrom.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tpFrom.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tpFrom.StateCommon.Border.Rounding = 2;
            this.tpFrom.StateCommon.Border.Width = 1;
            this.tpFrom.TabIndex = 35;
            this.tpFrom.ValueNullable = new System.DateTime(2010, 4, 26, 8, 0, 0, 0);
            // 
            // tpTo
            // 
            this.tpTo.AlwaysActive = false;
            this.tpTo.CalendarTodayDate = new System.DateTime(2010, 4, 26, 10, 36, 29, 703);
            this.tpTo.CalendarTodayText = "Dzisiaj:";
            this.tpTo.ControlCode = null;
            this.tpTo.CustomFormat = "HH:mm";
            this.tpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tpTo.IsRequired = false;
            this.tpTo.Location = new System.Drawing.Point(156, 2);
            this.tpTo.Name = "tpTo";
            this.tpTo.ShowUpDown = true;
            this.tpTo.Size = new System.Drawing.Size(80, 23);
            this.tpTo.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tpTo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tpTo.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tpTo.StateCommon.Border.Rounding = 2;
            this.tpTo.StateCommon.Border.Width = 1;
            this.tpTo.TabIndex = 36;
            this.tpTo.ValueNullable = new System.DateTime(2010, 4, 26, 10, 36, 29, 703);
            // 
            // rbChosen
            // 
            this.rbChosen.Location = new System.Drawing.Point(214, 25);
            this.rbChosen.Name = "rbChosen";
            this.rbChosen.Size = new System.Drawing.Size(177, 20);
            this.rbChosen.TabIndex = 34;
            this.rbChosen.Values.Text = "udostępnij wybrane godziny";
            this.rbChosen.Visible = false;
            // 
            // rbAll
            // 
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(21, 37);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(183, 20);
            this.rbAll.TabIndex = 33;
            this.rbAll.Values.Text = "udostępnij cały zakres godzin";
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(355, 22);
            this.kryptonHeader1.TabIndex = 32;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Udostępnienie wizyty online";
            this.kryptonHeader1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader1.Values.Image")));
            // 
            // ChangeTermsToOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 163);
            this.Controls.Add(this.kryptonPanel4);
            this.Controls.Add(this.defaultPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeTermsToOnline";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gabinet";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVisitDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnChosen)).EndInit();
            this.pnChosen.ResumeLayout(false);
            this.pnChosen.PerformLayout();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOk;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private renneMex.Controls.Controls.DefaultRadioButton rbChosen;
        private renneMex.Controls.Controls.DefaultRadioButton rbAll;
        private renneMex.Controls.Controls.DefaultDateTimePicker tpTo;
        private renneMex.Controls.Controls.DefaultDateTimePicker tpFrom;
        private renneMex.Controls.Controls.DefaultPanel pnChosen;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultComboBox cbVisitDuration;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
    }
}
