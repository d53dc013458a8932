namespace GabinetModule.UI.Controls.Structure {
  partial class OtherStructurePreview {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
      this.staffWorkNumberWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.insTypeWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.insNameWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
      this.staffPeselWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
      this.staffCodeWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
      this.staffTypeWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
      this.staffNameWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
      this.cellCode8WrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
      this.cellCode7WrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
      this.cellNameWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
      this.insResCodeWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
      this.insRegonWrapLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
      this.kryptonPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
      this.kryptonGroupBox1.Panel.SuspendLayout();
      this.kryptonGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // kryptonPanel1
      // 
      this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
      this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
      this.kryptonPanel1.Name = "kryptonPanel1";
      this.kryptonPanel1.Size = new System.Drawing.Size(556, 223);
      this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
      this.kryptonPanel1.TabIndex = 0;
      // 
      // kryptonGroupBox1
      // 
      this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
      this.kryptonGroupBox1.Name = "kryptonGroupBox1";
      // 
      // kryptonGroupBox1.Panel
      // 
      this.kryptonGroupBox1.Panel.Controls.Add(this.staffWorkNumberWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.insTypeWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.insNameWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel17);
      this.kryptonGroupBox1.Panel.Controls.Add(this.staffPeselWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel16);
      this.kryptonGroupBox1.Panel.Controls.Add(this.staffCodeWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel15);
      this.kryptonGroupBox1.Panel.Controls.Add(this.staffTypeWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel14);
      this.kryptonGroupBox1.Panel.Controls.Add(this.staffNameWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel12);
      this.kryptonGroupBox1.Panel.Controls.Add(this.cellCode8WrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel11);
      this.kryptonGroupBox1.Panel.Controls.Add(this.cellCode7WrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel10);
      this.kryptonGroupBox1.Panel.Controls.Add(this.cellNameWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel9);
      this.kryptonGroupBox1.Panel.Controls.Add(this.insResCodeWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel8);
      this.kryptonGroupBox1.Panel.Controls.Add(this.insRegonWrapLabel);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel7);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel6);
      this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel5);
      this.kryptonGroupBox1.Size = new System.Drawing.Size(556, 223);
      this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
      this.kryptonGroupBox1.TabIndex = 8;
      this.kryptonGroupBox1.Values.Heading = "Dane instytucji oraz osoby zlecającej:";
      // 
      // staffWorkNumberWrapLabel
      // 
      this.staffWorkNumberWrapLabel.ControlCode = null;
      this.staffWorkNumberWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.staffWorkNumberWrapLabel.Location = new System.Drawing.Point(438, 125);
      this.staffWorkNumberWrapLabel.Name = "staffWorkNumberWrapLabel";
      this.staffWorkNumberWrapLabel.Size = new System.Drawing.Size(41, 26);
      this.staffWorkNumberWrapLabel.TabIndex = 56;
      this.staffWorkNumberWrapLabel.Values.Text = "1234";
      this.staffWorkNumberWrapLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.staffWorkNumberWrapLabel_Paint);
      // 
      // insTypeWrapLabel
      // 
      this.insTypeWrapLabel.ControlCode = null;
      this.insTypeWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.insTypeWrapLabel.Location = new System.Drawing.Point(173, 88);
      this.insTypeWrapLabel.Name = "insTypeWrapLabel";
      this.insTypeWrapLabel.Size = new System.Drawing.Size(51, 26);
      this.insTypeWrapLabel.TabIndex = 54;
      this.insTypeWrapLabel.Values.Text = "Szpital";
      // 
      // insNameWrapLabel
      // 
      this.insNameWrapLabel.ControlCode = null;
      this.insNameWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.insNameWrapLabel.Location = new System.Drawing.Point(173, 0);
      this.insNameWrapLabel.MaximumSize = new System.Drawing.Size(370, 0);
      this.insNameWrapLabel.MinimumSize = new System.Drawing.Size(370, 0);
      this.insNameWrapLabel.Name = "insNameWrapLabel";
      this.insNameWrapLabel.Size = new System.Drawing.Size(370, 26);
      this.insNameWrapLabel.TabIndex = 53;
      this.insNameWrapLabel.Values.Text = "Szpital im. Św Gertrudy";
      // 
      // defaultLabel17
      // 
      this.defaultLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.defaultLabel17.ControlCode = null;
      this.defaultLabel17.Location = new System.Drawing.Point(384, 128);
      this.defaultLabel17.Name = "defaultLabel17";
      this.defaultLabel17.Size = new System.Drawing.Size(48, 20);
      this.defaultLabel17.TabIndex = 40;
      this.defaultLabel17.Values.Text = "NPWZ:";
      this.defaultLabel17.Paint += new System.Windows.Forms.PaintEventHandler(this.defaultLabel17_Paint);
      // 
      // staffPeselWrapLabel
      // 
      this.staffPeselWrapLabel.ControlCode = null;
      this.staffPeselWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.staffPeselWrapLabel.Location = new System.Drawing.Point(438, 145);
      this.staffPeselWrapLabel.Name = "staffPeselWrapLabel";
      this.staffPeselWrapLabel.Size = new System.Drawing.Size(69, 26);
      this.staffPeselWrapLabel.TabIndex = 41;
      this.staffPeselWrapLabel.Values.Text = "54354514";
      // 
      // defaultLabel16
      // 
      this.defaultLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.defaultLabel16.ControlCode = null;
      this.defaultLabel16.Location = new System.Drawing.Point(391, 148);
      this.defaultLabel16.Name = "defaultLabel16";
      this.defaultLabel16.Size = new System.Drawing.Size(41, 20);
      this.defaultLabel16.TabIndex = 37;
      this.defaultLabel16.Values.Text = "Pesel: ";
      // 
      // staffCodeWrapLabel
      // 
      this.staffCodeWrapLabel.ControlCode = null;
      this.staffCodeWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.staffCodeWrapLabel.Location = new System.Drawing.Point(173, 165);
      this.staffCodeWrapLabel.MaximumSize = new System.Drawing.Size(370, 0);
      this.staffCodeWrapLabel.Name = "staffCodeWrapLabel";
      this.staffCodeWrapLabel.Size = new System.Drawing.Size(53, 26);
      this.staffCodeWrapLabel.TabIndex = 42;
      this.staffCodeWrapLabel.Values.Text = " Lekarz";
      // 
      // defaultLabel15
      // 
      this.defaultLabel15.ControlCode = null;
      this.defaultLabel15.Location = new System.Drawing.Point(33, 168);
      this.defaultLabel15.Name = "defaultLabel15";
      this.defaultLabel15.Size = new System.Drawing.Size(134, 20);
      this.defaultLabel15.TabIndex = 34;
      this.defaultLabel15.Values.Text = "Kod grupy zawodowej:";
      // 
      // staffTypeWrapLabel
      // 
      this.staffTypeWrapLabel.ControlCode = null;
      this.staffTypeWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.staffTypeWrapLabel.Location = new System.Drawing.Point(173, 145);
      this.staffTypeWrapLabel.Name = "staffTypeWrapLabel";
      this.staffTypeWrapLabel.Size = new System.Drawing.Size(44, 26);
      this.staffTypeWrapLabel.TabIndex = 43;
      this.staffTypeWrapLabel.Values.Text = " 0123";
      // 
      // defaultLabel14
      // 
      this.defaultLabel14.ControlCode = null;
      this.defaultLabel14.Location = new System.Drawing.Point(134, 148);
      this.defaultLabel14.Name = "defaultLabel14";
      this.defaultLabel14.Size = new System.Drawing.Size(33, 20);
      this.defaultLabel14.TabIndex = 31;
      this.defaultLabel14.Values.Text = "Typ:";
      // 
      // staffNameWrapLabel
      // 
      this.staffNameWrapLabel.ControlCode = null;
      this.staffNameWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.staffNameWrapLabel.Location = new System.Drawing.Point(173, 125);
      this.staffNameWrapLabel.Name = "staffNameWrapLabel";
      this.staffNameWrapLabel.Size = new System.Drawing.Size(32, 26);
      this.staffNameWrapLabel.TabIndex = 45;
      this.staffNameWrapLabel.Values.Text = "Jan";
      // 
      // defaultLabel12
      // 
      this.defaultLabel12.ControlCode = null;
      this.defaultLabel12.Location = new System.Drawing.Point(107, 128);
      this.defaultLabel12.Name = "defaultLabel12";
      this.defaultLabel12.Size = new System.Drawing.Size(60, 20);
      this.defaultLabel12.TabIndex = 25;
      this.defaultLabel12.Values.Text = "Personel:";
      // 
      // cellCode8WrapLabel
      // 
      this.cellCode8WrapLabel.ControlCode = null;
      this.cellCode8WrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.cellCode8WrapLabel.Location = new System.Drawing.Point(438, 66);
      this.cellCode8WrapLabel.Name = "cellCode8WrapLabel";
      this.cellCode8WrapLabel.Size = new System.Drawing.Size(44, 26);
      this.cellCode8WrapLabel.TabIndex = 46;
      this.cellCode8WrapLabel.Values.Text = " 2323";
      // 
      // defaultLabel11
      // 
      this.defaultLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.defaultLabel11.ControlCode = null;
      this.defaultLabel11.Location = new System.Drawing.Point(320, 69);
      this.defaultLabel11.Name = "defaultLabel11";
      this.defaultLabel11.Size = new System.Drawing.Size(112, 20);
      this.defaultLabel11.TabIndex = 22;
      this.defaultLabel11.Values.Text = "VIII kod resortowy:";
      // 
      // cellCode7WrapLabel
      // 
      this.cellCode7WrapLabel.ControlCode = null;
      this.cellCode7WrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.cellCode7WrapLabel.Location = new System.Drawing.Point(438, 44);
      this.cellCode7WrapLabel.Name = "cellCode7WrapLabel";
      this.cellCode7WrapLabel.Size = new System.Drawing.Size(41, 26);
      this.cellCode7WrapLabel.TabIndex = 47;
      this.cellCode7WrapLabel.Values.Text = "3213";
      // 
      // defaultLabel10
      // 
      this.defaultLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.defaultLabel10.ControlCode = null;
      this.defaultLabel10.Location = new System.Drawing.Point(323, 47);
      this.defaultLabel10.Name = "defaultLabel10";
      this.defaultLabel10.Size = new System.Drawing.Size(109, 20);
      this.defaultLabel10.TabIndex = 19;
      this.defaultLabel10.Values.Text = "VII kod resortowy:";
      // 
      // cellNameWrapLabel
      // 
      this.cellNameWrapLabel.ControlCode = null;
      this.cellNameWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.cellNameWrapLabel.Location = new System.Drawing.Point(173, 22);
      this.cellNameWrapLabel.MaximumSize = new System.Drawing.Size(370, 0);
      this.cellNameWrapLabel.Name = "cellNameWrapLabel";
      this.cellNameWrapLabel.Size = new System.Drawing.Size(120, 26);
      this.cellNameWrapLabel.TabIndex = 48;
      this.cellNameWrapLabel.Values.Text = "Oddział zamkniety";
      // 
      // defaultLabel9
      // 
      this.defaultLabel9.ControlCode = null;
      this.defaultLabel9.Location = new System.Drawing.Point(69, 25);
      this.defaultLabel9.Name = "defaultLabel9";
      this.defaultLabel9.Size = new System.Drawing.Size(98, 20);
      this.defaultLabel9.TabIndex = 16;
      this.defaultLabel9.Values.Text = "Nazwa komórki:";
      // 
      // insResCodeWrapLabel
      // 
      this.insResCodeWrapLabel.ControlCode = null;
      this.insResCodeWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.insResCodeWrapLabel.Location = new System.Drawing.Point(173, 66);
      this.insResCodeWrapLabel.Name = "insResCodeWrapLabel";
      this.insResCodeWrapLabel.Size = new System.Drawing.Size(80, 26);
      this.insResCodeWrapLabel.TabIndex = 49;
      this.insResCodeWrapLabel.Values.Text = " 321321434";
      // 
      // defaultLabel8
      // 
      this.defaultLabel8.ControlCode = null;
      this.defaultLabel8.Location = new System.Drawing.Point(43, 69);
      this.defaultLabel8.Name = "defaultLabel8";
      this.defaultLabel8.Size = new System.Drawing.Size(124, 20);
      this.defaultLabel8.TabIndex = 13;
      this.defaultLabel8.Values.Text = "Nr księgi rejestrowej:";
      // 
      // insRegonWrapLabel
      // 
      this.insRegonWrapLabel.ControlCode = null;
      this.insRegonWrapLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
      this.insRegonWrapLabel.Location = new System.Drawing.Point(173, 44);
      this.insRegonWrapLabel.Name = "insRegonWrapLabel";
      this.insRegonWrapLabel.Size = new System.Drawing.Size(87, 26);
      this.insRegonWrapLabel.TabIndex = 50;
      this.insRegonWrapLabel.Values.Text = " 3244253453";
      // 
      // defaultLabel7
      // 
      this.defaultLabel7.ControlCode = null;
      this.defaultLabel7.Location = new System.Drawing.Point(118, 47);
      this.defaultLabel7.Name = "defaultLabel7";
      this.defaultLabel7.Size = new System.Drawing.Size(49, 20);
      this.defaultLabel7.TabIndex = 10;
      this.defaultLabel7.Values.Text = "Regon:";
      // 
      // defaultLabel6
      // 
      this.defaultLabel6.ControlCode = null;
      this.defaultLabel6.Location = new System.Drawing.Point(31, 91);
      this.defaultLabel6.Name = "defaultLabel6";
      this.defaultLabel6.Size = new System.Drawing.Size(136, 20);
      this.defaultLabel6.TabIndex = 5;
      this.defaultLabel6.Values.Text = "Typ świadczeniodawcy:";
      // 
      // defaultLabel5
      // 
      this.defaultLabel5.ControlCode = null;
      this.defaultLabel5.Location = new System.Drawing.Point(14, 3);
      this.defaultLabel5.Name = "defaultLabel5";
      this.defaultLabel5.Size = new System.Drawing.Size(153, 20);
      this.defaultLabel5.TabIndex = 1;
      this.defaultLabel5.Values.Text = "Nazwa świadczeniodawcy:";
      // 
      // OtherStructurePreview
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.kryptonPanel1);
      this.Name = "OtherStructurePreview";
      this.Size = new System.Drawing.Size(556, 223);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
      this.kryptonPanel1.ResumeLayout(false);
      this.kryptonGroupBox1.Panel.ResumeLayout(false);
      this.kryptonGroupBox1.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
      this.kryptonGroupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
    private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
    private renneMex.Controls.Controls.DefaultLabel staffPeselWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
    private renneMex.Controls.Controls.DefaultLabel staffCodeWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel15;
    private renneMex.Controls.Controls.DefaultLabel staffTypeWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel14;
    private renneMex.Controls.Controls.DefaultLabel staffNameWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
    private renneMex.Controls.Controls.DefaultLabel cellCode8WrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
    private renneMex.Controls.Controls.DefaultLabel cellCode7WrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
    private renneMex.Controls.Controls.DefaultLabel cellNameWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
    private renneMex.Controls.Controls.DefaultLabel insResCodeWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
    private renneMex.Controls.Controls.DefaultLabel insRegonWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
    private renneMex.Controls.Controls.DefaultLabel insTypeWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel insNameWrapLabel;
    private renneMex.Controls.Controls.DefaultLabel staffWorkNumberWrapLabel;
  }
}
