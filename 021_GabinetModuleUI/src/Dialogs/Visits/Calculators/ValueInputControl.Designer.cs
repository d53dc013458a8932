using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Calculators;
using GabinetDAO.DataManagers.VisitsDataManager;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    public class ValueInputControl : UserControl
    {
        Calculator parentCalculator;

        public Calculator ParentCalculator
        {
            get { return parentCalculator; }
            set { parentCalculator = value; }
        }
        CalculatorResultsCollection results;

        public CalculatorResultsCollection Results
        {
            get { return results; }
            set { results = value; }
        }
        int step;

        public int Step
        {
            get { return step; }
            set { step = value; }
        }
        ValueInput valueInput;

        public ValueInput ValueInput
        {
            get { return valueInput; }
            set { valueInput = value; }
        }


        public ValueInputControl()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return kryptonLabel10.Text; }
            set { kryptonLabel10.Text = value; }
        }

        public string Description
        {
            get { return kryptonLabel1.Text; }
            set { kryptonLabel1.Text = value; }
        }

        List<UnitValue> _units;
        UnitValue _selectedUnit;
        public List<UnitValue> Units
        {
            set
            {
                try
                {
                    _units = value;
                    _selectedUnit = _units.Where(c => c.IsDefault == true).FirstOrDefault();
                    if (_selectedUnit == null)
                        _selectedUnit = _units.FirstOrDefault();

                    if (_selectedUnit != null)
                        this.kryptonDropButton1.Text = _selectedUnit.Title;
                    else
                        this.kryptonDropButton1.Visible = false;

                    KryptonContextMenuItems items = new KryptonContextMenuItems();
                    items.StandardStyle = false;

                    KryptonContextMenuItem item = null;
                    foreach (UnitValue unitValue in value)
                    {
                        item = new KryptonContextMenuItem();
                        item.Image = renneMex.Icons.MPIcons.Atom16;
                        item.Tag = unitValue;
                        item.Text = unitValue.Title;
                        item.StateNormal.ItemTextAlternate.LongText.Color1 = System.Drawing.Color.DarkSlateGray;
                        item.StateNormal.ItemTextAlternate.ShortText.Color1 = System.Drawing.Color.Black;
                        item.ExtraText = string.Format("0 {0}", unitValue.Title);
                        item.Click += new EventHandler(buttonMain_Click);

                        items.Items.AddRange(new KryptonContextMenuItemBase[] { item });
                    }
                    kryptonContextMenu1.Items.Clear();
                    kryptonContextMenu1.Items.Add(items);
                }
                catch (Exception ex)
                { SelteTix.SelteTix.LogError(ex, "Error in ValueInputControl.Units"); }
            }
        }

        void buttonMain_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(defaultTextBox1.Text))
            {
                KryptonContextMenuItem item = sender as KryptonContextMenuItem;

                UnitValue unitValue = (UnitValue)item.Tag;
                _selectedUnit = unitValue;
                double newValue = 0;
                double.TryParse(defaultTextBox1.Text, out newValue);

                if (!unitValue.IsDefault)
                {
                    string ratio = unitValue.Ratio.Replace("[]", CalculatorsManager.GetStepValue(this.valueInput.Id, this.step, this.results));
                    newValue = RPNManager.calcRPN(ratio);
                }
                else
                    newValue = double.Parse(CalculatorsManager.GetStepValue(this.valueInput.Id, this.step, this.results));

                CalculatorsManager.SaveStepResult(this.valueInput.UnitName, unitValue.Id, this.step, this.results);

                defaultTextBox1.Text = newValue.ToString();
                this.kryptonDropButton1.Text = unitValue.Title;
            }
        }
        private void defaultTextBox1_TextChanged(object sender, EventArgs e)
        {
            double val = CalculatorsManager.GetValueInDefaultUnit(defaultTextBox1.Text, this.step, this.results, this.ValueInput.Id, this.parentCalculator);
            CalculatorsManager.SaveStepResult(this.ValueInput.Id, val.ToString(), this.step, this.results);

            double newValue = -1;

            if (double.TryParse(CalculatorsManager.GetStepValue(this.valueInput.Id, this.step, this.results), out newValue))
            {
                foreach (KryptonContextMenuItems item in kryptonContextMenu1.Items)
                {
                    foreach (KryptonContextMenuItem subitem in item.Items)
                    {
                        UnitValue unitValue = (UnitValue)subitem.Tag;
                        double calcVal = newValue;
                        if (!unitValue.IsDefault)
                        {
                            string ratio = unitValue.Ratio.Replace("[]", newValue.ToString());
                            calcVal = RPNManager.calcRPN(ratio);
                        }

                        subitem.ExtraText = string.Format("{0} {1}", calcVal, unitValue.Title);

                    }
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DefaultHtmlLabel kryptonLabel10;
        private DefaultHtmlLabel kryptonLabel1;
        private KryptonPanel kryptonPanel1;
        private KryptonContextMenu kryptonContextMenu1;
        private DefaultTextBox defaultTextBox1;
        private KryptonDropButton kryptonDropButton1;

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
            this.kryptonLabel10 = new DefaultHtmlLabel();
            this.kryptonLabel1 = new DefaultHtmlLabel();
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonDropButton1 = new KryptonDropButton();
            this.kryptonContextMenu1 = new KryptonContextMenu();
            this.defaultTextBox1 = new DefaultTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Dock = DockStyle.Top;
            this.kryptonLabel10.Location = new System.Drawing.Point(0, 0);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(423, 28);
            this.kryptonLabel10.StateCommon.Padding = new Padding(10, 5, 5, 5);
            this.kryptonLabel10.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel10.TabIndex = 19;
            this.kryptonLabel10.Values.Text = "kliknij przycisk dalej aby przejść do kalkulatora";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Dock = DockStyle.Top;
            this.kryptonLabel1.LabelStyle = LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(0, 28);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(423, 28);
            this.kryptonLabel1.StateCommon.Padding = new Padding(10, 5, 5, 5);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel1.TabIndex = 20;
            this.kryptonLabel1.Values.Text = "kliknij przycisk dalej aby przejść do kalkulatora";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.defaultTextBox1);
            this.kryptonPanel1.Controls.Add(this.kryptonDropButton1);
            this.kryptonPanel1.Location = new System.Drawing.Point(6, 62);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(414, 24);
            this.kryptonPanel1.TabIndex = 23;
            // 
            // kryptonDropButton1
            // 
            this.kryptonDropButton1.AutoSize = true;
            this.kryptonDropButton1.ButtonStyle = ButtonStyle.ButtonSpec;
            this.kryptonDropButton1.Dock = DockStyle.Right;
            this.kryptonDropButton1.KryptonContextMenu = this.kryptonContextMenu1;
            this.kryptonDropButton1.Location = new System.Drawing.Point(360, 0);
            this.kryptonDropButton1.Name = "kryptonDropButton1";
            this.kryptonDropButton1.Size = new System.Drawing.Size(54, 24);
            this.kryptonDropButton1.Splitter = false;
            this.kryptonDropButton1.StateCommon.Back.Draw = InheritBool.False;
            this.kryptonDropButton1.StateCommon.Border.Draw = InheritBool.False;
            this.kryptonDropButton1.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.kryptonDropButton1.StateCommon.Content.Padding = new Padding(10, 1, 10, 1);
            this.kryptonDropButton1.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(64, 64, 64);
            this.kryptonDropButton1.StateNormal.Back.Draw = InheritBool.False;
            this.kryptonDropButton1.StateNormal.Border.Draw = InheritBool.False;
            this.kryptonDropButton1.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
            this.kryptonDropButton1.StatePressed.Back.Draw = InheritBool.False;
            this.kryptonDropButton1.StatePressed.Border.Draw = InheritBool.False;
            this.kryptonDropButton1.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            this.kryptonDropButton1.StateTracking.Back.Draw = InheritBool.False;
            this.kryptonDropButton1.StateTracking.Border.Draw = InheritBool.False;
            this.kryptonDropButton1.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.kryptonDropButton1.TabIndex = 24;
            this.kryptonDropButton1.Values.Text = "kg";
            // 
            // kryptonContextMenu1
            // 
            this.kryptonContextMenu1.PaletteMode = PaletteMode.ProfessionalSystem;
            this.kryptonContextMenu1.StateCommon.Separator.Back.Draw = InheritBool.False;
            this.kryptonContextMenu1.StateCommon.Separator.Border.Draw = InheritBool.False;
            this.kryptonContextMenu1.StateCommon.Separator.Border.DrawBorders = PaletteDrawBorders.All;
            // 
            // defaultTextBox1
            // 
            this.defaultTextBox1.AlwaysActive = false;
            this.defaultTextBox1.ControlCode = null;
            this.defaultTextBox1.Dock = DockStyle.Fill;
            this.defaultTextBox1.IsRequired = false;
            this.defaultTextBox1.Location = new System.Drawing.Point(0, 0);
            this.defaultTextBox1.Name = "defaultTextBox1";
            this.defaultTextBox1.Size = new System.Drawing.Size(360, 22);
            this.defaultTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox1.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox1.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultTextBox1.StateCommon.Border.Width = 1;
            this.defaultTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox1.TabIndex = 25;
            this.defaultTextBox1.ToolTip = "";
            this.defaultTextBox1.TextChanged += new EventHandler(this.defaultTextBox1_TextChanged);
            // 
            // ValueInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.kryptonLabel10);
            this.Name = "ValueInputControl";
            this.Size = new System.Drawing.Size(423, 89);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
