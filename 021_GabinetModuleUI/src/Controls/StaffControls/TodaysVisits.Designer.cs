namespace GabinetModule.UI.Controls.StaffControls
{
    partial class TodaysVisits
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GabinetModule.Events.GlobalEvents.OnTermsChanged -= GlobalEvents_OnTermsChanged;
                GabinetModule.Events.GlobalEvents.OnRefreshTerms -= GlobalEvents_OnRefreshTerms;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TodaysVisits));
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.dateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.refreshButton = new renneMex.Controls.Controls.DefaultButton();
            this.nextDayButton = new renneMex.Controls.Controls.DefaultButton();
            this.previousDayButton = new renneMex.Controls.Controls.DefaultButton();
            this.todayButton = new renneMex.Controls.Controls.DefaultButton();
            this.ewusButton = new renneMex.Controls.Controls.DefaultButton();
            this.termsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.termEditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.hourColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actionColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.termStatusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.IsFirstColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ewusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.commentaryColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.clOnline = new System.Windows.Forms.DataGridViewImageColumn();
            this.widthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sizeTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.termEditBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.kryptonSplitContainer1.IsSplitterFixed = true;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.kryptonSplitContainer1.Panel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.termsDataGridView);
            this.kryptonSplitContainer1.Panel2.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(360, 615);
            this.kryptonSplitContainer1.SplitterDistance = 31;
            this.kryptonSplitContainer1.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.kryptonSplitContainer1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.defaultButton1, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePicker, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.refreshButton, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.nextDayButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.previousDayButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.todayButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ewusButton, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 31);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultButton1.Location = new System.Drawing.Point(323, 3);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(34, 25);
            this.defaultButton1.TabIndex = 6;
            this.toolTip1.SetToolTip(this.defaultButton1, "Wydruk listy umówionych wizyt");
            this.defaultButton1.Values.Text = "";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.AlwaysActive = false;
            this.dateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker.CalendarTodayDate = new System.DateTime(2010, 2, 22, 13, 52, 26, 597);
            this.dateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.dateTimePicker.ControlCode = null;
            this.dateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.IsRequired = false;
            this.dateTimePicker.Location = new System.Drawing.Point(98, 3);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(139, 23);
            this.dateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dateTimePicker.StateCommon.Border.Rounding = 2;
            this.dateTimePicker.StateCommon.Border.Width = 1;
            this.dateTimePicker.TabIndex = 1;
            this.dateTimePicker.TabStop = false;
            this.dateTimePicker.ValueNullable = new System.DateTime(2010, 2, 22, 13, 52, 26, 597);
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // refreshButton
            // 
            this.refreshButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.refreshButton.ControlCode = null;
            this.refreshButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refreshButton.Location = new System.Drawing.Point(243, 3);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(34, 25);
            this.refreshButton.TabIndex = 2;
            this.toolTip1.SetToolTip(this.refreshButton, "Aktualizuj listę");
            this.refreshButton.Values.Text = "";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // nextDayButton
            // 
            this.nextDayButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.nextDayButton.ControlCode = null;
            this.nextDayButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nextDayButton.Location = new System.Drawing.Point(70, 3);
            this.nextDayButton.Name = "nextDayButton";
            this.nextDayButton.Size = new System.Drawing.Size(22, 25);
            this.nextDayButton.TabIndex = 4;
            this.nextDayButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("nextDayButton.Values.Image")));
            this.nextDayButton.Values.Text = "";
            this.nextDayButton.Click += new System.EventHandler(this.nextDayButton_Click);
            // 
            // previousDayButton
            // 
            this.previousDayButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.previousDayButton.ControlCode = null;
            this.previousDayButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previousDayButton.Location = new System.Drawing.Point(42, 3);
            this.previousDayButton.Name = "previousDayButton";
            this.previousDayButton.Size = new System.Drawing.Size(22, 25);
            this.previousDayButton.TabIndex = 5;
            this.previousDayButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("previousDayButton.Values.Image")));
            this.previousDayButton.Values.Text = "";
            this.previousDayButton.Click += new System.EventHandler(this.previousDayButton_Click);
            // 
            // todayButton
            // 
            this.todayButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.todayButton.ControlCode = null;
            this.todayButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.todayButton.Location = new System.Drawing.Point(3, 3);
            this.todayButton.Name = "todayButton";
            this.todayButton.Size = new System.Drawing.Size(33, 25);
            this.todayButton.TabIndex = 3;
            this.todayButton.Values.Text = "Dziś";
            this.todayButton.Click += new System.EventHandler(this.todayButton_Click);
            // 
            // ewusButton
            // 
            this.ewusButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.ewusButton.ControlCode = null;
            this.ewusButton.Location = new System.Drawing.Point(283, 3);
            this.ewusButton.Name = "ewusButton";
            this.ewusButton.Size = new System.Drawing.Size(34, 25);
            this.ewusButton.TabIndex = 7;
            this.toolTip1.SetToolTip(this.ewusButton, "Sprawdzenie uprawnień pacjentów");
            this.ewusButton.Values.Text = "";
            this.ewusButton.Click += new System.EventHandler(this.ewusButton_Click);
            // 
            // termsDataGridView
            // 
            this.termsDataGridView.AllowUserToAddRows = false;
            this.termsDataGridView.AllowUserToDeleteRows = false;
            this.termsDataGridView.AllowUserToOrderColumns = true;
            this.termsDataGridView.AllowUserToResizeRows = false;
            this.termsDataGridView.AutoGenerateColumns = false;
            this.termsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.termsDataGridView.ColumnHeadersVisible = false;
            this.termsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hourColumn,
            this.actionColumn,
            this.termStatusColumn,
            this.IsFirstColumn,
            this.ewusColumn,
            this.commentaryColumn,
            this.clOnline,
            this.widthDataGridViewTextBoxColumn,
            this.sizeTypeDataGridViewTextBoxColumn});
            this.termsDataGridView.DataSource = this.tableLayoutPanel1.ColumnStyles;
            this.termsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.termsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.termsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.termsDataGridView.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.termsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.termsDataGridView.MultiSelect = false;
            this.termsDataGridView.Name = "termsDataGridView";
            this.termsDataGridView.ReadOnly = true;
            this.termsDataGridView.RowHeadersVisible = false;
            this.termsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.termsDataGridView.Size = new System.Drawing.Size(360, 579);
            this.termsDataGridView.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.termsDataGridView.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)40;
            this.termsDataGridView.TabIndex = 1;
            this.termsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.termsDataGridView_CellClick);
            this.termsDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.termsDataGridView_CellToolTipTextNeeded);
            this.termsDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.termsDataGridView_RowsAdded);
            this.termsDataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.termsDataGridView_Paint);
            // 
            // timer1
            // 
            this.timer1.Interval = 600000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // termEditBindingSource
            // 
            this.termEditBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Schedule.Term);
            // 
            // hourColumn
            // 
            this.hourColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.hourColumn.DataPropertyName = "HourLabelSimpleText";
            this.hourColumn.HeaderText = "";
            this.hourColumn.Name = "hourColumn";
            this.hourColumn.ReadOnly = true;
            this.hourColumn.Width = 80;
            // 
            // actionColumn
            // 
            this.actionColumn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.actionColumn.DataPropertyName = "ActionText";
            this.actionColumn.FillWeight = 94.36854F;
            this.actionColumn.HeaderText = "";
            this.actionColumn.MinimumWidth = 40;
            this.actionColumn.Name = "actionColumn";
            this.actionColumn.ReadOnly = true;
            this.actionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // termStatusColumn
            // 
            this.termStatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.termStatusColumn.DataPropertyName = "TermStatusImage";
            this.termStatusColumn.HeaderText = "";
            this.termStatusColumn.Name = "termStatusColumn";
            this.termStatusColumn.ReadOnly = true;
            this.termStatusColumn.Width = 25;
            // 
            // IsFirstColumn
            // 
            this.IsFirstColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsFirstColumn.DataPropertyName = "IsFirstImage";
            this.IsFirstColumn.FillWeight = 33.50363F;
            this.IsFirstColumn.HeaderText = "";
            this.IsFirstColumn.Name = "IsFirstColumn";
            this.IsFirstColumn.ReadOnly = true;
            this.IsFirstColumn.Width = 25;
            // 
            // ewusColumn
            // 
            this.ewusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ewusColumn.DataPropertyName = "EwusImage";
            this.ewusColumn.HeaderText = "eWUŚ";
            this.ewusColumn.Name = "ewusColumn";
            this.ewusColumn.ReadOnly = true;
            this.ewusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ewusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ewusColumn.Width = 25;
            // 
            // commentaryColumn
            // 
            this.commentaryColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.commentaryColumn.DataPropertyName = "CommentaryImage";
            this.commentaryColumn.HeaderText = "";
            this.commentaryColumn.Name = "commentaryColumn";
            this.commentaryColumn.ReadOnly = true;
            this.commentaryColumn.Width = 25;
            // 
            // clOnline
            // 
            this.clOnline.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clOnline.FillWeight = 20F;
            this.clOnline.HeaderText = "Zapisy online";
            this.clOnline.Name = "clOnline";
            this.clOnline.ReadOnly = true;
            this.clOnline.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clOnline.Width = 25;
            // 
            // widthDataGridViewTextBoxColumn
            // 
            this.widthDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.widthDataGridViewTextBoxColumn.DataPropertyName = "Width";
            this.widthDataGridViewTextBoxColumn.FillWeight = 325.953F;
            this.widthDataGridViewTextBoxColumn.HeaderText = "Width";
            this.widthDataGridViewTextBoxColumn.Name = "widthDataGridViewTextBoxColumn";
            this.widthDataGridViewTextBoxColumn.ReadOnly = true;
            this.widthDataGridViewTextBoxColumn.Visible = false;
            this.widthDataGridViewTextBoxColumn.Width = 30;
            // 
            // sizeTypeDataGridViewTextBoxColumn
            // 
            this.sizeTypeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sizeTypeDataGridViewTextBoxColumn.DataPropertyName = "SizeType";
            this.sizeTypeDataGridViewTextBoxColumn.FillWeight = 94.36854F;
            this.sizeTypeDataGridViewTextBoxColumn.HeaderText = "SizeType";
            this.sizeTypeDataGridViewTextBoxColumn.Name = "sizeTypeDataGridViewTextBoxColumn";
            this.sizeTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.sizeTypeDataGridViewTextBoxColumn.Visible = false;
            this.sizeTypeDataGridViewTextBoxColumn.Width = 40;
            // 
            // TodaysVisits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Name = "TodaysVisits";
            this.Size = new System.Drawing.Size(360, 615);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.termEditBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.BindingSource termEditBindingSource;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip2;
        private renneMex.Controls.Controls.DefaultDataGridView termsDataGridView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultDateTimePicker dateTimePicker;
        private renneMex.Controls.Controls.DefaultButton refreshButton;
        private renneMex.Controls.Controls.DefaultButton nextDayButton;
        private renneMex.Controls.Controls.DefaultButton previousDayButton;
        private renneMex.Controls.Controls.DefaultButton todayButton;
        private renneMex.Controls.Controls.DefaultButton ewusButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn hourColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn actionColumn;
        private System.Windows.Forms.DataGridViewImageColumn termStatusColumn;
        private System.Windows.Forms.DataGridViewImageColumn IsFirstColumn;
        private System.Windows.Forms.DataGridViewImageColumn ewusColumn;
        private System.Windows.Forms.DataGridViewImageColumn commentaryColumn;
        private System.Windows.Forms.DataGridViewImageColumn clOnline;
        private System.Windows.Forms.DataGridViewTextBoxColumn widthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeTypeDataGridViewTextBoxColumn;
    }
}
