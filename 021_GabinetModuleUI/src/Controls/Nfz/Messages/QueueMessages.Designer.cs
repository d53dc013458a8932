namespace GabinetModule.UI.Controls.Nfz.Messages
{
    partial class QueueMessages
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.queueMessagesItems1 = new GabinetModule.UI.Controls.Nfz.Messages.QueueMessagesItems();
            this.basicNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.monthPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.weekPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
            this.queueMessagesWeeklyItems1 = new GabinetModule.UI.Controls.Nfz.Messages.QueueMessagesWeeklyItems();
            ((System.ComponentModel.ISupportInitialize)(this.basicNavigator)).BeginInit();
            this.basicNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthPage)).BeginInit();
            this.monthPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weekPage)).BeginInit();
            this.weekPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(418, 271);
            this.elementHost1.TabIndex = 2;
            this.elementHost1.Text = "g";
            this.elementHost1.Child = this.queueMessagesItems1;
            // 
            // basicNavigator
            // 
            this.basicNavigator.AllowTabFocus = false;
            this.basicNavigator.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.basicNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.basicNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.basicNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.basicNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
            this.basicNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.basicNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicNavigator.Location = new System.Drawing.Point(0, 0);
            this.basicNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.basicNavigator.Name = "basicNavigator";
            this.basicNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.monthPage,
            this.weekPage});
            this.basicNavigator.SelectedIndex = 0;
            this.basicNavigator.Size = new System.Drawing.Size(420, 301);
            this.basicNavigator.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.basicNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.basicNavigator.StateCommon.Panel.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.basicNavigator.TabIndex = 3;
            this.basicNavigator.Text = "kryptonNavigator2";
            // 
            // monthPage
            // 
            this.monthPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.monthPage.Controls.Add(this.elementHost1);
            this.monthPage.Flags = 65534;
            this.monthPage.LastVisibleSet = true;
            this.monthPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.monthPage.Name = "monthPage";
            this.monthPage.Size = new System.Drawing.Size(418, 271);
            this.monthPage.Text = "Miesięczne";
            this.monthPage.ToolTipTitle = "Page ToolTip";
            this.monthPage.UniqueName = "E3AE2094F51E47C60DB5C51636C60BE4";
            // 
            // weekPage
            // 
            this.weekPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.weekPage.Controls.Add(this.elementHost2);
            this.weekPage.Flags = 65534;
            this.weekPage.LastVisibleSet = true;
            this.weekPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.weekPage.Name = "weekPage";
            this.weekPage.Size = new System.Drawing.Size(418, 271);
            this.weekPage.Text = "Pierwszy wolny termin";
            this.weekPage.ToolTipTitle = "Page ToolTip";
            this.weekPage.UniqueName = "D82EDD67C67246005780B6FBC9749AAF";
            // 
            // elementHost2
            // 
            this.elementHost2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost2.Location = new System.Drawing.Point(0, 0);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new System.Drawing.Size(418, 271);
            this.elementHost2.TabIndex = 3;
            this.elementHost2.Text = "g";
            this.elementHost2.Child = this.queueMessagesWeeklyItems1;
            // 
            // QueueMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicNavigator);
            this.Name = "QueueMessages";
            this.Size = new System.Drawing.Size(420, 301);
            ((System.ComponentModel.ISupportInitialize)(this.basicNavigator)).EndInit();
            this.basicNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.monthPage)).EndInit();
            this.monthPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.weekPage)).EndInit();
            this.weekPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private QueueMessagesItems queueMessagesItems1;
        private renneMex.Controls.Controls.DefaultNavigator basicNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage monthPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage weekPage;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private QueueMessagesWeeklyItems queueMessagesWeeklyItems1;
    }
}
