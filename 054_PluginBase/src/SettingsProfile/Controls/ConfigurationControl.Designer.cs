using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows.Forms;
using System.IO;
using renneMex.Controls;

namespace PluginBase.SettingsProfile.Controls
{
    partial class ConfigurationControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private Dictionary<String, String> _dictSettings = new Dictionary<string, string>();
        private Dictionary<String, String> _defaultSettings = new Dictionary<string, string>();
        private Dictionary<String, String> _oldtSettings = new Dictionary<string, string>();

        /// <summary> 
        /// Konstruktor
        /// </summary>
        public ConfigurationControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Ładuje na kontrolkę ustawienia o zadanej kategorii
        /// </summary>
        /// <param name="categoryName">nazwa kategorii ustawień</param>
        /// <returns>czy ustawienia zostały poprawnie załadowane</returns>
        public bool LoadData(string categoryName)
        {
            return loadData(categoryName);
        }

        public void ResetSettings()
        {
            foreach (string s in _defaultSettings.Keys)
            {
                if (_dictSettings.ContainsKey(s))
                {
                    _dictSettings[s] = _defaultSettings[s];
                }
                else
                {
                    _dictSettings.Add(s, _defaultSettings[s]);
                }
            }
        }

        /// <summary>
        /// Zapisuje zmienione ustawienia na dysk
        /// </summary>
        /// <returns> Zwraca wynik operacji </returns>
        public bool SaveData()
        {
            try
            {
                saveTemporaryData();
                XElement settings = new XElement("Settings");
                foreach (string key in _dictSettings.Keys)
                {
                    settings.Add(new XElement("Setting",
                        new XAttribute("code", key),
                        new XAttribute("value", _dictSettings[key])));
                }
                settings.Save(Path.Combine(ProfilesStore.GetProfilesStore().CurrentProfile.Path,"settings.xml"));
                ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins = _dictSettings;               
                foreach (string key in _dictSettings.Keys)
                {
                    if (!_oldtSettings.ContainsKey(key) || _dictSettings[key] != _oldtSettings[key])
                    {

                        EventDispatcher.FireProfileSettingChangedEvent(this, new CommonModule.commonevents.ProfileSettingChangedEventArgs(key, _dictSettings[key]));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Błąd podczas zapisywania danych");
                SelteTix.SelteTix.LogError(ex, "Error in ConfigurationControl.SaveData()");
                return false;
            }
        }            

        private void indexView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                TreeNode currentNode = indexView.SelectedNode;

                if (currentNode == null)
                    return;


                if (currentNode.Parent == null)
                {
                    loadCategorySettings(currentNode.Text);
                }
                else
                {
                    loadSubCategorySettings(currentNode.Text, currentNode.Parent.Text);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ConfigurationControl.indexView_AfterSelect");
                renneMex.Controls.Dialogs.MpMessageBox.Show("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Ładuje kontrolkę zewnętrznymi danymi 
        /// </summary>
        /// <param name="categoryName">nazwa zakładki obsługiwanej przez kontrolkę</param>
        /// <returns>czy dane zostały poprawnie załadowane</returns>
        private bool loadData(string categoryName)
        {
            try
            {
                LoadSettingsFromProfile(ProfilesStore.GetProfilesStore().CurrentProfile);

                XElement settingsTemplate = ProfileSettingsManager.GetTemplateSchema();
                indexView.Nodes.Clear();
                foreach (XElement e in settingsTemplate.Elements("Category"))
                {
                    loadCategory(e);
                }

                foreach (AssemblyConfiguration ac in AssemblySettings.AssemblyConfigs)
                {
                    settingsTemplate = ac.GetTemplateSchema();
                    if (settingsTemplate != null)
                    {
                        foreach (XElement e in settingsTemplate.Elements("Category"))
                        {
                            loadCategory(e);
                        }
                    }


                }

                indexView.ExpandAll();

                foreach (TreeNode n in indexView.Nodes)
                {
                    if (n.Text == categoryName)
                    {
                        indexView.SelectedNode = n;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ConfigurationControl.loadData()");
                return false;
            }
        }

        private void LoadSettingsFromProfile(Profile profile)
        {
            foreach (String key in profile.ProfileSettins.Keys)
            {
                _dictSettings.Add(key, profile.ProfileSettins[key]);
                _oldtSettings.Add(key, profile.ProfileSettins[key]);
            }

            XElement settingsTemplate = ProfileSettingsManager.GetTemplateSchema();
            loadSettingsFromTemplate(settingsTemplate);            

            foreach (AssemblyConfiguration ac in AssemblySettings.AssemblyConfigs)
            {
                settingsTemplate = ac.GetTemplateSchema();
                loadSettingsFromTemplate(settingsTemplate);
            }
        }

        private void loadSettingsFromTemplate(XElement template)
        {
            if (template != null)
            {

                foreach (XElement e in template.Elements("Category"))
                {
                    foreach (XElement subEl in e.Elements("Subcategory"))
                    {
                        foreach (XElement i in subEl.Elements("Item"))
                        {
                            if (!_defaultSettings.ContainsKey(i.Attribute("code").Value))
                            {
                                _defaultSettings.Add(i.Attribute("code").Value, i.Value);
                            }                            
                        }
                    }

                    foreach (XElement subEl in e.Elements("Item"))
                    {
                        if (!_defaultSettings.ContainsKey(subEl.Attribute("code").Value))
                        {
                            _defaultSettings.Add(subEl.Attribute("code").Value, subEl.Value);
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Dodaje kategorię do kontrolki
        /// </summary>
        /// <param name="category">Element xml zawierający kategorię</param>
        private void loadCategory(XElement category)
        {

            bool isCategoryEditable = false;
            foreach (XElement subCategory in category.Elements("Item"))
            {
                if (subCategory.Attribute("editable").Value == "true")
                {
                    isCategoryEditable = true;
                    break;
                }
            }

            //##### Dodaj tylko kategorie z ustawieniami na które mamy prawa
            if (isCategoryEditable)
            {
                TreeNode cat = new TreeNode(category.Attribute("name").Value);
                cat.ToolTipText = category.Attribute("description").Value;
                indexView.Nodes.Add(cat);
                foreach (XElement subCat in category.Elements("Subcategory"))
                {
                    TreeNode subEl = new TreeNode(subCat.Attribute("name").Value);
                    subEl.ToolTipText = subCat.Attribute("description").Value;
                    cat.Nodes.Add(subEl);
                }
            }
        }

        /// <summary>
        /// Ładuje ustawienia z wybranej kategorii
        /// </summary>
        /// <param name="categoryName">nazwa wybranej kategorii</param>
        private void loadSettings(string categoryName)
        {

            saveTemporaryData();

            try
            {
                CommonModule.CommonTools.BlockPaint(settingsGroup.Panel);
                settingsGroup.Panel.Controls.Clear();
                ProfilesStore ps = ProfilesStore.GetProfilesStore();

                if (ps.CategoryDescriptions.ContainsKey(categoryName))
                {
                    settingsGroup.ValuesPrimary.Heading = ps.CategoryDescriptions[categoryName];
                }

                if (ps.CategoryItems.ContainsKey(categoryName))
                {
                    foreach (XElement item in ps.CategoryItems[categoryName])
                    {
                        if (bool.Parse(item.Attribute("editable").Value))
                        //##### Dodaj tylko ustawienia na które mamy prawa
                        {
                            if (!ProfilesStore.GetProfilesStore().CurrentProfile.IsDefault)
                            {
                                if (item.Attribute("code").Value == "defaultLogin")
                                {
                                    continue;
                                }
                            }

                            ConfigurationControls.BaseEditControl ctrl = addSettingItem(item);
                            if (ctrl != null)
                            {
                                ctrl.Code = item.Attribute("code").Value;
                                ctrl.PropertyName = item.Attribute("name").Value;

                                ctrl.Dock = DockStyle.Top;
                                settingsGroup.Panel.Controls.Add(ctrl);
                            }
                        }

                    }
                }

            }
            finally
            {
                CommonModule.CommonTools.ResumePaint(settingsGroup.Panel);
                settingsGroup.Panel.Refresh();
            }


        }

        private void saveTemporaryData()
        {
            foreach (Control ctrl in settingsGroup.Panel.Controls)
            {
                ConfigurationControls.BaseEditControl editControl = ctrl as ConfigurationControls.BaseEditControl;

                if (editControl != null)
                {
                    if (editControl.ValueChanged())
                    {
                        if (!_dictSettings.ContainsKey(editControl.Code))
                        {
                            _dictSettings.Add(editControl.Code, editControl.GetValue());
                        }
                        else
                        {
                            _dictSettings[editControl.Code] = editControl.GetValue();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dodaje element współpracujący z profilem
        /// </summary>
        /// <param name="item">Element xml zawierający element</param>
        private ConfigurationControls.BaseEditControl addSettingItem(XElement item)
        {
            switch (item.Attribute("type").Value)
            {
                case "Color":
                    return new ConfigurationControls.EditColorControl()
                    {
                        SelectedColor = Serializers.DeserializeToColor(_dictSettings[item.Attribute("code").Value])                       
                    };

                case "Font":
                    return new ConfigurationControls.EditFontControl()
                    {
                        SelectedFont = Serializers.DeserializeToFont(_dictSettings[item.Attribute("code").Value])                        
                    };

                case "Int":
                    return new ConfigurationControls.EditIntControl()
                    {
                        Min = Int32.Parse(item.Attribute("min").Value),
                        Max = Int32.Parse(item.Attribute("max").Value),
                        SelectedValue = Int32.Parse(_dictSettings[item.Attribute("code").Value])                        
                    };

                case "Decimal":
                    return new ConfigurationControls.EditDecimalControl()
                    {
                        Min = decimal.Parse(item.Attribute("min").Value),
                        Max = decimal.Parse(item.Attribute("max").Value),
                        Step = decimal.Parse(item.Attribute("step").Value),
                        Decimals = Int32.Parse(item.Attribute("decimals").Value),
                        SelectedValue = decimal.Parse(_dictSettings[item.Attribute("code").Value])                        
                    };

                case "Enum":
                    ConfigurationControls.EditEnumControl c =  new ConfigurationControls.EditEnumControl();
                    c.SetOptions(item);
                    c.SelectedValue = Int32.Parse(_dictSettings[item.Attribute("code").Value]);
                    return c;

                case "String":
                    return new ConfigurationControls.EditStringControl()
                    {
                        MaxLength = Int32.Parse(item.Attribute("maxlength").Value),
                        SelectedText = _dictSettings[item.Attribute("code").Value]                        
                    };

                case "Bool":
                    return new ConfigurationControls.EditBoolControl()
                    {
                        SelectedValue = bool.Parse(_dictSettings[item.Attribute("code").Value])                       
                    };

                case "Errors":
                    return new ConfigurationControls.EditErrorsControl()
                    {
                        SelectedValue = bool.Parse(_dictSettings[item.Attribute("code").Value])                        
                    };

                case "Files":
                    return new ConfigurationControls.EditFilesLocationControl()
                    {
                        SelectedValue = bool.Parse(_dictSettings[item.Attribute("code").Value])                        
                    };

                case "Offline":
                    return new ConfigurationControls.EditOfflineDataControl()
                    {
                        SelectedValue = bool.Parse(_dictSettings[item.Attribute("code").Value])
                    };
                case "Keys":
                    return new ConfigurationControls.EditShortcutsControl()
                    {
                        SelectedShortcuts = Serializers.DeserializeToKey(_dictSettings[item.Attribute("code").Value])
                    };
                default:
                    return null;
            }
        }        

        private void loadSubCategorySettings(string settingsTitle, string parent)
        {

            loadSettings(settingsTitle);
        }

        /// <summary>
        /// Ładuje ustawienia z wybranej grupy
        /// </summary>
        /// <param name="settingsTitle">nazwa grupy ustawień</param>
        private void loadCategorySettings(string settingsTitle)
        {

            loadSettings(settingsTitle);

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.indexView = new System.Windows.Forms.TreeView();
            this.settingsGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).BeginInit();
            this.settingsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonSplitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.settingsGroup);
            this.kryptonSplitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(15, 0, 5, 0);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(754, 353);
            this.kryptonSplitContainer1.SplitterDistance = 220;
            this.kryptonSplitContainer1.TabIndex = 0;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(5, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.indexView);
            this.kryptonHeaderGroup1.Panel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(215, 353);
            this.kryptonHeaderGroup1.TabIndex = 1;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Kategorie ustawień";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = global::PluginBase.Properties.Resources.application_side_tree;
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "Wybierz kategorię aby edytować powiązane z nią ustwaienia";
            // 
            // indexView
            // 
            this.indexView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.indexView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.indexView.HideSelection = false;
            this.indexView.ItemHeight = 19;
            this.indexView.Location = new System.Drawing.Point(0, 5);
            this.indexView.Name = "indexView";
            this.indexView.Size = new System.Drawing.Size(213, 325);
            this.indexView.TabIndex = 0;
            this.indexView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.indexView_AfterSelect);
            // 
            // settingsGroup
            // 
            this.settingsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsGroup.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.settingsGroup.HeaderVisibleSecondary = false;
            this.settingsGroup.Location = new System.Drawing.Point(15, 0);
            this.settingsGroup.Name = "settingsGroup";
            // 
            // settingsGroup.Panel
            // 
            this.settingsGroup.Panel.AutoScroll = true;
            this.settingsGroup.Panel.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.settingsGroup.Size = new System.Drawing.Size(509, 353);
            this.settingsGroup.TabIndex = 0;
            this.settingsGroup.ValuesPrimary.Image = null;
            // 
            // ConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Name = "ConfigurationControl";
            this.Size = new System.Drawing.Size(754, 353);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).EndInit();
            this.settingsGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private TreeView indexView;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup settingsGroup;
    }
}
