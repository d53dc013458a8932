using renneMex.Controls.Controls.Search;
namespace renneMex.Controls.Controls.Menu {
    public class MenuRightElement : System.Windows.Forms.UserControl,IMiniModeControl {
        private bool _isInMiniMode;
        private event LocalSearchQuery query;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton moduleKindMenuRadio;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton pageKindMenuRadio;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton globalKindMenuRadio;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton4;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton searchButton;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox searchTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu searchKindContextMenu;

        #region properties
        [System.ComponentModel.DefaultValue("w module")]
        [System.ComponentModel.Browsable(true)]
        public string ModuleKindText {
            get {
                return moduleKindMenuRadio.Text;
            }
            set {
                moduleKindMenuRadio.Text = value;
            }
        }
        [System.ComponentModel.DefaultValue("na stronie")]
        [System.ComponentModel.Browsable(true)]
        public string PageKindText {
            get {
                return pageKindMenuRadio.Text;
            }
            set {
                pageKindMenuRadio.Text = value;
            }
        }

        #endregion

        #region events


        public event LocalSearchQuery SearchQueryRequested {
            add {
                this.query -= value;
                this.query += value;
            }
            remove {
                this.query -= value;
            }
        }
        #endregion


        public MenuRightElement() {
            this.InitializeComponent();
        }
        public void SwitchState(bool miniMode) {
            if(miniMode!=_isInMiniMode) {
                if(miniMode) {
                    this.searchTextBox.Left =3;
                    this.searchTextBox.Width = 169;
                    searchTextBox.Top = 6;
                    searchButton.Top = 6;
                    Height = 36;
                }
                else {
                    searchTextBox.Left = 43;
                    searchTextBox.Width = 213;
                    this.searchTextBox.Top = 10;
                    Height = 74;
                    searchButton.Top = 41;
                }
                _isInMiniMode = miniMode;
            }
        }

        private void searchTextBox_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e) {
            if(e.KeyCode==System.Windows.Forms.Keys.Return) {
                this.fireSearchQuery();
            }
        }

        private void searchButton_Click(object sender, System.EventArgs e) {
            this.fireSearchQuery();
        }
        private void fireSearchQuery() {
            LocalSearchkind kind = LocalSearchkind.MODULE;
            if(globalKindMenuRadio.Checked) {
                kind = LocalSearchkind.GLOBAL;
            }
            if(pageKindMenuRadio.Checked) {
                kind = LocalSearchkind.LOCAL;
            }
            if(query!=null) query(this,new LocalSearchQueryArgs(this.searchTextBox.Text,kind));
           

        }


        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            this.searchButton = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.searchKindContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuHeading2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.globalKindMenuRadio = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.moduleKindMenuRadio = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.pageKindMenuRadio = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.searchTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuHeading1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuRadioButton4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.SuspendLayout();
            // 
            // searchButton
            // 
            this.searchButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.searchButton.KryptonContextMenu = this.searchKindContextMenu;
            this.searchButton.Location = new System.Drawing.Point(175, 41);
            this.searchButton.Name = "searchButton";
            this.searchButton.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.searchButton.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(193)))));
            this.searchButton.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear30Degrees;
            this.searchButton.OverrideFocus.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.searchButton.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(193)))));
            this.searchButton.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear30Degrees;
            this.searchButton.Size = new System.Drawing.Size(81, 24);
            this.searchButton.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.searchButton.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(193)))));
            this.searchButton.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear30Degrees;
            this.searchButton.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(72)))), ((int)(((byte)(160)))));
            this.searchButton.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.searchButton.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.searchButton.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.searchButton.TabIndex = 11;
            this.searchButton.Values.Text = "Szukaj";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // searchKindContextMenu
            // 
            this.searchKindContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuHeading2,
            this.globalKindMenuRadio,
            this.moduleKindMenuRadio,
            this.pageKindMenuRadio});
            // 
            // kryptonContextMenuHeading2
            // 
            this.kryptonContextMenuHeading2.ExtraText = "";
            this.kryptonContextMenuHeading2.Text = "Szukaj domyślnie:";
            // 
            // globalKindMenuRadio
            // 
            this.globalKindMenuRadio.ExtraText = "";
            this.globalKindMenuRadio.Text = "w eMPendium";
            // 
            // moduleKindMenuRadio
            // 
            this.moduleKindMenuRadio.Checked = true;
            this.moduleKindMenuRadio.ExtraText = "";
            this.moduleKindMenuRadio.Text = "w module";
            // 
            // pageKindMenuRadio
            // 
            this.pageKindMenuRadio.ExtraText = "";
            this.pageKindMenuRadio.Text = "na stronie";
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(44, 10);
            this.searchTextBox.MaxLength = 127;
            this.searchTextBox.MinimumSize = new System.Drawing.Size(100, 24);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(213, 24);
            this.searchTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.searchTextBox.StateCommon.Border.Rounding = 2;
            this.searchTextBox.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchTextBox.TabIndex = 10;
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
            // 
            // kryptonContextMenuHeading1
            // 
            this.kryptonContextMenuHeading1.ExtraText = "";
            // 
            // kryptonContextMenuRadioButton4
            // 
            this.kryptonContextMenuRadioButton4.ExtraText = "";
            // 
            // MenuRightElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.searchTextBox);
            this.Name = "MenuRightElement";
            this.Size = new System.Drawing.Size(265, 74);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
