using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

namespace NfzSwiad_Common.Controls
{
    partial class FillBarthelDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        ///  Metoda wymagana do obsługi projektanta — nie należy modyfikować
        ///  jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.a13RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a12RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a11RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.a24RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a23RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a22RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a21RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.a32RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a31RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel4 = new renneMex.Controls.Controls.DefaultPanel();
            this.a43RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a42RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a41RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel5 = new renneMex.Controls.Controls.DefaultPanel();
            this.a52RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a51RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel6 = new renneMex.Controls.Controls.DefaultPanel();
            this.a64RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a63RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a62RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a61RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel7 = new renneMex.Controls.Controls.DefaultPanel();
            this.a73RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a72RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a71RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel8 = new renneMex.Controls.Controls.DefaultPanel();
            this.a83RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a82RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a81RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel9 = new renneMex.Controls.Controls.DefaultPanel();
            this.a93RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a92RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a91RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel10 = new renneMex.Controls.Controls.DefaultPanel();
            this.a103RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a102RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a101RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
            this.defaultPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).BeginInit();
            this.defaultPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).BeginInit();
            this.defaultPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).BeginInit();
            this.defaultPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).BeginInit();
            this.defaultPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel9)).BeginInit();
            this.defaultPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel10)).BeginInit();
            this.defaultPanel10.SuspendLayout();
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
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.AutoScroll = true;
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel10);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel9);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel8);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel7);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel6);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel5);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Panel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(757, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(757, 520);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.a13RadioButton);
            this.defaultPanel1.Controls.Add(this.a12RadioButton);
            this.defaultPanel1.Controls.Add(this.a11RadioButton);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(740, 119);
            this.defaultPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // a13RadioButton
            // 
            this.a13RadioButton.Location = new System.Drawing.Point(71, 98);
            this.a13RadioButton.Name = "a13RadioButton";
            this.a13RadioButton.Size = new System.Drawing.Size(153, 20);
            this.a13RadioButton.TabIndex = 4;
            this.a13RadioButton.Tag = "13";
            this.a13RadioButton.Values.Text = "samodzielny, niezależny";
            this.a13RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a12RadioButton
            // 
            this.a12RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a12RadioButton.Name = "a12RadioButton";
            this.a12RadioButton.Size = new System.Drawing.Size(522, 20);
            this.a12RadioButton.TabIndex = 3;
            this.a12RadioButton.Tag = "12";
            this.a12RadioButton.Values.Text = "potrzebuje pomocy w krojeniu, smarowaniu masłem itp., lub wymaga zmodyfikowanej diety";
            this.a12RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a11RadioButton
            // 
            this.a11RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a11RadioButton.Name = "a11RadioButton";
            this.a11RadioButton.Size = new System.Drawing.Size(207, 20);
            this.a11RadioButton.TabIndex = 2;
            this.a11RadioButton.Tag = "11";
            this.a11RadioButton.Values.Text = "nie jest w stanie samodzielnie jeść";
            this.a11RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel2.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel2.TabIndex = 1;
            this.defaultLabel2.Values.Text = "1.";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel1.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(137, 26);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Spożywanie posiłków";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.a24RadioButton);
            this.defaultPanel2.Controls.Add(this.a23RadioButton);
            this.defaultPanel2.Controls.Add(this.a22RadioButton);
            this.defaultPanel2.Controls.Add(this.a21RadioButton);
            this.defaultPanel2.Controls.Add(this.defaultLabel3);
            this.defaultPanel2.Controls.Add(this.defaultLabel4);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 119);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(740, 147);
            this.defaultPanel2.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 1;
            // 
            // a24RadioButton
            // 
            this.a24RadioButton.Location = new System.Drawing.Point(71, 124);
            this.a24RadioButton.Name = "a24RadioButton";
            this.a24RadioButton.Size = new System.Drawing.Size(90, 20);
            this.a24RadioButton.TabIndex = 5;
            this.a24RadioButton.Tag = "24";
            this.a24RadioButton.Values.Text = "samodzielny";
            this.a24RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a23RadioButton
            // 
            this.a23RadioButton.Location = new System.Drawing.Point(71, 98);
            this.a23RadioButton.Name = "a23RadioButton";
            this.a23RadioButton.Size = new System.Drawing.Size(227, 20);
            this.a23RadioButton.TabIndex = 4;
            this.a23RadioButton.Tag = "23";
            this.a23RadioButton.Values.Text = "mniejsza pomoc (słowna lub fizyczna)";
            this.a23RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a22RadioButton
            // 
            this.a22RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a22RadioButton.Name = "a22RadioButton";
            this.a22RadioButton.Size = new System.Drawing.Size(346, 20);
            this.a22RadioButton.TabIndex = 3;
            this.a22RadioButton.Tag = "22";
            this.a22RadioButton.Values.Text = "większa pomoc (fizyczna, jedna, dwie osoby), może siedzieć";
            this.a22RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a21RadioButton
            // 
            this.a21RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a21RadioButton.Name = "a21RadioButton";
            this.a21RadioButton.Size = new System.Drawing.Size(331, 20);
            this.a21RadioButton.TabIndex = 2;
            this.a21RadioButton.Tag = "21";
            this.a21RadioButton.Values.Text = "nie jest w stanie, nie zachowuje równowagi przy siadaniu";
            this.a21RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel3.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel3.TabIndex = 1;
            this.defaultLabel3.Values.Text = "2.";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel4.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(381, 26);
            this.defaultLabel4.TabIndex = 0;
            this.defaultLabel4.Values.Text = "Przemieszczanie się (z łóżka na krzesło i z powrotem / siadanie)";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.a32RadioButton);
            this.defaultPanel3.Controls.Add(this.a31RadioButton);
            this.defaultPanel3.Controls.Add(this.defaultLabel5);
            this.defaultPanel3.Controls.Add(this.defaultLabel6);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 266);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(740, 95);
            this.defaultPanel3.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel3.TabIndex = 2;
            // 
            // a32RadioButton
            // 
            this.a32RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a32RadioButton.Name = "a32RadioButton";
            this.a32RadioButton.Size = new System.Drawing.Size(541, 20);
            this.a32RadioButton.TabIndex = 3;
            this.a32RadioButton.Tag = "32";
            this.a32RadioButton.Values.Text = " niezależny przy myciu twarzy, czesaniu się, myciu zębów, goleniu  (z zapewnionymi" +
    " pomocami) \t\r\n";
            this.a32RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a31RadioButton
            // 
            this.a31RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a31RadioButton.Name = "a31RadioButton";
            this.a31RadioButton.Size = new System.Drawing.Size(349, 20);
            this.a31RadioButton.TabIndex = 2;
            this.a31RadioButton.Tag = "31";
            this.a31RadioButton.Values.Text = "potrzebuje pomocy przy wykonywaniu czynności osobistych";
            this.a31RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel5.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel5.TabIndex = 1;
            this.defaultLabel5.Values.Text = "3.";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel6.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(181, 26);
            this.defaultLabel6.TabIndex = 0;
            this.defaultLabel6.Values.Text = "Utrzymanie higieny osobistej";
            // 
            // defaultPanel4
            // 
            this.defaultPanel4.Controls.Add(this.a43RadioButton);
            this.defaultPanel4.Controls.Add(this.a42RadioButton);
            this.defaultPanel4.Controls.Add(this.a41RadioButton);
            this.defaultPanel4.Controls.Add(this.defaultLabel7);
            this.defaultPanel4.Controls.Add(this.defaultLabel8);
            this.defaultPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel4.Location = new System.Drawing.Point(0, 361);
            this.defaultPanel4.Name = "defaultPanel4";
            this.defaultPanel4.Size = new System.Drawing.Size(740, 119);
            this.defaultPanel4.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel4.TabIndex = 3;
            // 
            // a43RadioButton
            // 
            this.a43RadioButton.Location = new System.Drawing.Point(71, 98);
            this.a43RadioButton.Name = "a43RadioButton";
            this.a43RadioButton.Size = new System.Drawing.Size(469, 20);
            this.a43RadioButton.TabIndex = 4;
            this.a43RadioButton.Tag = "43";
            this.a43RadioButton.Values.Text = " niezależny (zdejmowanie, zakładanie, ubieranie się, utrzymanie  higieny osobisto" +
    "ej) \t\r\n";
            this.a43RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a42RadioButton
            // 
            this.a42RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a42RadioButton.Name = "a42RadioButton";
            this.a42RadioButton.Size = new System.Drawing.Size(187, 20);
            this.a42RadioButton.TabIndex = 3;
            this.a42RadioButton.Tag = "42";
            this.a42RadioButton.Values.Text = "częściowo potrzebuje pomocy";
            this.a42RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a41RadioButton
            // 
            this.a41RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a41RadioButton.Name = "a41RadioButton";
            this.a41RadioButton.Size = new System.Drawing.Size(62, 20);
            this.a41RadioButton.TabIndex = 2;
            this.a41RadioButton.Tag = "41";
            this.a41RadioButton.Values.Text = "zależny";
            this.a41RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel7.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel7.TabIndex = 1;
            this.defaultLabel7.Values.Text = "4.";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel8.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(166, 26);
            this.defaultLabel8.TabIndex = 0;
            this.defaultLabel8.Values.Text = "Korzystanie z toalety (WC)";
            // 
            // defaultPanel5
            // 
            this.defaultPanel5.Controls.Add(this.a52RadioButton);
            this.defaultPanel5.Controls.Add(this.a51RadioButton);
            this.defaultPanel5.Controls.Add(this.defaultLabel9);
            this.defaultPanel5.Controls.Add(this.defaultLabel10);
            this.defaultPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel5.Location = new System.Drawing.Point(0, 480);
            this.defaultPanel5.Name = "defaultPanel5";
            this.defaultPanel5.Size = new System.Drawing.Size(740, 95);
            this.defaultPanel5.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel5.TabIndex = 4;
            // 
            // a52RadioButton
            // 
            this.a52RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a52RadioButton.Name = "a52RadioButton";
            this.a52RadioButton.Size = new System.Drawing.Size(79, 20);
            this.a52RadioButton.TabIndex = 3;
            this.a52RadioButton.Tag = "52";
            this.a52RadioButton.Values.Text = "niezależny";
            this.a52RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a51RadioButton
            // 
            this.a51RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a51RadioButton.Name = "a51RadioButton";
            this.a51RadioButton.Size = new System.Drawing.Size(62, 20);
            this.a51RadioButton.TabIndex = 2;
            this.a51RadioButton.Tag = "51";
            this.a51RadioButton.Values.Text = "zależny";
            this.a51RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel9.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel9.TabIndex = 1;
            this.defaultLabel9.Values.Text = "5.";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel10.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(161, 26);
            this.defaultLabel10.TabIndex = 0;
            this.defaultLabel10.Values.Text = "Mycie, kąpiel całego ciała";
            // 
            // defaultPanel6
            // 
            this.defaultPanel6.Controls.Add(this.a64RadioButton);
            this.defaultPanel6.Controls.Add(this.a63RadioButton);
            this.defaultPanel6.Controls.Add(this.a62RadioButton);
            this.defaultPanel6.Controls.Add(this.a61RadioButton);
            this.defaultPanel6.Controls.Add(this.defaultLabel11);
            this.defaultPanel6.Controls.Add(this.defaultLabel12);
            this.defaultPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel6.Location = new System.Drawing.Point(0, 575);
            this.defaultPanel6.Name = "defaultPanel6";
            this.defaultPanel6.Size = new System.Drawing.Size(740, 153);
            this.defaultPanel6.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel6.TabIndex = 5;
            // 
            // a64RadioButton
            // 
            this.a64RadioButton.Location = new System.Drawing.Point(71, 124);
            this.a64RadioButton.Name = "a64RadioButton";
            this.a64RadioButton.Size = new System.Drawing.Size(425, 20);
            this.a64RadioButton.TabIndex = 5;
            this.a64RadioButton.Tag = "64";
            this.a64RadioButton.Values.Text = "niezależny (ale może potrzebować pomocy np. laski), na odległości > 50m";
            this.a64RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a63RadioButton
            // 
            this.a63RadioButton.Location = new System.Drawing.Point(71, 98);
            this.a63RadioButton.Name = "a63RadioButton";
            this.a63RadioButton.Size = new System.Drawing.Size(308, 20);
            this.a63RadioButton.TabIndex = 4;
            this.a63RadioButton.Tag = "63";
            this.a63RadioButton.Values.Text = "spacery z pomocą jednej osoby, na odległość > 50m";
            this.a63RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a62RadioButton
            // 
            this.a62RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a62RadioButton.Name = "a62RadioButton";
            this.a62RadioButton.Size = new System.Drawing.Size(219, 20);
            this.a62RadioButton.TabIndex = 3;
            this.a62RadioButton.Tag = "62";
            this.a62RadioButton.Values.Text = "niezależny poruszający się na wózku";
            this.a62RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a61RadioButton
            // 
            this.a61RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a61RadioButton.Name = "a61RadioButton";
            this.a61RadioButton.Size = new System.Drawing.Size(306, 20);
            this.a61RadioButton.TabIndex = 2;
            this.a61RadioButton.Tag = "61";
            this.a61RadioButton.Values.Text = "nie porusza się lub może pokonać odległość < 50 m";
            this.a61RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel11.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel11.TabIndex = 1;
            this.defaultLabel11.Values.Text = "6.";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel12.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(267, 26);
            this.defaultLabel12.TabIndex = 0;
            this.defaultLabel12.Values.Text = "Poruszanie się (po powierzchniach płaskich)";
            // 
            // defaultPanel7
            // 
            this.defaultPanel7.Controls.Add(this.a73RadioButton);
            this.defaultPanel7.Controls.Add(this.a72RadioButton);
            this.defaultPanel7.Controls.Add(this.a71RadioButton);
            this.defaultPanel7.Controls.Add(this.defaultLabel13);
            this.defaultPanel7.Controls.Add(this.defaultLabel14);
            this.defaultPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel7.Location = new System.Drawing.Point(0, 728);
            this.defaultPanel7.Name = "defaultPanel7";
            this.defaultPanel7.Size = new System.Drawing.Size(740, 119);
            this.defaultPanel7.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel7.TabIndex = 6;
            // 
            // a73RadioButton
            // 
            this.a73RadioButton.Location = new System.Drawing.Point(71, 98);
            this.a73RadioButton.Name = "a73RadioButton";
            this.a73RadioButton.Size = new System.Drawing.Size(90, 20);
            this.a73RadioButton.TabIndex = 4;
            this.a73RadioButton.Tag = "73";
            this.a73RadioButton.Values.Text = "samodzielny";
            this.a73RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a72RadioButton
            // 
            this.a72RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a72RadioButton.Name = "a72RadioButton";
            this.a72RadioButton.Size = new System.Drawing.Size(267, 20);
            this.a72RadioButton.TabIndex = 3;
            this.a72RadioButton.Tag = "72";
            this.a72RadioButton.Values.Text = "potrzebuje pomocy ( fizycznej, przenoszenia)";
            this.a72RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a71RadioButton
            // 
            this.a71RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a71RadioButton.Name = "a71RadioButton";
            this.a71RadioButton.Size = new System.Drawing.Size(132, 20);
            this.a71RadioButton.TabIndex = 2;
            this.a71RadioButton.Tag = "71";
            this.a71RadioButton.Values.Text = "nie jest samodzielny";
            this.a71RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel13.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel13.TabIndex = 1;
            this.defaultLabel13.Values.Text = "7.";
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel14.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(234, 26);
            this.defaultLabel14.TabIndex = 0;
            this.defaultLabel14.Values.Text = "Wchodzenie i schodzenie po schodach";
            // 
            // defaultPanel8
            // 
            this.defaultPanel8.Controls.Add(this.a83RadioButton);
            this.defaultPanel8.Controls.Add(this.a82RadioButton);
            this.defaultPanel8.Controls.Add(this.a81RadioButton);
            this.defaultPanel8.Controls.Add(this.defaultLabel15);
            this.defaultPanel8.Controls.Add(this.defaultLabel16);
            this.defaultPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel8.Location = new System.Drawing.Point(0, 847);
            this.defaultPanel8.Name = "defaultPanel8";
            this.defaultPanel8.Size = new System.Drawing.Size(740, 119);
            this.defaultPanel8.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel8.TabIndex = 7;
            // 
            // a83RadioButton
            // 
            this.a83RadioButton.Location = new System.Drawing.Point(71, 98);
            this.a83RadioButton.Name = "a83RadioButton";
            this.a83RadioButton.Size = new System.Drawing.Size(342, 20);
            this.a83RadioButton.TabIndex = 4;
            this.a83RadioButton.Tag = "83";
            this.a83RadioButton.Values.Text = "niezależny (w zapinaniu guzików, zamka, sznurowadeł, itp.)";
            this.a83RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a82RadioButton
            // 
            this.a82RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a82RadioButton.Name = "a82RadioButton";
            this.a82RadioButton.Size = new System.Drawing.Size(393, 20);
            this.a82RadioButton.TabIndex = 3;
            this.a82RadioButton.Tag = "82";
            this.a82RadioButton.Values.Text = "potrzebuje pomocy, ale część czynności może wykonać bez pomocy";
            this.a82RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a81RadioButton
            // 
            this.a81RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a81RadioButton.Name = "a81RadioButton";
            this.a81RadioButton.Size = new System.Drawing.Size(62, 20);
            this.a81RadioButton.TabIndex = 2;
            this.a81RadioButton.Tag = "81";
            this.a81RadioButton.Values.Text = "zależny";
            this.a81RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.ControlCode = null;
            this.defaultLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel15.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel15.TabIndex = 1;
            this.defaultLabel15.Values.Text = "8.";
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel16.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(167, 26);
            this.defaultLabel16.TabIndex = 0;
            this.defaultLabel16.Values.Text = "Ubieranie i rozbieranie się.";
            // 
            // defaultPanel9
            // 
            this.defaultPanel9.Controls.Add(this.a93RadioButton);
            this.defaultPanel9.Controls.Add(this.a92RadioButton);
            this.defaultPanel9.Controls.Add(this.a91RadioButton);
            this.defaultPanel9.Controls.Add(this.defaultLabel17);
            this.defaultPanel9.Controls.Add(this.defaultLabel18);
            this.defaultPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel9.Location = new System.Drawing.Point(0, 966);
            this.defaultPanel9.Name = "defaultPanel9";
            this.defaultPanel9.Size = new System.Drawing.Size(740, 119);
            this.defaultPanel9.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel9.TabIndex = 8;
            // 
            // a93RadioButton
            // 
            this.a93RadioButton.Location = new System.Drawing.Point(71, 98);
            this.a93RadioButton.Name = "a93RadioButton";
            this.a93RadioButton.Size = new System.Drawing.Size(179, 20);
            this.a93RadioButton.TabIndex = 4;
            this.a93RadioButton.Tag = "93";
            this.a93RadioButton.Values.Text = "kontroluje oddawanie stolca.";
            this.a93RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a92RadioButton
            // 
            this.a92RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a92RadioButton.Name = "a92RadioButton";
            this.a92RadioButton.Size = new System.Drawing.Size(327, 20);
            this.a92RadioButton.TabIndex = 3;
            this.a92RadioButton.Tag = "92";
            this.a92RadioButton.Values.Text = "przypadkowe zdarzenia bezwiednego oddawania stolca,";
            this.a92RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a91RadioButton
            // 
            this.a91RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a91RadioButton.Name = "a91RadioButton";
            this.a91RadioButton.Size = new System.Drawing.Size(435, 20);
            this.a91RadioButton.TabIndex = 2;
            this.a91RadioButton.Tag = "91";
            this.a91RadioButton.Values.Text = "nie panuje nad oddawaniem stolca (lub konieczne jest wykonanie lewatywy)";
            this.a91RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.ControlCode = null;
            this.defaultLabel17.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel17.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(23, 26);
            this.defaultLabel17.TabIndex = 1;
            this.defaultLabel17.Values.Text = "9.";
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel18.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(249, 26);
            this.defaultLabel18.TabIndex = 0;
            this.defaultLabel18.Values.Text = "Kontrolowanie stolca / zwieracza odbytu";
            // 
            // defaultPanel10
            // 
            this.defaultPanel10.Controls.Add(this.a103RadioButton);
            this.defaultPanel10.Controls.Add(this.a102RadioButton);
            this.defaultPanel10.Controls.Add(this.a101RadioButton);
            this.defaultPanel10.Controls.Add(this.defaultLabel19);
            this.defaultPanel10.Controls.Add(this.defaultLabel20);
            this.defaultPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel10.Location = new System.Drawing.Point(0, 1085);
            this.defaultPanel10.Name = "defaultPanel10";
            this.defaultPanel10.Size = new System.Drawing.Size(740, 119);
            this.defaultPanel10.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel10.TabIndex = 9;
            // 
            // a103RadioButton
            // 
            this.a103RadioButton.Location = new System.Drawing.Point(71, 98);
            this.a103RadioButton.Name = "a103RadioButton";
            this.a103RadioButton.Size = new System.Drawing.Size(183, 20);
            this.a103RadioButton.TabIndex = 4;
            this.a103RadioButton.Tag = "03";
            this.a103RadioButton.Values.Text = "kontroluje oddawanie moczu.";
            this.a103RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a102RadioButton
            // 
            this.a102RadioButton.Location = new System.Drawing.Point(71, 72);
            this.a102RadioButton.Name = "a102RadioButton";
            this.a102RadioButton.Size = new System.Drawing.Size(332, 20);
            this.a102RadioButton.TabIndex = 3;
            this.a102RadioButton.Tag = "02";
            this.a102RadioButton.Values.Text = "przypadkowe zdarzenia bezwiednego oddawania moczu,";
            this.a102RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // a101RadioButton
            // 
            this.a101RadioButton.Location = new System.Drawing.Point(71, 46);
            this.a101RadioButton.Name = "a101RadioButton";
            this.a101RadioButton.Size = new System.Drawing.Size(521, 20);
            this.a101RadioButton.TabIndex = 2;
            this.a101RadioButton.Tag = "01";
            this.a101RadioButton.Values.Text = " nie panuje nad oddawaniem moczu lub ma założony cewnik i przez to jest niesamodz" +
    "ielny) \t\r\n";
            this.a101RadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel19.Location = new System.Drawing.Point(2, 14);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(30, 26);
            this.defaultLabel19.TabIndex = 1;
            this.defaultLabel19.Values.Text = "10.";
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel20.Location = new System.Drawing.Point(27, 14);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(337, 26);
            this.defaultLabel20.TabIndex = 0;
            this.defaultLabel20.Values.Text = "Kontrolowanie moczu / zwieracza pęcherza moczowego";
            // 
            // FillBarthelDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 520);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FillBarthelDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
            this.defaultPanel4.ResumeLayout(false);
            this.defaultPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).EndInit();
            this.defaultPanel5.ResumeLayout(false);
            this.defaultPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).EndInit();
            this.defaultPanel6.ResumeLayout(false);
            this.defaultPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).EndInit();
            this.defaultPanel7.ResumeLayout(false);
            this.defaultPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).EndInit();
            this.defaultPanel8.ResumeLayout(false);
            this.defaultPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel9)).EndInit();
            this.defaultPanel9.ResumeLayout(false);
            this.defaultPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel10)).EndInit();
            this.defaultPanel10.ResumeLayout(false);
            this.defaultPanel10.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DefaultPanel defaultPanel1;
        private DefaultRadioButton a13RadioButton;
        private DefaultRadioButton a12RadioButton;
        private DefaultRadioButton a11RadioButton;
        private DefaultLabel defaultLabel2;
        private DefaultLabel defaultLabel1;
        private DefaultPanel defaultPanel10;
        private DefaultRadioButton a103RadioButton;
        private DefaultRadioButton a102RadioButton;
        private DefaultRadioButton a101RadioButton;
        private DefaultLabel defaultLabel19;
        private DefaultLabel defaultLabel20;
        private DefaultPanel defaultPanel9;
        private DefaultRadioButton a93RadioButton;
        private DefaultRadioButton a92RadioButton;
        private DefaultRadioButton a91RadioButton;
        private DefaultLabel defaultLabel17;
        private DefaultLabel defaultLabel18;
        private DefaultPanel defaultPanel8;
        private DefaultRadioButton a83RadioButton;
        private DefaultRadioButton a82RadioButton;
        private DefaultRadioButton a81RadioButton;
        private DefaultLabel defaultLabel15;
        private DefaultLabel defaultLabel16;
        private DefaultPanel defaultPanel7;
        private DefaultRadioButton a73RadioButton;
        private DefaultRadioButton a72RadioButton;
        private DefaultRadioButton a71RadioButton;
        private DefaultLabel defaultLabel13;
        private DefaultLabel defaultLabel14;
        private DefaultPanel defaultPanel6;
        private DefaultRadioButton a64RadioButton;
        private DefaultRadioButton a63RadioButton;
        private DefaultRadioButton a62RadioButton;
        private DefaultRadioButton a61RadioButton;
        private DefaultLabel defaultLabel11;
        private DefaultLabel defaultLabel12;
        private DefaultPanel defaultPanel5;
        private DefaultRadioButton a52RadioButton;
        private DefaultRadioButton a51RadioButton;
        private DefaultLabel defaultLabel9;
        private DefaultLabel defaultLabel10;
        private DefaultPanel defaultPanel4;
        private DefaultRadioButton a43RadioButton;
        private DefaultRadioButton a42RadioButton;
        private DefaultRadioButton a41RadioButton;
        private DefaultLabel defaultLabel7;
        private DefaultLabel defaultLabel8;
        private DefaultPanel defaultPanel3;
        private DefaultRadioButton a32RadioButton;
        private DefaultRadioButton a31RadioButton;
        private DefaultLabel defaultLabel5;
        private DefaultLabel defaultLabel6;
        private DefaultPanel defaultPanel2;
        private DefaultRadioButton a24RadioButton;
        private DefaultRadioButton a23RadioButton;
        private DefaultRadioButton a22RadioButton;
        private DefaultRadioButton a21RadioButton;
        private DefaultLabel defaultLabel3;
        private DefaultLabel defaultLabel4;
    }
}
