using System;
namespace NfzSwiad3_0
{
    /// <summary>
    /// Hosts both group boxes docked to the top, with the score caption and resultLabel placed
    /// below them at y = 832.
    /// </summary>
    public class TBForm:System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null; InitializeComponent as shown
        /// never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        /// <summary>
        /// Suffix N marks the NIE button and suffix Y the TAK button of a pair, and each pair sits
        /// inside its own DefaultPanel.
        /// </summary>
        private renneMex.Controls.Controls.DefaultRadioButton radioButton2N;
        private renneMex.Controls.Controls.DefaultRadioButton radioButton2Y;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton radioButton1N;
        private renneMex.Controls.Controls.DefaultRadioButton radioButton1Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel2;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel8;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel8;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2CN;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2CY;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel7;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel6;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel7;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2BN;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2BY;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel5;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton9;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton10;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel5;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        /// <summary>
        /// Range 1 to 50 with a starting value of 1, set in InitializeComponent; calculateTotal
        /// never reads it.
        /// </summary>
        private renneMex.Controls.Controls.DefaultNumericUpDown defaultNumericUpDown1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel6;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2AN;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2AY;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel4;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel3;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel4;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel9;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton3N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton3Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel9;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel23;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton13N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton13Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel23;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel22;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel22;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton12DN;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton12DY;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel21;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel19;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton12CN;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton12CY;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel20;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel20;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton12BN;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton12BY;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel21;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton41;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton42;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel19;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel18;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton12AN;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton12AY;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel18;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel17;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton11N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton11Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel17;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel16;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton10N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton10Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel16;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel15;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton9N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton9Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel15;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel14;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton8N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton8Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel14;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel13;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton7N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton7Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel13;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel12;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel12;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel11;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel11;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel10;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton4N;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton4Y;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel10;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        /// <summary>
        /// Holds the last computed score as text, or BŁĄD after a failed calculation; until a
        /// section II button changes state it keeps its initial text.
        /// </summary>
        private renneMex.Controls.Controls.DefaultLabel resultLabel;

        /// <summary>
        /// Creates controls
        /// </summary>
        public TBForm()
        {
            // Must run before any event can fire, because calculateTotal dereferences the radio
            // button fields that this call creates.
            this.InitializeComponent();
        }

        /// <summary>
        /// Attached to the Paint event of kryptonGroupBox2's inner panel; its empty body leaves
        /// painting unchanged.
        /// </summary>
        private void kryptonGroupBox2_Panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void firstPartRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires for both the button being checked and the one being unchecked, so one click can
        /// recompute twice. The result is the same each time because calculateTotal rereads every
        /// button.
        /// </summary>
        private void secondPartRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.calculateTotal();
        }

        /// <summary>
        /// Public entry point with an empty body: calling it checks nothing and changes no state.
        /// </summary>
        public void validate()
        {
            
        }

        /// <summary>
        /// Recomputes the score from scratch on every call, so it holds no running state and the
        /// order of clicks does not matter. Unanswered and NIE answers add 0.
        /// </summary>
        private void calculateTotal()
        {
            try
            {
                // Starting at 0 means a form with no TAK answers shows "0".
                int sum = 0;
                // One point each for TAK on 2c, 4, 5, 6, 8, 9, 10, 11, 12d and 13, which gives ten
                // questions and at most 10 points.
                sum += defaultRadioButton2CY.Checked ? 1 : 0;
                sum += defaultRadioButton4Y.Checked ? 1 : 0;
                sum += defaultRadioButton5Y.Checked ? 1 : 0;
                sum += defaultRadioButton6Y.Checked ? 1 : 0;
                sum += defaultRadioButton8Y.Checked ? 1 : 0;
                sum += defaultRadioButton9Y.Checked ? 1 : 0;
                sum += defaultRadioButton10Y.Checked ? 1 : 0;
                sum += defaultRadioButton11Y.Checked ? 1 : 0;
                sum += defaultRadioButton12DY.Checked ? 1 : 0;
                sum += defaultRadioButton13Y.Checked ? 1 : 0;

                // Two points each for TAK on 2a, 2b, 3, 7, 12a, 12b and 12c. These seven questions
                // give at most 14 points, so the total ranges from 0 to 24. Example: TAK on 3 (2)
                // and on 9 (1), with everything else NIE, gives 3.
                sum += defaultRadioButton2AY.Checked ? 2 : 0;

                sum += defaultRadioButton2BY.Checked ? 2 : 0;
                sum += defaultRadioButton3Y.Checked ? 2 : 0;
                sum += defaultRadioButton7Y.Checked ? 2 : 0;
               

                sum += defaultRadioButton12AY.Checked ? 2 : 0; 
                sum += defaultRadioButton12BY.Checked ? 2 : 0; 
                sum += defaultRadioButton12CY.Checked ? 2 : 0; 
                // Written only after every term is added, so the label never shows a partial sum.
                resultLabel.Text = sum.ToString();
            }
            catch(Exception ex)
            {
                // Any exception while reading the buttons or writing the label is logged here and
                // is not rethrown to the event source.
                SelteTix.SelteTix.LogError(ex);
                // Shows a fixed marker in place of a number, so a failed run cannot be mistaken
                // for a score.
                resultLabel.Text = "BŁĄD";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps managed components from being touched when the finalizer
            // path calls with false.
            if (disposing && this.components != null)
                this.components.Dispose();
            // Runs in both paths so the base control always releases its own handle and children.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and suspends layout and ISupportInitialize on each container. It
        /// then sets positions, texts and event wiring, and resumes them in the closing block. A
        /// new question row needs its panel, label and handler registered here, and its TAK button
        /// added to calculateTotal, before it affects the score.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.radioButton2N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.radioButton2Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.radioButton1N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.radioButton1Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel2 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultWrapLabel1 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.defaultPanel23 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton13N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton13Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel23 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultWrapLabel22 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel22 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton12DN = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton12DY = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel21 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel19 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton12CN = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton12CY = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel20 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel20 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton12BN = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton12BY = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel21 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton41 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton42 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel19 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel18 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton12AN = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton12AY = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel18 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel17 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton11N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton11Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel17 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel16 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton10N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton10Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel16 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel15 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton9N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton9Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel15 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel14 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton8N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton8Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel14 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel13 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton7N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton7Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel13 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel12 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton6N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel12 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel11 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton5N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton5Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel11 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel10 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton4N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton4Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel10 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel9 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton3N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton3Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel9 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultWrapLabel8 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel8 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2CN = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton2CY = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel7 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultWrapLabel6 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel7 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2BN = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton2BY = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel5 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton9 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton10 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel5 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultNumericUpDown1 = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel6 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2AN = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton2AY = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel4 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton1N = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1Y = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel3 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultWrapLabel4 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.resultLabel = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel23)).BeginInit();
            this.defaultPanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel22)).BeginInit();
            this.defaultPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel19)).BeginInit();
            this.defaultPanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel20)).BeginInit();
            this.defaultPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel21)).BeginInit();
            this.defaultPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel18)).BeginInit();
            this.defaultPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel17)).BeginInit();
            this.defaultPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel16)).BeginInit();
            this.defaultPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel15)).BeginInit();
            this.defaultPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel14)).BeginInit();
            this.defaultPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel13)).BeginInit();
            this.defaultPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel12)).BeginInit();
            this.defaultPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel11)).BeginInit();
            this.defaultPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel10)).BeginInit();
            this.defaultPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel9)).BeginInit();
            this.defaultPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).BeginInit();
            this.defaultPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).BeginInit();
            this.defaultPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).BeginInit();
            this.defaultPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).BeginInit();
            this.defaultPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
            this.defaultPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultPanel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultPanel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultWrapLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultWrapLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(679, 103);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Values.Heading = "I.	KRYTERIA WYKLUCZAJĄCE Z REALIZACJI ŚWIADCZENIA ";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.radioButton2N);
            this.defaultPanel2.Controls.Add(this.radioButton2Y);
            this.defaultPanel2.Location = new System.Drawing.Point(559, 41);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 4;
            // 
            // radioButton2N
            // 
            this.radioButton2N.Location = new System.Drawing.Point(54, 4);
            this.radioButton2N.Name = "radioButton2N";
            this.radioButton2N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton2N.Size = new System.Drawing.Size(41, 20);
            this.radioButton2N.TabIndex = 1;
            this.radioButton2N.Values.Text = "NIE";
            this.radioButton2N.CheckedChanged += new System.EventHandler(this.firstPartRadioButton_CheckedChanged);
            // 
            // radioButton2Y
            // 
            this.radioButton2Y.Location = new System.Drawing.Point(4, 4);
            this.radioButton2Y.Name = "radioButton2Y";
            this.radioButton2Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton2Y.Size = new System.Drawing.Size(44, 20);
            this.radioButton2Y.TabIndex = 0;
            this.radioButton2Y.Values.Text = "TAK";
            this.radioButton2Y.CheckedChanged += new System.EventHandler(this.firstPartRadioButton_CheckedChanged);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.radioButton1N);
            this.defaultPanel1.Controls.Add(this.radioButton1Y);
            this.defaultPanel1.Location = new System.Drawing.Point(559, 11);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 3;
            // 
            // radioButton1N
            // 
            this.radioButton1N.Location = new System.Drawing.Point(54, 4);
            this.radioButton1N.Name = "radioButton1N";
            this.radioButton1N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1N.Size = new System.Drawing.Size(41, 20);
            this.radioButton1N.TabIndex = 1;
            this.radioButton1N.Values.Text = "NIE";
            this.radioButton1N.CheckedChanged += new System.EventHandler(this.firstPartRadioButton_CheckedChanged);
            // 
            // radioButton1Y
            // 
            this.radioButton1Y.Location = new System.Drawing.Point(4, 4);
            this.radioButton1Y.Name = "radioButton1Y";
            this.radioButton1Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1Y.Size = new System.Drawing.Size(44, 20);
            this.radioButton1Y.TabIndex = 0;
            this.radioButton1Y.Values.Text = "TAK";
            // 
            // defaultWrapLabel2
            // 
            this.defaultWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel2.Location = new System.Drawing.Point(20, 41);
            this.defaultWrapLabel2.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel2.Name = "defaultWrapLabel2";
            this.defaultWrapLabel2.Size = new System.Drawing.Size(478, 30);
            this.defaultWrapLabel2.Text = "2. Czy w okresie ostatnich 24 miesięcy pielęgniarka poz wykonywała u Pana/Pani bad" +
                "anie ankietowe świadczeniobiorcy w profilaktyce gruźlicy?	";
            // 
            // defaultWrapLabel1
            // 
            this.defaultWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel1.Location = new System.Drawing.Point(20, 11);
            this.defaultWrapLabel1.Name = "defaultWrapLabel1";
            this.defaultWrapLabel1.Size = new System.Drawing.Size(313, 15);
            this.defaultWrapLabel1.Text = "1. Czy miał/a Pan/Pani w przeszłości rozpoznaną gruźlicę? ";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(0, 103);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel23);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel23);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel22);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel22);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel21);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel19);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel20);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel20);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel21);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel19);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel18);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel18);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel17);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel17);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel16);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel16);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel15);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel15);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel14);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel14);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel13);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel13);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel12);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel12);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel11);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel11);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel10);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel10);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel9);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel9);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel8);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel8);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel7);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel6);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel7);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel5);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel5);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultCheckBox1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultLabel2);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultNumericUpDown1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultLabel1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel6);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel3);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultPanel4);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel3);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultWrapLabel4);
            this.kryptonGroupBox2.Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.kryptonGroupBox2_Panel_Paint);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(679, 723);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kryptonGroupBox2.TabIndex = 1;
            this.kryptonGroupBox2.Values.Heading = "II.	CZĘŚĆ WŁAŚCIWA ANKIETY ";
            // 
            // defaultPanel23
            // 
            this.defaultPanel23.Controls.Add(this.defaultRadioButton13N);
            this.defaultPanel23.Controls.Add(this.defaultRadioButton13Y);
            this.defaultPanel23.Location = new System.Drawing.Point(559, 668);
            this.defaultPanel23.Name = "defaultPanel23";
            this.defaultPanel23.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel23.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel23.TabIndex = 64;
            // 
            // defaultRadioButton13N
            // 
            this.defaultRadioButton13N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton13N.Name = "defaultRadioButton13N";
            this.defaultRadioButton13N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton13N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton13N.TabIndex = 1;
            this.defaultRadioButton13N.Values.Text = "NIE";
            this.defaultRadioButton13N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton13Y
            // 
            this.defaultRadioButton13Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton13Y.Name = "defaultRadioButton13Y";
            this.defaultRadioButton13Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton13Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton13Y.TabIndex = 0;
            this.defaultRadioButton13Y.Values.Text = "TAK";
            this.defaultRadioButton13Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel23
            // 
            this.defaultWrapLabel23.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel23.Location = new System.Drawing.Point(20, 668);
            this.defaultWrapLabel23.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel23.Name = "defaultWrapLabel23";
            this.defaultWrapLabel23.Size = new System.Drawing.Size(487, 15);
            this.defaultWrapLabel23.Text = "13.	Czy przyjmuje Pan/Pani leki osłabiające odporność np.: leki immunosupresyjne, " +
                "sterydy?";
            // 
            // defaultWrapLabel22
            // 
            this.defaultWrapLabel22.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel22.Location = new System.Drawing.Point(40, 638);
            this.defaultWrapLabel22.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel22.Name = "defaultWrapLabel22";
            this.defaultWrapLabel22.Size = new System.Drawing.Size(313, 15);
            this.defaultWrapLabel22.Text = "d) nastąpiła utrata wagi ciała (> 6kg w przeciągu miesiąca)	";
            // 
            // defaultPanel22
            // 
            this.defaultPanel22.Controls.Add(this.defaultRadioButton12DN);
            this.defaultPanel22.Controls.Add(this.defaultRadioButton12DY);
            this.defaultPanel22.Location = new System.Drawing.Point(559, 638);
            this.defaultPanel22.Name = "defaultPanel22";
            this.defaultPanel22.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel22.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel22.TabIndex = 61;
            // 
            // defaultRadioButton12DN
            // 
            this.defaultRadioButton12DN.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton12DN.Name = "defaultRadioButton12DN";
            this.defaultRadioButton12DN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton12DN.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton12DN.TabIndex = 1;
            this.defaultRadioButton12DN.Values.Text = "NIE";
            this.defaultRadioButton12DN.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton12DY
            // 
            this.defaultRadioButton12DY.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton12DY.Name = "defaultRadioButton12DY";
            this.defaultRadioButton12DY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton12DY.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton12DY.TabIndex = 0;
            this.defaultRadioButton12DY.Values.Text = "TAK";
            this.defaultRadioButton12DY.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel21
            // 
            this.defaultWrapLabel21.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel21.Location = new System.Drawing.Point(40, 608);
            this.defaultWrapLabel21.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel21.Name = "defaultWrapLabel21";
            this.defaultWrapLabel21.Size = new System.Drawing.Size(256, 15);
            this.defaultWrapLabel21.Text = "c) nawracające zakażenia układu oddechowego";
            // 
            // defaultPanel19
            // 
            this.defaultPanel19.Controls.Add(this.defaultRadioButton12CN);
            this.defaultPanel19.Controls.Add(this.defaultRadioButton12CY);
            this.defaultPanel19.Location = new System.Drawing.Point(559, 608);
            this.defaultPanel19.Name = "defaultPanel19";
            this.defaultPanel19.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel19.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel19.TabIndex = 58;
            // 
            // defaultRadioButton12CN
            // 
            this.defaultRadioButton12CN.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton12CN.Name = "defaultRadioButton12CN";
            this.defaultRadioButton12CN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton12CN.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton12CN.TabIndex = 1;
            this.defaultRadioButton12CN.Values.Text = "NIE";
            this.defaultRadioButton12CN.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton12CY
            // 
            this.defaultRadioButton12CY.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton12CY.Name = "defaultRadioButton12CY";
            this.defaultRadioButton12CY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton12CY.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton12CY.TabIndex = 0;
            this.defaultRadioButton12CY.Values.Text = "TAK";
            this.defaultRadioButton12CY.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel20
            // 
            this.defaultWrapLabel20.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel20.Location = new System.Drawing.Point(40, 568);
            this.defaultWrapLabel20.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel20.Name = "defaultWrapLabel20";
            this.defaultWrapLabel20.Size = new System.Drawing.Size(448, 30);
            this.defaultWrapLabel20.Text = "b) krwioplucie, duszność, osłabienie, stany podgorączkowe, ból w klatce piersiowej" +
                ", nocne poty, kaszel	";
            // 
            // defaultPanel20
            // 
            this.defaultPanel20.Controls.Add(this.defaultRadioButton12BN);
            this.defaultPanel20.Controls.Add(this.defaultRadioButton12BY);
            this.defaultPanel20.Location = new System.Drawing.Point(559, 568);
            this.defaultPanel20.Name = "defaultPanel20";
            this.defaultPanel20.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel20.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel20.TabIndex = 55;
            // 
            // defaultRadioButton12BN
            // 
            this.defaultRadioButton12BN.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton12BN.Name = "defaultRadioButton12BN";
            this.defaultRadioButton12BN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton12BN.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton12BN.TabIndex = 1;
            this.defaultRadioButton12BN.Values.Text = "NIE";
            this.defaultRadioButton12BN.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton12BY
            // 
            this.defaultRadioButton12BY.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton12BY.Name = "defaultRadioButton12BY";
            this.defaultRadioButton12BY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton12BY.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton12BY.TabIndex = 0;
            this.defaultRadioButton12BY.Values.Text = "TAK";
            this.defaultRadioButton12BY.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultPanel21
            // 
            this.defaultPanel21.Controls.Add(this.defaultRadioButton41);
            this.defaultPanel21.Controls.Add(this.defaultRadioButton42);
            this.defaultPanel21.Location = new System.Drawing.Point(559, 568);
            this.defaultPanel21.Name = "defaultPanel21";
            this.defaultPanel21.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel21.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel21.TabIndex = 54;
            // 
            // defaultRadioButton41
            // 
            this.defaultRadioButton41.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton41.Name = "defaultRadioButton41";
            this.defaultRadioButton41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton41.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton41.TabIndex = 1;
            this.defaultRadioButton41.Values.Text = "NIE";
            // 
            // defaultRadioButton42
            // 
            this.defaultRadioButton42.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton42.Name = "defaultRadioButton42";
            this.defaultRadioButton42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton42.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton42.TabIndex = 0;
            this.defaultRadioButton42.Values.Text = "TAK";
            // 
            // defaultWrapLabel19
            // 
            this.defaultWrapLabel19.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel19.Location = new System.Drawing.Point(40, 538);
            this.defaultWrapLabel19.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel19.Name = "defaultWrapLabel19";
            this.defaultWrapLabel19.Size = new System.Drawing.Size(298, 15);
            this.defaultWrapLabel19.Text = "a) przewlekły kaszel (utrzymujący się ponad 3 tygodnie)";
            // 
            // defaultPanel18
            // 
            this.defaultPanel18.Controls.Add(this.defaultRadioButton12AN);
            this.defaultPanel18.Controls.Add(this.defaultRadioButton12AY);
            this.defaultPanel18.Location = new System.Drawing.Point(559, 538);
            this.defaultPanel18.Name = "defaultPanel18";
            this.defaultPanel18.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel18.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel18.TabIndex = 51;
            // 
            // defaultRadioButton12AN
            // 
            this.defaultRadioButton12AN.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton12AN.Name = "defaultRadioButton12AN";
            this.defaultRadioButton12AN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton12AN.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton12AN.TabIndex = 1;
            this.defaultRadioButton12AN.Values.Text = "NIE";
            this.defaultRadioButton12AN.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton12AY
            // 
            this.defaultRadioButton12AY.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton12AY.Name = "defaultRadioButton12AY";
            this.defaultRadioButton12AY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton12AY.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton12AY.TabIndex = 0;
            this.defaultRadioButton12AY.Values.Text = "TAK";
            this.defaultRadioButton12AY.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel18
            // 
            this.defaultWrapLabel18.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel18.Location = new System.Drawing.Point(20, 508);
            this.defaultWrapLabel18.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel18.Name = "defaultWrapLabel18";
            this.defaultWrapLabel18.Size = new System.Drawing.Size(402, 15);
            this.defaultWrapLabel18.Text = "12. Czy w ostatnim czasie wystąpiły u Pana/Pani następujące dolegliwości?:";
            // 
            // defaultPanel17
            // 
            this.defaultPanel17.Controls.Add(this.defaultRadioButton11N);
            this.defaultPanel17.Controls.Add(this.defaultRadioButton11Y);
            this.defaultPanel17.Location = new System.Drawing.Point(559, 478);
            this.defaultPanel17.Name = "defaultPanel17";
            this.defaultPanel17.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel17.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel17.TabIndex = 45;
            // 
            // defaultRadioButton11N
            // 
            this.defaultRadioButton11N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton11N.Name = "defaultRadioButton11N";
            this.defaultRadioButton11N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton11N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton11N.TabIndex = 1;
            this.defaultRadioButton11N.Values.Text = "NIE";
            this.defaultRadioButton11N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton11Y
            // 
            this.defaultRadioButton11Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton11Y.Name = "defaultRadioButton11Y";
            this.defaultRadioButton11Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton11Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton11Y.TabIndex = 0;
            this.defaultRadioButton11Y.Values.Text = "TAK";
            this.defaultRadioButton11Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel17
            // 
            this.defaultWrapLabel17.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel17.Location = new System.Drawing.Point(20, 478);
            this.defaultWrapLabel17.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel17.Name = "defaultWrapLabel17";
            this.defaultWrapLabel17.Size = new System.Drawing.Size(268, 15);
            this.defaultWrapLabel17.Text = "11. Czy jest Pan/Pani uzależniony od narkotyków?		";
            // 
            // defaultPanel16
            // 
            this.defaultPanel16.Controls.Add(this.defaultRadioButton10N);
            this.defaultPanel16.Controls.Add(this.defaultRadioButton10Y);
            this.defaultPanel16.Location = new System.Drawing.Point(559, 448);
            this.defaultPanel16.Name = "defaultPanel16";
            this.defaultPanel16.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel16.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel16.TabIndex = 42;
            // 
            // defaultRadioButton10N
            // 
            this.defaultRadioButton10N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton10N.Name = "defaultRadioButton10N";
            this.defaultRadioButton10N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton10N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton10N.TabIndex = 1;
            this.defaultRadioButton10N.Values.Text = "NIE";
            this.defaultRadioButton10N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton10Y
            // 
            this.defaultRadioButton10Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton10Y.Name = "defaultRadioButton10Y";
            this.defaultRadioButton10Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton10Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton10Y.TabIndex = 0;
            this.defaultRadioButton10Y.Values.Text = "TAK";
            this.defaultRadioButton10Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel16
            // 
            this.defaultWrapLabel16.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel16.Location = new System.Drawing.Point(20, 448);
            this.defaultWrapLabel16.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel16.Name = "defaultWrapLabel16";
            this.defaultWrapLabel16.Size = new System.Drawing.Size(205, 15);
            this.defaultWrapLabel16.Text = "10. Czy nadużywa Pan/Pani alkoholu?";
            // 
            // defaultPanel15
            // 
            this.defaultPanel15.Controls.Add(this.defaultRadioButton9N);
            this.defaultPanel15.Controls.Add(this.defaultRadioButton9Y);
            this.defaultPanel15.Location = new System.Drawing.Point(559, 418);
            this.defaultPanel15.Name = "defaultPanel15";
            this.defaultPanel15.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel15.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel15.TabIndex = 39;
            // 
            // defaultRadioButton9N
            // 
            this.defaultRadioButton9N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton9N.Name = "defaultRadioButton9N";
            this.defaultRadioButton9N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton9N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton9N.TabIndex = 1;
            this.defaultRadioButton9N.Values.Text = "NIE";
            this.defaultRadioButton9N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton9Y
            // 
            this.defaultRadioButton9Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton9Y.Name = "defaultRadioButton9Y";
            this.defaultRadioButton9Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton9Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton9Y.TabIndex = 0;
            this.defaultRadioButton9Y.Values.Text = "TAK";
            this.defaultRadioButton9Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel15
            // 
            this.defaultWrapLabel15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel15.Location = new System.Drawing.Point(20, 418);
            this.defaultWrapLabel15.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel15.Name = "defaultWrapLabel15";
            this.defaultWrapLabel15.Size = new System.Drawing.Size(170, 15);
            this.defaultWrapLabel15.Text = "9. Czy pali Pan/Pani papierosy?";
            // 
            // defaultPanel14
            // 
            this.defaultPanel14.Controls.Add(this.defaultRadioButton8N);
            this.defaultPanel14.Controls.Add(this.defaultRadioButton8Y);
            this.defaultPanel14.Location = new System.Drawing.Point(559, 388);
            this.defaultPanel14.Name = "defaultPanel14";
            this.defaultPanel14.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel14.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel14.TabIndex = 36;
            // 
            // defaultRadioButton8N
            // 
            this.defaultRadioButton8N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton8N.Name = "defaultRadioButton8N";
            this.defaultRadioButton8N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton8N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton8N.TabIndex = 1;
            this.defaultRadioButton8N.Values.Text = "NIE";
            this.defaultRadioButton8N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton8Y
            // 
            this.defaultRadioButton8Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton8Y.Name = "defaultRadioButton8Y";
            this.defaultRadioButton8Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton8Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton8Y.TabIndex = 0;
            this.defaultRadioButton8Y.Values.Text = "TAK";
            this.defaultRadioButton8Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel14
            // 
            this.defaultWrapLabel14.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel14.Location = new System.Drawing.Point(20, 388);
            this.defaultWrapLabel14.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel14.Name = "defaultWrapLabel14";
            this.defaultWrapLabel14.Size = new System.Drawing.Size(264, 15);
            this.defaultWrapLabel14.Text = "8. Czy leczy się Pan/Pani z powodu chorób krwi?	 ";
            // 
            // defaultPanel13
            // 
            this.defaultPanel13.Controls.Add(this.defaultRadioButton7N);
            this.defaultPanel13.Controls.Add(this.defaultRadioButton7Y);
            this.defaultPanel13.Location = new System.Drawing.Point(559, 358);
            this.defaultPanel13.Name = "defaultPanel13";
            this.defaultPanel13.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel13.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel13.TabIndex = 33;
            // 
            // defaultRadioButton7N
            // 
            this.defaultRadioButton7N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton7N.Name = "defaultRadioButton7N";
            this.defaultRadioButton7N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton7N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton7N.TabIndex = 1;
            this.defaultRadioButton7N.Values.Text = "NIE";
            this.defaultRadioButton7N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton7Y
            // 
            this.defaultRadioButton7Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton7Y.Name = "defaultRadioButton7Y";
            this.defaultRadioButton7Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton7Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton7Y.TabIndex = 0;
            this.defaultRadioButton7Y.Values.Text = "TAK";
            this.defaultRadioButton7Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel13
            // 
            this.defaultWrapLabel13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel13.Location = new System.Drawing.Point(20, 358);
            this.defaultWrapLabel13.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel13.Name = "defaultWrapLabel13";
            this.defaultWrapLabel13.Size = new System.Drawing.Size(367, 15);
            this.defaultWrapLabel13.Text = "7. Czy określiłby Pan/Pani swój stan odżywienia jako niedożywienie? ";
            // 
            // defaultPanel12
            // 
            this.defaultPanel12.Controls.Add(this.defaultRadioButton6N);
            this.defaultPanel12.Controls.Add(this.defaultRadioButton6Y);
            this.defaultPanel12.Location = new System.Drawing.Point(559, 328);
            this.defaultPanel12.Name = "defaultPanel12";
            this.defaultPanel12.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel12.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel12.TabIndex = 30;
            // 
            // defaultRadioButton6N
            // 
            this.defaultRadioButton6N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton6N.Name = "defaultRadioButton6N";
            this.defaultRadioButton6N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton6N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton6N.TabIndex = 1;
            this.defaultRadioButton6N.Values.Text = "NIE";
            this.defaultRadioButton6N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton6Y
            // 
            this.defaultRadioButton6Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton6Y.Name = "defaultRadioButton6Y";
            this.defaultRadioButton6Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton6Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton6Y.TabIndex = 0;
            this.defaultRadioButton6Y.Values.Text = "TAK";
            this.defaultRadioButton6Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel12
            // 
            this.defaultWrapLabel12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel12.Location = new System.Drawing.Point(20, 328);
            this.defaultWrapLabel12.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel12.Name = "defaultWrapLabel12";
            this.defaultWrapLabel12.Size = new System.Drawing.Size(435, 15);
            this.defaultWrapLabel12.Text = "6. Czy jest Pan/Pani osobą leczącą się z powodu przewlekłej niewydolności nerek?";
            // 
            // defaultPanel11
            // 
            this.defaultPanel11.Controls.Add(this.defaultRadioButton5N);
            this.defaultPanel11.Controls.Add(this.defaultRadioButton5Y);
            this.defaultPanel11.Location = new System.Drawing.Point(559, 298);
            this.defaultPanel11.Name = "defaultPanel11";
            this.defaultPanel11.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel11.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel11.TabIndex = 27;
            // 
            // defaultRadioButton5N
            // 
            this.defaultRadioButton5N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton5N.Name = "defaultRadioButton5N";
            this.defaultRadioButton5N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton5N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton5N.TabIndex = 1;
            this.defaultRadioButton5N.Values.Text = "NIE";
            this.defaultRadioButton5N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton5Y
            // 
            this.defaultRadioButton5Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton5Y.Name = "defaultRadioButton5Y";
            this.defaultRadioButton5Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton5Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton5Y.TabIndex = 0;
            this.defaultRadioButton5Y.Values.Text = "TAK";
            this.defaultRadioButton5Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel11
            // 
            this.defaultWrapLabel11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel11.Location = new System.Drawing.Point(20, 298);
            this.defaultWrapLabel11.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel11.Name = "defaultWrapLabel11";
            this.defaultWrapLabel11.Size = new System.Drawing.Size(312, 15);
            this.defaultWrapLabel11.Text = "5. Czy jest Pan/Pani osobą leczącą się z powodu cukrzycy?";
            // 
            // defaultPanel10
            // 
            this.defaultPanel10.Controls.Add(this.defaultRadioButton4N);
            this.defaultPanel10.Controls.Add(this.defaultRadioButton4Y);
            this.defaultPanel10.Location = new System.Drawing.Point(559, 258);
            this.defaultPanel10.Name = "defaultPanel10";
            this.defaultPanel10.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel10.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel10.TabIndex = 24;
            // 
            // defaultRadioButton4N
            // 
            this.defaultRadioButton4N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton4N.Name = "defaultRadioButton4N";
            this.defaultRadioButton4N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton4N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton4N.TabIndex = 1;
            this.defaultRadioButton4N.Values.Text = "NIE";
            this.defaultRadioButton4N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton4Y
            // 
            this.defaultRadioButton4Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton4Y.Name = "defaultRadioButton4Y";
            this.defaultRadioButton4Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton4Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton4Y.TabIndex = 0;
            this.defaultRadioButton4Y.Values.Text = "TAK";
            this.defaultRadioButton4Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel10
            // 
            this.defaultWrapLabel10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel10.Location = new System.Drawing.Point(20, 258);
            this.defaultWrapLabel10.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel10.Name = "defaultWrapLabel10";
            this.defaultWrapLabel10.Size = new System.Drawing.Size(458, 30);
            this.defaultWrapLabel10.Text = "4. Czy jest Pan/Pani osobą narażoną na kontakt z azbestem, sadzą, smołą, spalinami " +
                " i surowcami gumowymi?";
            // 
            // defaultPanel9
            // 
            this.defaultPanel9.Controls.Add(this.defaultRadioButton3N);
            this.defaultPanel9.Controls.Add(this.defaultRadioButton3Y);
            this.defaultPanel9.Location = new System.Drawing.Point(559, 218);
            this.defaultPanel9.Name = "defaultPanel9";
            this.defaultPanel9.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel9.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel9.TabIndex = 21;
            // 
            // defaultRadioButton3N
            // 
            this.defaultRadioButton3N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton3N.Name = "defaultRadioButton3N";
            this.defaultRadioButton3N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton3N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton3N.TabIndex = 1;
            this.defaultRadioButton3N.Values.Text = "NIE";
            this.defaultRadioButton3N.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton3Y
            // 
            this.defaultRadioButton3Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton3Y.Name = "defaultRadioButton3Y";
            this.defaultRadioButton3Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton3Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton3Y.TabIndex = 0;
            this.defaultRadioButton3Y.Values.Text = "TAK";
            this.defaultRadioButton3Y.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel9
            // 
            this.defaultWrapLabel9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel9.Location = new System.Drawing.Point(20, 218);
            this.defaultWrapLabel9.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel9.Name = "defaultWrapLabel9";
            this.defaultWrapLabel9.Size = new System.Drawing.Size(428, 30);
            this.defaultWrapLabel9.Text = "3. Czy mieszkający z Panem/Panią, czy też przebywający w Pana/Pani otoczeniu choruj" +
                "ą/chorowali na gruźlicę?";
            // 
            // defaultWrapLabel8
            // 
            this.defaultWrapLabel8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel8.Location = new System.Drawing.Point(40, 188);
            this.defaultWrapLabel8.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel8.Name = "defaultWrapLabel8";
            this.defaultWrapLabel8.Size = new System.Drawing.Size(282, 15);
            this.defaultWrapLabel8.Text = "c) jestem pensjonariuszem Domu Opieki Społecznej ";
            // 
            // defaultPanel8
            // 
            this.defaultPanel8.Controls.Add(this.defaultRadioButton2CN);
            this.defaultPanel8.Controls.Add(this.defaultRadioButton2CY);
            this.defaultPanel8.Location = new System.Drawing.Point(559, 188);
            this.defaultPanel8.Name = "defaultPanel8";
            this.defaultPanel8.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel8.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel8.TabIndex = 18;
            // 
            // defaultRadioButton2CN
            // 
            this.defaultRadioButton2CN.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton2CN.Name = "defaultRadioButton2CN";
            this.defaultRadioButton2CN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton2CN.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton2CN.TabIndex = 1;
            this.defaultRadioButton2CN.Values.Text = "NIE";
            this.defaultRadioButton2CN.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton2CY
            // 
            this.defaultRadioButton2CY.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton2CY.Name = "defaultRadioButton2CY";
            this.defaultRadioButton2CY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton2CY.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton2CY.TabIndex = 0;
            this.defaultRadioButton2CY.Values.Text = "TAK";
            this.defaultRadioButton2CY.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultWrapLabel7
            // 
            this.defaultWrapLabel7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel7.Location = new System.Drawing.Point(40, 158);
            this.defaultWrapLabel7.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel7.Name = "defaultWrapLabel7";
            this.defaultWrapLabel7.Size = new System.Drawing.Size(156, 15);
            this.defaultWrapLabel7.Text = "b) jestem osobą bezdomną  ";
            // 
            // defaultWrapLabel6
            // 
            this.defaultWrapLabel6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel6.Location = new System.Drawing.Point(40, 158);
            this.defaultWrapLabel6.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel6.Name = "defaultWrapLabel6";
            this.defaultWrapLabel6.Size = new System.Drawing.Size(156, 15);
            this.defaultWrapLabel6.Text = "b) jestem osobą bezdomną  ";
            // 
            // defaultPanel7
            // 
            this.defaultPanel7.Controls.Add(this.defaultRadioButton2BN);
            this.defaultPanel7.Controls.Add(this.defaultRadioButton2BY);
            this.defaultPanel7.Location = new System.Drawing.Point(559, 158);
            this.defaultPanel7.Name = "defaultPanel7";
            this.defaultPanel7.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel7.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel7.TabIndex = 14;
            // 
            // defaultRadioButton2BN
            // 
            this.defaultRadioButton2BN.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton2BN.Name = "defaultRadioButton2BN";
            this.defaultRadioButton2BN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton2BN.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton2BN.TabIndex = 1;
            this.defaultRadioButton2BN.Values.Text = "NIE";
            this.defaultRadioButton2BN.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton2BY
            // 
            this.defaultRadioButton2BY.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton2BY.Name = "defaultRadioButton2BY";
            this.defaultRadioButton2BY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton2BY.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton2BY.TabIndex = 0;
            this.defaultRadioButton2BY.Values.Text = "TAK";
            this.defaultRadioButton2BY.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultPanel5
            // 
            this.defaultPanel5.Controls.Add(this.defaultRadioButton9);
            this.defaultPanel5.Controls.Add(this.defaultRadioButton10);
            this.defaultPanel5.Location = new System.Drawing.Point(559, 158);
            this.defaultPanel5.Name = "defaultPanel5";
            this.defaultPanel5.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel5.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel5.TabIndex = 14;
            // 
            // defaultRadioButton9
            // 
            this.defaultRadioButton9.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton9.Name = "defaultRadioButton9";
            this.defaultRadioButton9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton9.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton9.TabIndex = 1;
            this.defaultRadioButton9.Values.Text = "NIE";
            // 
            // defaultRadioButton10
            // 
            this.defaultRadioButton10.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton10.Name = "defaultRadioButton10";
            this.defaultRadioButton10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton10.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton10.TabIndex = 0;
            this.defaultRadioButton10.Values.Text = "TAK";
            // 
            // defaultWrapLabel5
            // 
            this.defaultWrapLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel5.Location = new System.Drawing.Point(40, 128);
            this.defaultWrapLabel5.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel5.Name = "defaultWrapLabel5";
            this.defaultWrapLabel5.Size = new System.Drawing.Size(417, 15);
            this.defaultWrapLabel5.Text = "a) mieszkanie ciemne, chłodne, wilgotne, przeludnione (> 4 osób na 1 pokój)  ";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(172, 75);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(491, 20);
            this.defaultCheckBox1.TabIndex = 10;
            this.defaultCheckBox1.Values.Text = "W efekcie badania skierowano do lekarza POZ, do którego pacjent jest zadeklarowan" +
                "y";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(603, 45);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(56, 20);
            this.defaultLabel2.TabIndex = 9;
            this.defaultLabel2.Values.Text = "lat temu";
            // 
            // defaultNumericUpDown1
            // 
            this.defaultNumericUpDown1.AlwaysActive = false;
            this.defaultNumericUpDown1.IsRequired = false;
            this.defaultNumericUpDown1.Location = new System.Drawing.Point(540, 45);
            this.defaultNumericUpDown1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.defaultNumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.defaultNumericUpDown1.Name = "defaultNumericUpDown1";
            this.defaultNumericUpDown1.Size = new System.Drawing.Size(57, 24);
            this.defaultNumericUpDown1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultNumericUpDown1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultNumericUpDown1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultNumericUpDown1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultNumericUpDown1.StateCommon.Border.Rounding = 2;
            this.defaultNumericUpDown1.StateCommon.Border.Width = 1;
            this.defaultNumericUpDown1.TabIndex = 8;
            this.defaultNumericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(476, 45);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(58, 20);
            this.defaultLabel1.TabIndex = 7;
            this.defaultLabel1.Values.Text = "ostatnio:";
            // 
            // defaultPanel6
            // 
            this.defaultPanel6.Controls.Add(this.defaultRadioButton2AN);
            this.defaultPanel6.Controls.Add(this.defaultRadioButton2AY);
            this.defaultPanel6.Location = new System.Drawing.Point(559, 128);
            this.defaultPanel6.Name = "defaultPanel6";
            this.defaultPanel6.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel6.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel6.TabIndex = 4;
            // 
            // defaultRadioButton2AN
            // 
            this.defaultRadioButton2AN.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton2AN.Name = "defaultRadioButton2AN";
            this.defaultRadioButton2AN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton2AN.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton2AN.TabIndex = 1;
            this.defaultRadioButton2AN.Values.Text = "NIE";
            this.defaultRadioButton2AN.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultRadioButton2AY
            // 
            this.defaultRadioButton2AY.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton2AY.Name = "defaultRadioButton2AY";
            this.defaultRadioButton2AY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton2AY.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton2AY.TabIndex = 0;
            this.defaultRadioButton2AY.Values.Text = "TAK";
            this.defaultRadioButton2AY.CheckedChanged += new System.EventHandler(this.secondPartRadioButton_CheckedChanged);
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
            this.defaultPanel3.Location = new System.Drawing.Point(559, 128);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel3.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel3.TabIndex = 4;
            // 
            // defaultRadioButton5
            // 
            this.defaultRadioButton5.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton5.Name = "defaultRadioButton5";
            this.defaultRadioButton5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton5.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton5.TabIndex = 1;
            this.defaultRadioButton5.Values.Text = "NIE";
            // 
            // defaultRadioButton6
            // 
            this.defaultRadioButton6.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton6.Name = "defaultRadioButton6";
            this.defaultRadioButton6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton6.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton6.TabIndex = 0;
            this.defaultRadioButton6.Values.Text = "TAK";
            // 
            // defaultPanel4
            // 
            this.defaultPanel4.Controls.Add(this.defaultRadioButton1N);
            this.defaultPanel4.Controls.Add(this.defaultRadioButton1Y);
            this.defaultPanel4.Location = new System.Drawing.Point(559, 11);
            this.defaultPanel4.Name = "defaultPanel4";
            this.defaultPanel4.Size = new System.Drawing.Size(104, 28);
            this.defaultPanel4.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel4.TabIndex = 3;
            // 
            // defaultRadioButton1N
            // 
            this.defaultRadioButton1N.Location = new System.Drawing.Point(54, 4);
            this.defaultRadioButton1N.Name = "defaultRadioButton1N";
            this.defaultRadioButton1N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton1N.Size = new System.Drawing.Size(41, 20);
            this.defaultRadioButton1N.TabIndex = 1;
            this.defaultRadioButton1N.Values.Text = "NIE";
            // 
            // defaultRadioButton1Y
            // 
            this.defaultRadioButton1Y.Location = new System.Drawing.Point(4, 4);
            this.defaultRadioButton1Y.Name = "defaultRadioButton1Y";
            this.defaultRadioButton1Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defaultRadioButton1Y.Size = new System.Drawing.Size(44, 20);
            this.defaultRadioButton1Y.TabIndex = 0;
            this.defaultRadioButton1Y.Values.Text = "TAK";
            // 
            // defaultWrapLabel3
            // 
            this.defaultWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel3.Location = new System.Drawing.Point(20, 98);
            this.defaultWrapLabel3.MaximumSize = new System.Drawing.Size(450, 0);
            this.defaultWrapLabel3.Name = "defaultWrapLabel3";
            this.defaultWrapLabel3.Size = new System.Drawing.Size(245, 15);
            this.defaultWrapLabel3.Text = "2. Jakie są Pana/Pani warunki mieszkaniowe? ";
            // 
            // defaultWrapLabel4
            // 
            this.defaultWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.defaultWrapLabel4.Location = new System.Drawing.Point(20, 11);
            this.defaultWrapLabel4.MaximumSize = new System.Drawing.Size(500, 0);
            this.defaultWrapLabel4.Name = "defaultWrapLabel4";
            this.defaultWrapLabel4.Size = new System.Drawing.Size(491, 30);
            this.defaultWrapLabel4.Text = "1. Czy był/a Pan/Pani w przeszłości poddawana badaniu ankietowemu świadczeniobiorc" +
                "y w profilaktyce gruźlicy przez pielęgniarkę poz?";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(202, 832);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(47, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Wynik:";
            // 
            // resultLabel
            // 
            this.resultLabel.ControlCode = null;
            this.resultLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.resultLabel.Location = new System.Drawing.Point(255, 832);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(73, 29);
            this.resultLabel.TabIndex = 3;
            this.resultLabel.Values.Text = "Wynik:";
            // 
            // TBForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.kryptonGroupBox2);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Name = "TBForm";
            this.Size = new System.Drawing.Size(679, 873);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel23)).EndInit();
            this.defaultPanel23.ResumeLayout(false);
            this.defaultPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel22)).EndInit();
            this.defaultPanel22.ResumeLayout(false);
            this.defaultPanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel19)).EndInit();
            this.defaultPanel19.ResumeLayout(false);
            this.defaultPanel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel20)).EndInit();
            this.defaultPanel20.ResumeLayout(false);
            this.defaultPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel21)).EndInit();
            this.defaultPanel21.ResumeLayout(false);
            this.defaultPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel18)).EndInit();
            this.defaultPanel18.ResumeLayout(false);
            this.defaultPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel17)).EndInit();
            this.defaultPanel17.ResumeLayout(false);
            this.defaultPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel16)).EndInit();
            this.defaultPanel16.ResumeLayout(false);
            this.defaultPanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel15)).EndInit();
            this.defaultPanel15.ResumeLayout(false);
            this.defaultPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel14)).EndInit();
            this.defaultPanel14.ResumeLayout(false);
            this.defaultPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel13)).EndInit();
            this.defaultPanel13.ResumeLayout(false);
            this.defaultPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel12)).EndInit();
            this.defaultPanel12.ResumeLayout(false);
            this.defaultPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel11)).EndInit();
            this.defaultPanel11.ResumeLayout(false);
            this.defaultPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel10)).EndInit();
            this.defaultPanel10.ResumeLayout(false);
            this.defaultPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel9)).EndInit();
            this.defaultPanel9.ResumeLayout(false);
            this.defaultPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).EndInit();
            this.defaultPanel8.ResumeLayout(false);
            this.defaultPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).EndInit();
            this.defaultPanel7.ResumeLayout(false);
            this.defaultPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).EndInit();
            this.defaultPanel5.ResumeLayout(false);
            this.defaultPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).EndInit();
            this.defaultPanel6.ResumeLayout(false);
            this.defaultPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
            this.defaultPanel4.ResumeLayout(false);
            this.defaultPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
