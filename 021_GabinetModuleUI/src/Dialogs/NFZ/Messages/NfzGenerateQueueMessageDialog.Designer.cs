namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    partial class NfzGenerateQueueMessageDialog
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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.queuesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.statsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbNLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbNLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbNLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbNLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbNLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbStats2 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbStats3 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbStats5 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbStats4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbStats1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel23 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.xmlPreviewButton = new renneMex.Controls.Controls.DefaultButton();
            this.emptyLabel = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.queuesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).BeginInit();
            this.defaultNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statsPage)).BeginInit();
            this.statsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsPage)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(685, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(118, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(548, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultNavigator1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.emptyLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.xmlPreviewButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel11);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.queuesComboBox);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(757, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(757, 520);
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(10, 15);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel11.TabIndex = 9;
            this.defaultLabel11.Values.Text = "Kolejka";
            // 
            // queuesComboBox
            // 
            this.queuesComboBox.AllowNull = false;
            this.queuesComboBox.AllowTextEditing = false;
            this.queuesComboBox.AlwaysActive = false;
            this.queuesComboBox.ControlCode = null;
            this.queuesComboBox.DisplayMember = "QueueTitle";
            this.queuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.queuesComboBox.DropDownWidth = 209;
            this.queuesComboBox.IsRequired = false;
            this.queuesComboBox.Location = new System.Drawing.Point(66, 12);
            this.queuesComboBox.Name = "queuesComboBox";
            this.queuesComboBox.ShowClearButton = false;
            this.queuesComboBox.Size = new System.Drawing.Size(622, 23);
            this.queuesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.queuesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.queuesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.queuesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.queuesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.queuesComboBox.TabIndex = 10;
            this.queuesComboBox.ToolTip = "";
            this.queuesComboBox.SelectedIndexChanged += new System.EventHandler(this.queuesComboBox_SelectedIndexChanged);
            // 
            // defaultNavigator1
            // 
            this.defaultNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.defaultNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.defaultNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.defaultNavigator1.Location = new System.Drawing.Point(12, 41);
            this.defaultNavigator1.Name = "defaultNavigator1";
            this.defaultNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.statsPage,
            this.patientsPage});
            this.defaultNavigator1.SelectedIndex = 0;
            this.defaultNavigator1.Size = new System.Drawing.Size(742, 346);
            this.defaultNavigator1.TabIndex = 11;
            this.defaultNavigator1.Text = "defaultNavigator1";
            // 
            // statsPage
            // 
            this.statsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.statsPage.Controls.Add(this.defaultLabel2);
            this.statsPage.Controls.Add(this.defaultLabel1);
            this.statsPage.Controls.Add(this.lbNLabel2);
            this.statsPage.Controls.Add(this.lbNLabel3);
            this.statsPage.Controls.Add(this.lbNLabel5);
            this.statsPage.Controls.Add(this.lbNLabel4);
            this.statsPage.Controls.Add(this.lbNLabel1);
            this.statsPage.Controls.Add(this.lbStats2);
            this.statsPage.Controls.Add(this.lbStats3);
            this.statsPage.Controls.Add(this.lbStats5);
            this.statsPage.Controls.Add(this.lbStats4);
            this.statsPage.Controls.Add(this.defaultLabel19);
            this.statsPage.Controls.Add(this.defaultLabel20);
            this.statsPage.Controls.Add(this.lbStats1);
            this.statsPage.Controls.Add(this.defaultLabel21);
            this.statsPage.Controls.Add(this.defaultLabel23);
            this.statsPage.Controls.Add(this.defaultLabel22);
            this.statsPage.Flags = 65534;
            this.statsPage.LastVisibleSet = true;
            this.statsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.statsPage.Name = "statsPage";
            this.statsPage.Size = new System.Drawing.Size(740, 319);
            this.statsPage.Text = "Statystyki";
            this.statsPage.ToolTipTitle = "Page ToolTip";
            this.statsPage.UniqueName = "23297D6EFEDD45DDE99EBE3B7867FC09";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(565, 18);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(69, 36);
            this.defaultLabel2.TabIndex = 54;
            this.defaultLabel2.Values.Text = " Przypadki \r\nniestabilne";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(489, 18);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(63, 36);
            this.defaultLabel1.TabIndex = 53;
            this.defaultLabel1.Values.Text = "Przypadki \r\n stabilne";
            // 
            // lbNLabel2
            // 
            this.lbNLabel2.ControlCode = null;
            this.lbNLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbNLabel2.Location = new System.Drawing.Point(588, 88);
            this.lbNLabel2.Name = "lbNLabel2";
            this.lbNLabel2.Size = new System.Drawing.Size(20, 26);
            this.lbNLabel2.TabIndex = 42;
            this.lbNLabel2.Values.Text = "0";
            // 
            // lbNLabel3
            // 
            this.lbNLabel3.ControlCode = null;
            this.lbNLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbNLabel3.Location = new System.Drawing.Point(588, 116);
            this.lbNLabel3.Name = "lbNLabel3";
            this.lbNLabel3.Size = new System.Drawing.Size(20, 26);
            this.lbNLabel3.TabIndex = 41;
            this.lbNLabel3.Values.Text = "0";
            // 
            // lbNLabel5
            // 
            this.lbNLabel5.ControlCode = null;
            this.lbNLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbNLabel5.Location = new System.Drawing.Point(588, 172);
            this.lbNLabel5.Name = "lbNLabel5";
            this.lbNLabel5.Size = new System.Drawing.Size(20, 26);
            this.lbNLabel5.TabIndex = 40;
            this.lbNLabel5.Values.Text = "0";
            // 
            // lbNLabel4
            // 
            this.lbNLabel4.ControlCode = null;
            this.lbNLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbNLabel4.Location = new System.Drawing.Point(588, 144);
            this.lbNLabel4.Name = "lbNLabel4";
            this.lbNLabel4.Size = new System.Drawing.Size(20, 26);
            this.lbNLabel4.TabIndex = 39;
            this.lbNLabel4.Values.Text = "0";
            // 
            // lbNLabel1
            // 
            this.lbNLabel1.ControlCode = null;
            this.lbNLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbNLabel1.Location = new System.Drawing.Point(588, 60);
            this.lbNLabel1.Name = "lbNLabel1";
            this.lbNLabel1.Size = new System.Drawing.Size(20, 26);
            this.lbNLabel1.TabIndex = 38;
            this.lbNLabel1.Values.Text = "0";
            // 
            // lbStats2
            // 
            this.lbStats2.ControlCode = null;
            this.lbStats2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbStats2.Location = new System.Drawing.Point(511, 88);
            this.lbStats2.Name = "lbStats2";
            this.lbStats2.Size = new System.Drawing.Size(20, 26);
            this.lbStats2.TabIndex = 37;
            this.lbStats2.Values.Text = "0";
            // 
            // lbStats3
            // 
            this.lbStats3.ControlCode = null;
            this.lbStats3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbStats3.Location = new System.Drawing.Point(511, 116);
            this.lbStats3.Name = "lbStats3";
            this.lbStats3.Size = new System.Drawing.Size(20, 26);
            this.lbStats3.TabIndex = 36;
            this.lbStats3.Values.Text = "0";
            // 
            // lbStats5
            // 
            this.lbStats5.ControlCode = null;
            this.lbStats5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbStats5.Location = new System.Drawing.Point(511, 172);
            this.lbStats5.Name = "lbStats5";
            this.lbStats5.Size = new System.Drawing.Size(20, 26);
            this.lbStats5.TabIndex = 35;
            this.lbStats5.Values.Text = "0";
            // 
            // lbStats4
            // 
            this.lbStats4.ControlCode = null;
            this.lbStats4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbStats4.Location = new System.Drawing.Point(511, 144);
            this.lbStats4.Name = "lbStats4";
            this.lbStats4.Size = new System.Drawing.Size(20, 26);
            this.lbStats4.TabIndex = 34;
            this.lbStats4.Values.Text = "0";
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(13, 90);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(139, 20);
            this.defaultLabel19.TabIndex = 33;
            this.defaultLabel19.Values.Text = "średni czas oczekiwania";
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.Location = new System.Drawing.Point(13, 118);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel20.TabIndex = 32;
            this.defaultLabel20.Values.Text = "łączna liczba osób skreślonych z listy";
            // 
            // lbStats1
            // 
            this.lbStats1.ControlCode = null;
            this.lbStats1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbStats1.Location = new System.Drawing.Point(511, 60);
            this.lbStats1.Name = "lbStats1";
            this.lbStats1.Size = new System.Drawing.Size(20, 26);
            this.lbStats1.TabIndex = 28;
            this.lbStats1.Values.Text = "0";
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.Location = new System.Drawing.Point(13, 146);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(359, 20);
            this.defaultLabel21.TabIndex = 31;
            this.defaultLabel21.Values.Text = "liczba osób skreślonych z listy z powodu wykonania świadczenia";
            // 
            // defaultLabel23
            // 
            this.defaultLabel23.ControlCode = null;
            this.defaultLabel23.Location = new System.Drawing.Point(13, 62);
            this.defaultLabel23.Name = "defaultLabel23";
            this.defaultLabel23.Size = new System.Drawing.Size(336, 20);
            this.defaultLabel23.TabIndex = 29;
            this.defaultLabel23.Values.Text = "liczba oczekujących, według stanu na ostatni dzień miesiąca";
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.ControlCode = null;
            this.defaultLabel22.Location = new System.Drawing.Point(13, 174);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new System.Drawing.Size(497, 20);
            this.defaultLabel22.TabIndex = 30;
            this.defaultLabel22.Values.Text = "liczba osób skreślonych z listy z powodu wykonania świadczenia w ostatnich 6 miesiącach";
            // 
            // patientsPage
            // 
            this.patientsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientsPage.Flags = 65534;
            this.patientsPage.LastVisibleSet = true;
            this.patientsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientsPage.Name = "patientsPage";
            this.patientsPage.Size = new System.Drawing.Size(740, 319);
            this.patientsPage.Text = "Lista oczekujących";
            this.patientsPage.ToolTipTitle = "Page ToolTip";
            this.patientsPage.UniqueName = "E08C08177E9C4BFFD982C02DB2D0F69E";
            // 
            // xmlPreviewButton
            // 
            this.xmlPreviewButton.ControlCode = null;
            this.xmlPreviewButton.Location = new System.Drawing.Point(659, 390);
            this.xmlPreviewButton.Name = "xmlPreviewButton";
            this.xmlPreviewButton.Size = new System.Drawing.Size(90, 25);
            this.xmlPreviewButton.TabIndex = 2;
            this.xmlPreviewButton.Values.Text = "Podgląd XML";
            this.xmlPreviewButton.Click += new System.EventHandler(this.xmlPreviewButton_Click);
            // 
            // emptyLabel
            // 
            this.emptyLabel.ControlCode = null;
            this.emptyLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.emptyLabel.Location = new System.Drawing.Point(30, 50);
            this.emptyLabel.Name = "emptyLabel";
            this.emptyLabel.Size = new System.Drawing.Size(281, 26);
            this.emptyLabel.TabIndex = 12;
            this.emptyLabel.Values.Text = "Wybierz listę oczekujących aby wyświetli dane";
            // 
            // NfzGenerateQueueMessageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NfzGenerateQueueMessageDialog";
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
            ((System.ComponentModel.ISupportInitialize)(this.queuesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).EndInit();
            this.defaultNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statsPage)).EndInit();
            this.statsPage.ResumeLayout(false);
            this.statsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsPage)).EndInit();
            this.ResumeLayout(false);
        }

        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultComboBox queuesComboBox;
        private renneMex.Controls.Controls.DefaultNavigator defaultNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage statsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientsPage;
        private renneMex.Controls.Controls.DefaultLabel lbNLabel2;
        private renneMex.Controls.Controls.DefaultLabel lbNLabel3;
        private renneMex.Controls.Controls.DefaultLabel lbNLabel5;
        private renneMex.Controls.Controls.DefaultLabel lbNLabel4;
        private renneMex.Controls.Controls.DefaultLabel lbNLabel1;
        private renneMex.Controls.Controls.DefaultLabel lbStats2;
        private renneMex.Controls.Controls.DefaultLabel lbStats3;
        private renneMex.Controls.Controls.DefaultLabel lbStats5;
        private renneMex.Controls.Controls.DefaultLabel lbStats4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
        private renneMex.Controls.Controls.DefaultLabel lbStats1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel23;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel22;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultButton xmlPreviewButton;
        private renneMex.Controls.Controls.DefaultLabel emptyLabel;
    }
}
