using System;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
namespace renneMex.Controls.Controls.Menu {
    public class MenuDoubleButton : System.Windows.Forms.UserControl,IMiniModeControl {
        
        private bool _isInMiniMode;
        private int _previousWidth;
        private System.ComponentModel.IContainer components = null;
        private KryptonContextMenu kryptonContextMenu1;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private KryptonContextMenuHeading kryptonContextMenuHeading1;
        private KryptonContextMenuHeading kryptonContextMenuHeading2;
        private KryptonContextMenuItems kryptonContextMenuItems2;
        private KryptonContextMenuRadioButton kryptonContextMenuRadioButton1;
        private KryptonContextMenuRadioButton kryptonContextMenuRadioButton2;
        private KryptonContextMenuRadioButton kryptonContextMenuRadioButton3;
        private KryptonContextMenuRadioButton kryptonContextMenuRadioButton4;
        private KryptonButton secondButton;
        private KryptonButton firstButton;
        private string _prevoiusText1;
        private string _prevoiusText2;


        #region wlasciwosci


        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(true)]
        public Image FirstImage {
            get {
                return this.firstButton.Values.Image;
            }
            set {
                this.firstButton.Values.Image = value;
            }
        }
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(true)]
        public Image SecondImage {
            get {
                return this.secondButton.Values.Image;
            }
            set {
                this.secondButton.Values.Image = value;
            }
        }
        [System.ComponentModel.DefaultValue("pierwszy")]
        [System.ComponentModel.Browsable(true)]
        public String FirstText {
            get {
                return this.firstButton.Values.Text;
            }
            set {
                this.firstButton.Values.Text = value;
            }
        }

        [System.ComponentModel.DefaultValue("drugi")]
        [System.ComponentModel.Browsable(true)]
        public String SecondText {
            get {
                return this.secondButton.Values.Text;
            }
            set {
                this.secondButton.Values.Text = value;
            }
        }
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        public bool FirstButtonEnabled {
            get {
                return this.firstButton.Enabled;
            }
            set {
                this.firstButton.Enabled = value;
            }
        }
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        public bool SecondButtonEnabled {
            get {
                return this.secondButton.Enabled;
            }
            set {
                this.secondButton.Enabled = value;
            }
        }


        #endregion
        public event EventHandler FirstButtonClicked {
            add {
                //usun najpierw siebie aby nie doszlo do podwojnego odwolania
                this.firstButton.Click -= value;
                this.firstButton.Click += value;
            }
            remove {
                this.firstButton.Click -= value;
            }
        }
        public event EventHandler SecondButtonClicked {
            add {
                this.secondButton.Click -= value;
                this.secondButton.Click += value;
            }
            remove {
                this.secondButton.Click -= value;
            }
        }
        public MenuDoubleButton() {
            this.InitializeComponent();
        }
       
        public void SwitchState(bool miniMode) {
            if(miniMode!=_isInMiniMode) {
                if(miniMode) {
                    _previousWidth = Width;
                    _prevoiusText1 = this.firstButton.Values.Text;
                    _prevoiusText2 = this.secondButton.Values.Text;

                    this.firstButton.Width = 42;
                    this.secondButton.Width = 42;
                    secondButton.Left = 50;
                    this.firstButton.Top = 2;
                    this.secondButton.Top = 2;
                    this.firstButton.Values.Text = "";
                    this.secondButton.Values.Text = "";
                    this.firstButton.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Center;
                    this.secondButton.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Center;
                    Height = 36;
                    Width = 98;
                }
                else {
                    this.firstButton.Top = 4;
                    this.secondButton.Top = 36;
                    secondButton.Left = 3;
                    Height=74;
                    Width = _previousWidth;
                    this.firstButton.Width = _previousWidth - 6;
                    this.secondButton.Width = _previousWidth - 6;
                    this.firstButton.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
                    this.secondButton.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
                    this.firstButton.Values.Text = _prevoiusText1;
                    this.secondButton.Values.Text = _prevoiusText2;
                }
                _isInMiniMode = miniMode;
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuHeading2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuRadioButton3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.secondButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.firstButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuHeading1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuRadioButton4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.SuspendLayout();
            // 
            // kryptonContextMenu1
            // 
            this.kryptonContextMenu1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuHeading2,
            this.kryptonContextMenuRadioButton3,
            this.kryptonContextMenuRadioButton1,
            this.kryptonContextMenuRadioButton2});
            // 
            // kryptonContextMenuHeading2
            // 
            this.kryptonContextMenuHeading2.ExtraText = "";
            this.kryptonContextMenuHeading2.Text = "Szukaj domyślnie:";
            // 
            // kryptonContextMenuRadioButton3
            // 
            this.kryptonContextMenuRadioButton3.ExtraText = "";
            this.kryptonContextMenuRadioButton3.Text = "w eMPendium";
            // 
            // kryptonContextMenuRadioButton1
            // 
            this.kryptonContextMenuRadioButton1.Checked = true;
            this.kryptonContextMenuRadioButton1.ExtraText = "";
            this.kryptonContextMenuRadioButton1.Text = "w module";
            // 
            // kryptonContextMenuRadioButton2
            // 
            this.kryptonContextMenuRadioButton2.ExtraText = "";
            this.kryptonContextMenuRadioButton2.Text = "na stronie";
            // 
            // secondButton
            // 
            this.secondButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.secondButton.ButtonStyle = ButtonStyle.LowProfile;
            this.secondButton.Location = new System.Drawing.Point(3, 36);
            this.secondButton.Name = "secondButton";
            this.secondButton.Size = new System.Drawing.Size(135, 32);
            this.secondButton.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
            this.secondButton.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.secondButton.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
            this.secondButton.TabIndex = 9;
            this.secondButton.Values.Text = "text1";
            // 
            // firstButton
            // 
            this.firstButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.firstButton.ButtonStyle = ButtonStyle.LowProfile;
            this.firstButton.Location = new System.Drawing.Point(3, 4);
            this.firstButton.Name = "firstButton";
            this.firstButton.Size = new System.Drawing.Size(132, 32);
            this.firstButton.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
            this.firstButton.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.firstButton.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
            this.firstButton.TabIndex = 8;
            this.firstButton.Values.Text = "text";
            // 
            // kryptonContextMenuHeading1
            // 
            this.kryptonContextMenuHeading1.ExtraText = "";
            // 
            // kryptonContextMenuRadioButton4
            // 
            this.kryptonContextMenuRadioButton4.ExtraText = "";
            // 
            // MenuDoubleButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.secondButton);
            this.Controls.Add(this.firstButton);
            this.Name = "MenuDoubleButton";
            this.Size = new System.Drawing.Size(138, 74);
            this.ResumeLayout(false);
        }

        
    }
}
