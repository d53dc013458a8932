namespace GabinetModule.UI.Controls.ConfigurationControls
{
    partial class InstituteAdd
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
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings3 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.basePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.fullNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.shortNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.resCode1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.codeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.terytTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.departmentCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.financeFormTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel8 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.payerTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel9 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.accountTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel10 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.accountNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.contactPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonPanel11 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel12 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.phone2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel13 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.faxTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel14 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel15 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.wwwTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.formAddressPreview = new AddressEdit();
            this.addressPreview = new AddressEdit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).BeginInit();
            this.basePage.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
            this.kryptonPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).BeginInit();
            this.kryptonPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).BeginInit();
            this.kryptonPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel10)).BeginInit();
            this.kryptonPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactPage)).BeginInit();
            this.contactPage.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).BeginInit();
            this.kryptonPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel12)).BeginInit();
            this.kryptonPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel13)).BeginInit();
            this.kryptonPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel14)).BeginInit();
            this.kryptonPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel15)).BeginInit();
            this.kryptonPanel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.AllowTabFocus = false;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.kryptonNavigator1.Button.CloseButton.ExtraText = "";
            this.kryptonNavigator1.Button.CloseButton.Image = null;
            this.kryptonNavigator1.Button.CloseButton.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.kryptonNavigator1.Button.CloseButton.Text = "";
            this.kryptonNavigator1.Button.CloseButton.UniqueName = "C11B65925A1F4C75C11B65925A1F4C75";
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Button.ContextButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.kryptonNavigator1.Button.ContextButton.ExtraText = "";
            this.kryptonNavigator1.Button.ContextButton.Image = null;
            this.kryptonNavigator1.Button.ContextButton.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.kryptonNavigator1.Button.ContextButton.Text = "";
            this.kryptonNavigator1.Button.ContextButton.UniqueName = "F4D5334590B84A01F4D5334590B84A01";
            this.kryptonNavigator1.Button.NextButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.kryptonNavigator1.Button.NextButton.ExtraText = "";
            this.kryptonNavigator1.Button.NextButton.Image = null;
            this.kryptonNavigator1.Button.NextButton.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.kryptonNavigator1.Button.NextButton.Text = "";
            this.kryptonNavigator1.Button.NextButton.UniqueName = "B11A4FE628B34675B11A4FE628B34675";
            this.kryptonNavigator1.Button.PreviousButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.kryptonNavigator1.Button.PreviousButton.ExtraText = "";
            this.kryptonNavigator1.Button.PreviousButton.Image = null;
            this.kryptonNavigator1.Button.PreviousButton.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.kryptonNavigator1.Button.PreviousButton.Text = "";
            this.kryptonNavigator1.Button.PreviousButton.UniqueName = "47065E3281654FCF47065E3281654FCF";
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Description = "";
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Image = null;
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Description = "";
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Heading = " ";
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Image = null;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.basePage,
            this.contactPage});
            this.kryptonNavigator1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(610, 460);
            this.kryptonNavigator1.StateCommon.Metrics.PageButtonSpecPadding = new System.Windows.Forms.Padding(-1);
            this.kryptonNavigator1.TabIndex = 1;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // basePage
            // 
            this.basePage.Controls.Add(this.flowLayoutPanel1);
            this.basePage.LastVisibleSet = true;
            this.basePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.basePage.Name = "basePage";
            this.basePage.Size = new System.Drawing.Size(608, 430);
            this.basePage.StateCommon.Metrics.PageButtonSpecPadding = new System.Windows.Forms.Padding(-1);
            this.basePage.Text = "Dane podstawowe";
            this.basePage.ToolTipTitle = "Page ToolTip";
            this.basePage.UniqueName = "E564A9A74B2B4E5BE564A9A74B2B4E5B";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel1);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel2);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel3);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel4);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel5);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel6);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel7);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel8);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel9);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel10);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(608, 430);
            this.flowLayoutPanel1.TabIndex = 71;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.fullNameTextBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel1.Size = new System.Drawing.Size(512, 53);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // fullNameTextBox
            // 
            this.fullNameTextBox.AlwaysActive = false;
            this.fullNameTextBox.Enabled = false;
            this.fullNameTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.fullNameTextBox.IsRequired = false;
            this.fullNameTextBox.Location = new System.Drawing.Point(4, 26);
            this.fullNameTextBox.MaxLength = 200;
            this.fullNameTextBox.Name = "fullNameTextBox";
            this.fullNameTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.fullNameTextBox.Size = new System.Drawing.Size(499, 24);
            this.fullNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fullNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fullNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.fullNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fullNameTextBox.StateCommon.Border.Rounding = 2;
            this.fullNameTextBox.StateCommon.Border.Width = 1;
            this.fullNameTextBox.TabIndex = 53;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(1, 5);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(75, 19);
            this.kryptonLabel1.TabIndex = 52;
            this.kryptonLabel1.Text = "Pełna nazwa:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Pełna nazwa:";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.shortNameTextBox);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel2.Location = new System.Drawing.Point(3, 62);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel2.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel2.Size = new System.Drawing.Size(512, 53);
            this.kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel2.TabIndex = 1;
            // 
            // shortNameTextBox
            // 
            this.shortNameTextBox.AlwaysActive = false;
            this.shortNameTextBox.Enabled = false;
            this.shortNameTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.shortNameTextBox.IsRequired = false;
            this.shortNameTextBox.Location = new System.Drawing.Point(4, 26);
            this.shortNameTextBox.MaxLength = 200;
            this.shortNameTextBox.Name = "shortNameTextBox";
            this.shortNameTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.shortNameTextBox.Size = new System.Drawing.Size(499, 24);
            this.shortNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.shortNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.shortNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.shortNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.shortNameTextBox.StateCommon.Border.Rounding = 2;
            this.shortNameTextBox.StateCommon.Border.Width = 1;
            this.shortNameTextBox.TabIndex = 53;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel9.Location = new System.Drawing.Point(1, 5);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel9.Size = new System.Drawing.Size(93, 19);
            this.kryptonLabel9.TabIndex = 52;
            this.kryptonLabel9.Text = "Skrócona nazwa:";
            this.kryptonLabel9.Values.ExtraText = "";
            this.kryptonLabel9.Values.Image = null;
            this.kryptonLabel9.Values.Text = "Skrócona nazwa:";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.resCode1TextBox);
            this.kryptonPanel3.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel3.Location = new System.Drawing.Point(3, 121);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel3.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel3.Size = new System.Drawing.Size(205, 53);
            this.kryptonPanel3.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel3.TabIndex = 2;
            // 
            // resCode1TextBox
            // 
            this.resCode1TextBox.AlwaysActive = false;
            this.resCode1TextBox.Enabled = false;
            this.resCode1TextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.resCode1TextBox.IsRequired = false;
            this.resCode1TextBox.Location = new System.Drawing.Point(4, 26);
            this.resCode1TextBox.MaxLength = 2;
            this.resCode1TextBox.Name = "resCode1TextBox";
            this.resCode1TextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.resCode1TextBox.Size = new System.Drawing.Size(194, 24);
            this.resCode1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.resCode1TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.resCode1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.resCode1TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.resCode1TextBox.StateCommon.Border.Rounding = 2;
            this.resCode1TextBox.StateCommon.Border.Width = 1;
            this.resCode1TextBox.TabIndex = 61;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel5.Location = new System.Drawing.Point(1, 4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel5.Size = new System.Drawing.Size(178, 19);
            this.kryptonLabel5.TabIndex = 60;
            this.kryptonLabel5.Text = "Numer księgi rejestrowej zakładu:";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Numer księgi rejestrowej zakładu:";
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.codeTextBox);
            this.kryptonPanel4.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel4.Location = new System.Drawing.Point(214, 121);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel4.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel4.Size = new System.Drawing.Size(145, 53);
            this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel4.TabIndex = 3;
            // 
            // codeTextBox
            // 
            this.codeTextBox.AlwaysActive = false;
            this.codeTextBox.Enabled = false;
            this.codeTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.codeTextBox.IsRequired = false;
            this.codeTextBox.Location = new System.Drawing.Point(4, 26);
            this.codeTextBox.MaxLength = 20;
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.codeTextBox.Size = new System.Drawing.Size(138, 24);
            this.codeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.codeTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.codeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.codeTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.codeTextBox.StateCommon.Border.Rounding = 2;
            this.codeTextBox.StateCommon.Border.Width = 1;
            this.codeTextBox.TabIndex = 57;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(1, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Size = new System.Drawing.Size(127, 19);
            this.kryptonLabel2.TabIndex = 56;
            this.kryptonLabel2.Text = "Kod świadczeniodawcy:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Kod świadczeniodawcy:";
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel5.Controls.Add(this.terytTextBox);
            this.kryptonPanel5.Location = new System.Drawing.Point(365, 121);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel5.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel5.Size = new System.Drawing.Size(205, 53);
            this.kryptonPanel5.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel5.TabIndex = 4;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel6.Location = new System.Drawing.Point(1, 4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel6.Size = new System.Drawing.Size(130, 19);
            this.kryptonLabel6.TabIndex = 62;
            this.kryptonLabel6.Text = "TERYT dla miejscowości:";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = "TERYT dla miejscowości:";
            // 
            // terytTextBox
            // 
            this.terytTextBox.AlwaysActive = false;
            this.terytTextBox.Enabled = false;
            this.terytTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.terytTextBox.IsRequired = false;
            this.terytTextBox.Location = new System.Drawing.Point(4, 26);
            this.terytTextBox.MaxLength = 7;
            this.terytTextBox.Name = "terytTextBox";
            this.terytTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.terytTextBox.Size = new System.Drawing.Size(199, 24);
            this.terytTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.terytTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.terytTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.terytTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.terytTextBox.StateCommon.Border.Rounding = 2;
            this.terytTextBox.StateCommon.Border.Width = 1;
            this.terytTextBox.TabIndex = 63;
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel6.Controls.Add(this.departmentCodeTextBox);
            this.kryptonPanel6.Location = new System.Drawing.Point(3, 180);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel6.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel6.Size = new System.Drawing.Size(287, 53);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel6.TabIndex = 5;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel8.Location = new System.Drawing.Point(1, 3);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel8.Size = new System.Drawing.Size(250, 19);
            this.kryptonLabel8.TabIndex = 66;
            this.kryptonLabel8.Text = "Kod resortowy podmiotu, który utworzył zakład:";
            this.kryptonLabel8.Values.ExtraText = "";
            this.kryptonLabel8.Values.Image = null;
            this.kryptonLabel8.Values.Text = "Kod resortowy podmiotu, który utworzył zakład:";
            // 
            // departmentCodeTextBox
            // 
            this.departmentCodeTextBox.AlwaysActive = false;
            this.departmentCodeTextBox.Enabled = false;
            this.departmentCodeTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.departmentCodeTextBox.IsRequired = false;
            this.departmentCodeTextBox.Location = new System.Drawing.Point(4, 26);
            this.departmentCodeTextBox.Name = "departmentCodeTextBox";
            this.departmentCodeTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.departmentCodeTextBox.Size = new System.Drawing.Size(269, 24);
            this.departmentCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.departmentCodeTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.departmentCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.departmentCodeTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.departmentCodeTextBox.StateCommon.Border.Rounding = 2;
            this.departmentCodeTextBox.StateCommon.Border.Width = 1;
            this.departmentCodeTextBox.TabIndex = 67;
            // 
            // kryptonPanel7
            // 
            this.kryptonPanel7.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel7.Controls.Add(this.financeFormTextBox);
            this.kryptonPanel7.Location = new System.Drawing.Point(296, 180);
            this.kryptonPanel7.Name = "kryptonPanel7";
            this.kryptonPanel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel7.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel7.Size = new System.Drawing.Size(287, 53);
            this.kryptonPanel7.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel7.TabIndex = 6;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel7.Location = new System.Drawing.Point(1, 3);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel7.Size = new System.Drawing.Size(201, 19);
            this.kryptonLabel7.TabIndex = 64;
            this.kryptonLabel7.Text = "Forma gospodarki finansowej zakładu:";
            this.kryptonLabel7.Values.ExtraText = "";
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.Text = "Forma gospodarki finansowej zakładu:";
            // 
            // financeFormTextBox
            // 
            this.financeFormTextBox.AlwaysActive = false;
            this.financeFormTextBox.Enabled = false;
            this.financeFormTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.financeFormTextBox.IsRequired = false;
            this.financeFormTextBox.Location = new System.Drawing.Point(4, 26);
            this.financeFormTextBox.Name = "financeFormTextBox";
            this.financeFormTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.financeFormTextBox.Size = new System.Drawing.Size(263, 24);
            this.financeFormTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.financeFormTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.financeFormTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.financeFormTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.financeFormTextBox.StateCommon.Border.Rounding = 2;
            this.financeFormTextBox.StateCommon.Border.Width = 1;
            this.financeFormTextBox.TabIndex = 65;
            // 
            // kryptonPanel8
            // 
            this.kryptonPanel8.Controls.Add(this.payerTextBox);
            this.kryptonPanel8.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel8.Location = new System.Drawing.Point(3, 239);
            this.kryptonPanel8.Name = "kryptonPanel8";
            this.kryptonPanel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel8.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel8.Size = new System.Drawing.Size(287, 53);
            this.kryptonPanel8.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel8.TabIndex = 7;
            // 
            // payerTextBox
            // 
            this.payerTextBox.AlwaysActive = false;
            this.payerTextBox.Enabled = false;
            this.payerTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.payerTextBox.IsRequired = false;
            this.payerTextBox.Location = new System.Drawing.Point(4, 26);
            this.payerTextBox.MaxLength = 20;
            this.payerTextBox.Name = "payerTextBox";
            this.payerTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.payerTextBox.Size = new System.Drawing.Size(272, 24);
            this.payerTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.payerTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.payerTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.payerTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.payerTextBox.StateCommon.Border.Rounding = 2;
            this.payerTextBox.StateCommon.Border.Width = 1;
            this.payerTextBox.TabIndex = 59;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel4.Location = new System.Drawing.Point(1, 3);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel4.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel4.TabIndex = 58;
            this.kryptonLabel4.Text = "Oddział NFZ";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Oddział NFZ";
            // 
            // kryptonPanel9
            // 
            this.kryptonPanel9.Controls.Add(this.kryptonLabel15);
            this.kryptonPanel9.Controls.Add(this.accountTextBox);
            this.kryptonPanel9.Location = new System.Drawing.Point(3, 298);
            this.kryptonPanel9.Name = "kryptonPanel9";
            this.kryptonPanel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel9.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel9.Size = new System.Drawing.Size(424, 53);
            this.kryptonPanel9.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel9.TabIndex = 8;
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel15.Location = new System.Drawing.Point(1, 3);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel15.Size = new System.Drawing.Size(140, 19);
            this.kryptonLabel15.TabIndex = 68;
            this.kryptonLabel15.Text = "Numer konta bankowego:";
            this.kryptonLabel15.Values.ExtraText = "";
            this.kryptonLabel15.Values.Image = null;
            this.kryptonLabel15.Values.Text = "Numer konta bankowego:";
            // 
            // accountTextBox
            // 
            this.accountTextBox.AlwaysActive = false;
            this.accountTextBox.Enabled = false;
            this.accountTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.accountTextBox.IsRequired = false;
            this.accountTextBox.Location = new System.Drawing.Point(4, 26);
            this.accountTextBox.Name = "accountTextBox";
            this.accountTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.accountTextBox.Size = new System.Drawing.Size(407, 24);
            this.accountTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.accountTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.accountTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.accountTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.accountTextBox.StateCommon.Border.Rounding = 2;
            this.accountTextBox.StateCommon.Border.Width = 1;
            this.accountTextBox.TabIndex = 69;
            // 
            // kryptonPanel10
            // 
            this.kryptonPanel10.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel10.Controls.Add(this.accountNameTextBox);
            this.kryptonPanel10.Location = new System.Drawing.Point(3, 357);
            this.kryptonPanel10.Name = "kryptonPanel10";
            this.kryptonPanel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel10.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel10.Size = new System.Drawing.Size(298, 53);
            this.kryptonPanel10.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel10.TabIndex = 9;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(1, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel3.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel3.TabIndex = 68;
            this.kryptonLabel3.Text = "Nazwa banku:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Nazwa banku:";
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.AlwaysActive = false;
            this.accountNameTextBox.Enabled = false;
            this.accountNameTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.accountNameTextBox.IsRequired = false;
            this.accountNameTextBox.Location = new System.Drawing.Point(4, 26);
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.accountNameTextBox.Size = new System.Drawing.Size(280, 24);
            this.accountNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.accountNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.accountNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.accountNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.accountNameTextBox.StateCommon.Border.Rounding = 2;
            this.accountNameTextBox.StateCommon.Border.Width = 1;
            this.accountNameTextBox.TabIndex = 69;
            // 
            // contactPage
            // 
            this.contactPage.AutoScroll = true;
            this.contactPage.Controls.Add(this.flowLayoutPanel2);
            this.contactPage.Controls.Add(this.formAddressPreview);
            this.contactPage.Controls.Add(this.addressPreview);
            this.contactPage.LastVisibleSet = true;
            this.contactPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.contactPage.Name = "contactPage";
            this.contactPage.Size = new System.Drawing.Size(608, 430);
            this.contactPage.StateCommon.Metrics.PageButtonSpecPadding = new System.Windows.Forms.Padding(-1);
            this.contactPage.Text = "Dane kontaktowe";
            this.contactPage.ToolTipTitle = "Page ToolTip";
            this.contactPage.UniqueName = "97211A8B7A44428997211A8B7A444289";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.kryptonPanel11);
            this.flowLayoutPanel2.Controls.Add(this.kryptonPanel12);
            this.flowLayoutPanel2.Controls.Add(this.kryptonPanel13);
            this.flowLayoutPanel2.Controls.Add(this.kryptonPanel14);
            this.flowLayoutPanel2.Controls.Add(this.kryptonPanel15);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 116);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(608, 161);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // kryptonPanel11
            // 
            this.kryptonPanel11.Controls.Add(this.phoneTextBox);
            this.kryptonPanel11.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel11.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel11.Name = "kryptonPanel11";
            this.kryptonPanel11.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel11.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel11.Size = new System.Drawing.Size(269, 46);
            this.kryptonPanel11.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel11.TabIndex = 0;
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.Enabled = false;
            this.phoneTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(7, 21);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.phoneTextBox.ReadOnly = true;
            this.phoneTextBox.Size = new System.Drawing.Size(259, 24);
            this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.TabIndex = 1;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel10.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel10.Size = new System.Drawing.Size(50, 19);
            this.kryptonLabel10.TabIndex = 0;
            this.kryptonLabel10.Text = "Telefon:";
            this.kryptonLabel10.Values.ExtraText = "";
            this.kryptonLabel10.Values.Image = null;
            this.kryptonLabel10.Values.Text = "Telefon:";
            // 
            // kryptonPanel12
            // 
            this.kryptonPanel12.Controls.Add(this.phone2TextBox);
            this.kryptonPanel12.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel12.Location = new System.Drawing.Point(278, 3);
            this.kryptonPanel12.Name = "kryptonPanel12";
            this.kryptonPanel12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel12.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel12.Size = new System.Drawing.Size(269, 46);
            this.kryptonPanel12.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel12.TabIndex = 1;
            // 
            // phone2TextBox
            // 
            this.phone2TextBox.AlwaysActive = false;
            this.phone2TextBox.Enabled = false;
            this.phone2TextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.phone2TextBox.IsRequired = false;
            this.phone2TextBox.Location = new System.Drawing.Point(7, 21);
            this.phone2TextBox.Name = "phone2TextBox";
            this.phone2TextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.phone2TextBox.ReadOnly = true;
            this.phone2TextBox.Size = new System.Drawing.Size(259, 24);
            this.phone2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phone2TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phone2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phone2TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phone2TextBox.StateCommon.Border.Rounding = 2;
            this.phone2TextBox.StateCommon.Border.Width = 1;
            this.phone2TextBox.TabIndex = 1;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel11.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel11.Size = new System.Drawing.Size(59, 19);
            this.kryptonLabel11.TabIndex = 0;
            this.kryptonLabel11.Text = "Telefon 2:";
            this.kryptonLabel11.Values.ExtraText = "";
            this.kryptonLabel11.Values.Image = null;
            this.kryptonLabel11.Values.Text = "Telefon 2:";
            // 
            // kryptonPanel13
            // 
            this.kryptonPanel13.Controls.Add(this.faxTextBox);
            this.kryptonPanel13.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel13.Location = new System.Drawing.Point(3, 55);
            this.kryptonPanel13.Name = "kryptonPanel13";
            this.kryptonPanel13.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel13.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel13.Size = new System.Drawing.Size(269, 46);
            this.kryptonPanel13.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel13.TabIndex = 2;
            // 
            // faxTextBox
            // 
            this.faxTextBox.AlwaysActive = false;
            this.faxTextBox.Enabled = false;
            this.faxTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.faxTextBox.IsRequired = false;
            this.faxTextBox.Location = new System.Drawing.Point(7, 21);
            this.faxTextBox.Name = "faxTextBox";
            this.faxTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.faxTextBox.ReadOnly = true;
            this.faxTextBox.Size = new System.Drawing.Size(259, 24);
            this.faxTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.faxTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.faxTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.faxTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.faxTextBox.StateCommon.Border.Rounding = 2;
            this.faxTextBox.StateCommon.Border.Width = 1;
            this.faxTextBox.TabIndex = 1;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel12.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel12.Size = new System.Drawing.Size(34, 19);
            this.kryptonLabel12.TabIndex = 0;
            this.kryptonLabel12.Text = "Faks:";
            this.kryptonLabel12.Values.ExtraText = "";
            this.kryptonLabel12.Values.Image = null;
            this.kryptonLabel12.Values.Text = "Faks:";
            // 
            // kryptonPanel14
            // 
            this.kryptonPanel14.Controls.Add(this.emailTextBox);
            this.kryptonPanel14.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel14.Location = new System.Drawing.Point(278, 55);
            this.kryptonPanel14.Name = "kryptonPanel14";
            this.kryptonPanel14.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel14.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel14.Size = new System.Drawing.Size(269, 46);
            this.kryptonPanel14.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel14.TabIndex = 3;
            // 
            // emailTextBox
            // 
            this.emailTextBox.AlwaysActive = false;
            this.emailTextBox.Enabled = false;
            this.emailTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.emailTextBox.IsRequired = false;
            this.emailTextBox.Location = new System.Drawing.Point(7, 21);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.emailTextBox.ReadOnly = true;
            this.emailTextBox.Size = new System.Drawing.Size(259, 24);
            this.emailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.emailTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.emailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.emailTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.emailTextBox.StateCommon.Border.Rounding = 2;
            this.emailTextBox.StateCommon.Border.Width = 1;
            this.emailTextBox.TabIndex = 1;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel13.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel13.Size = new System.Drawing.Size(44, 19);
            this.kryptonLabel13.TabIndex = 0;
            this.kryptonLabel13.Text = "E-mail:";
            this.kryptonLabel13.Values.ExtraText = "";
            this.kryptonLabel13.Values.Image = null;
            this.kryptonLabel13.Values.Text = "E-mail:";
            // 
            // kryptonPanel15
            // 
            this.kryptonPanel15.Controls.Add(this.wwwTextBox);
            this.kryptonPanel15.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel15.Location = new System.Drawing.Point(3, 107);
            this.kryptonPanel15.Name = "kryptonPanel15";
            this.kryptonPanel15.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel15.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonPanel15.Size = new System.Drawing.Size(269, 46);
            this.kryptonPanel15.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel15.TabIndex = 4;
            // 
            // wwwTextBox
            // 
            this.wwwTextBox.AlwaysActive = false;
            this.wwwTextBox.Enabled = false;
            this.wwwTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.wwwTextBox.IsRequired = false;
            this.wwwTextBox.Location = new System.Drawing.Point(7, 21);
            this.wwwTextBox.Name = "wwwTextBox";
            this.wwwTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.wwwTextBox.ReadOnly = true;
            this.wwwTextBox.Size = new System.Drawing.Size(259, 24);
            this.wwwTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.wwwTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.wwwTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.wwwTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.wwwTextBox.StateCommon.Border.Rounding = 2;
            this.wwwTextBox.StateCommon.Border.Width = 1;
            this.wwwTextBox.TabIndex = 1;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel14.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel14.Size = new System.Drawing.Size(37, 19);
            this.kryptonLabel14.TabIndex = 0;
            this.kryptonLabel14.Text = "www:";
            this.kryptonLabel14.Values.ExtraText = "";
            this.kryptonLabel14.Values.Image = null;
            this.kryptonLabel14.Values.Text = "www:";
            // 
            // formAddressPreview
            // 
            this.formAddressPreview.AutoSize = true;
            this.formAddressPreview.BackColor = System.Drawing.Color.Transparent;
            this.formAddressPreview.City = "";
            this.formAddressPreview.Commune = null;
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.formAddressPreview.ControlSettingsObject = controlSettings1;
            this.formAddressPreview.County = null;
            this.formAddressPreview.Dock = System.Windows.Forms.DockStyle.Top;
            this.formAddressPreview.FlatNumber = "";
            this.formAddressPreview.HouseNumber = "";
            this.formAddressPreview.Location = new System.Drawing.Point(0, 58);
            this.formAddressPreview.Name = "formAddressPreview";
            this.formAddressPreview.Size = new System.Drawing.Size(608, 58);
            this.formAddressPreview.State = null;
            this.formAddressPreview.Street = "";
            this.formAddressPreview.TabIndex = 2;
            this.formAddressPreview.TransCode = "  -";
            // 
            // addressPreview
            // 
            this.addressPreview.AutoSize = true;
            this.addressPreview.BackColor = System.Drawing.Color.Transparent;
            this.addressPreview.City = "";
            this.addressPreview.Commune = null;
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.addressPreview.ControlSettingsObject = controlSettings2;
            this.addressPreview.County = null;
            this.addressPreview.Dock = System.Windows.Forms.DockStyle.Top;
            this.addressPreview.FlatNumber = "";
            this.addressPreview.HouseNumber = "";
            this.addressPreview.Location = new System.Drawing.Point(0, 0);
            this.addressPreview.Name = "addressPreview";
            this.addressPreview.Size = new System.Drawing.Size(608, 58);
            this.addressPreview.State = null;
            this.addressPreview.Street = "";
            this.addressPreview.TabIndex = 1;
            this.addressPreview.TransCode = "  -";
            // 
            // InstituteAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonNavigator1);
            controlSettings3.AccessAction1Description = null;
            controlSettings3.AccessAction1Rights = null;
            controlSettings3.AccessAction2Description = null;
            controlSettings3.AccessAction2Rights = null;
            controlSettings3.AccessAction3Description = null;
            controlSettings3.AccessAction3Rights = null;
            controlSettings3.VisibleRights = null;
            this.ControlSettingsObject = controlSettings3;
            this.Name = "InstituteAdd";
            this.Size = new System.Drawing.Size(610, 460);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).EndInit();
            this.basePage.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.kryptonPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
            this.kryptonPanel7.ResumeLayout(false);
            this.kryptonPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).EndInit();
            this.kryptonPanel8.ResumeLayout(false);
            this.kryptonPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).EndInit();
            this.kryptonPanel9.ResumeLayout(false);
            this.kryptonPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel10)).EndInit();
            this.kryptonPanel10.ResumeLayout(false);
            this.kryptonPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactPage)).EndInit();
            this.contactPage.ResumeLayout(false);
            this.contactPage.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).EndInit();
            this.kryptonPanel11.ResumeLayout(false);
            this.kryptonPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel12)).EndInit();
            this.kryptonPanel12.ResumeLayout(false);
            this.kryptonPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel13)).EndInit();
            this.kryptonPanel13.ResumeLayout(false);
            this.kryptonPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel14)).EndInit();
            this.kryptonPanel14.ResumeLayout(false);
            this.kryptonPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel15)).EndInit();
            this.kryptonPanel15.ResumeLayout(false);
            this.kryptonPanel15.PerformLayout();
            this.ResumeLayout(false);
        }

        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage basePage;
        private ComponentFactory.Krypton.Navigator.KryptonPage contactPage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultTextBox fullNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultTextBox shortNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private renneMex.Controls.Controls.DefaultTextBox resCode1TextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private renneMex.Controls.Controls.DefaultTextBox codeTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
        private renneMex.Controls.Controls.DefaultTextBox terytTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
        private renneMex.Controls.Controls.DefaultTextBox departmentCodeTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel7;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
        private renneMex.Controls.Controls.DefaultTextBox financeFormTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel8;
        private renneMex.Controls.Controls.DefaultTextBox payerTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel9;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel15;
        private renneMex.Controls.Controls.DefaultTextBox accountTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel10;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
        private renneMex.Controls.Controls.DefaultTextBox accountNameTextBox;
        private AddressEdit addressPreview;
        private AddressEdit formAddressPreview;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel11;
        private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel12;
        private renneMex.Controls.Controls.DefaultTextBox phone2TextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel13;
        private renneMex.Controls.Controls.DefaultTextBox faxTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel14;
        private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel15;
        private renneMex.Controls.Controls.DefaultTextBox wwwTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel14;
    }
}
