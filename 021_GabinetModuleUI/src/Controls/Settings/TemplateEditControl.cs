/*
 * Edits one document template in a WinForms control: a name box, a type combo box, a
 * public-visibility check box and a rich text editor holding RTF, next to a tree of insertable
 * tags. A caller loads either an existing template or just a template type through one of the
 * LoadData overloads, may check IsModified, and calls SaveTemplate to copy the fields into
 * CurrentTemplate. Both overloads fill the tag tree and the type list from the data managers only
 * while these are still empty. Tags are dragged from the tree into the editor as their template
 * code, and two buttons load or save the editor's RTF as a file.
 */
#region

using System;
using System.IO;
using System.Windows.Forms;

#endregion

namespace GabinetModule.UI.Controls.Settings
{
	public class TemplateEditControl : UIControlBase
	{
		/// <summary>
		/// Obiekt przechowujący szablon.
		/// </summary>
		private GabinetDAO.UIObjects.Dictionaries.Template _template;

		/// <summary>
		/// Obiekt przechowujący typ szablonu.
		/// </summary>
		private GabinetDAO.UIObjects.Dictionaries.TemplateType _tempType;

		/// <summary>
		/// Flaga sprawdzajaca czy zawartosc obiektu uległa zmianie
		/// </summary>
		private bool _isModified;

		private System.ComponentModel.IContainer components;
		private renneMex.Controls.Controls.DefaultPanel kryptonPanel1;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox templateRichTextBox;
		private renneMex.Controls.Controls.DefaultComboBox tempTypesComboBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
		private renneMex.Controls.Controls.DefaultCheckBox isPublicCheckBox;
		private renneMex.Controls.Controls.DefaultTextBox templateNameTextBox;
		private BindingSource templatetypesBindingSource;
		private CommonModule.CustomControls.RichTextBoxFormat richTextBoxFormat1;
		private TreeView patternsView;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
		private renneMex.Controls.Controls.DefaultButton saveTemplateBtn;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
		private renneMex.Controls.Controls.DefaultButton defaultButton1;
		private OpenFileDialog openFileDialog1;
		private SaveFileDialog saveFileDialog1;

		public TemplateEditControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Zwraca informacje na temat tego, czy w szablonie nastapily jakies zmiany. 
		/// </summary>
		public bool IsModified
		{
			get
			{
				if (null != _template)
				{
					// Any field that differs from the loaded template counts as a change; the type
					// is compared with != against the combo box's selected item.
					return (_template.TemplateContent != templateRichTextBox.Rtf ||
							_template.Name != templateNameTextBox.Text ||
							_template.TemplateType != (GabinetDAO.UIObjects.Dictionaries.TemplateType)tempTypesComboBox.SelectedItem)
							||
							_template.IsPublic != isPublicCheckBox.Checked;
				}
				// With only a type loaded, the template is new, so it is always reported as
				// changed; with nothing loaded, there is nothing to save.
				if (null != _tempType)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Zwraca aktualnie wczytane dane.
		/// </summary>
		public GabinetDAO.UIObjects.Dictionaries.Template CurrentTemplate
		{
			get
			{
				return _template;
			}
		}

		/// <summary>
		/// Zdarzenie powodowane zakończeniem edycji szablonu. 
		/// </summary>
		public event GabinetModule.Events.Delegates.Delegates.TemplateChanged OnTemplateChanged;

		/// <summary>
		/// Wczytuje dane do kontrolki
		/// </summary>
		/// <param name="template">Szablon.</param>
		public void LoadData(GabinetDAO.UIObjects.Dictionaries.Template template)
		{
			// Clearing _tempType keeps the two load modes exclusive, so IsModified and
			// SaveTemplate work on this template. The template must not be null, since its fields
			// are read below.
			_tempType = null;
			_template = template;
			// The lists must be filled before the type is selected, or Contains would find no
			// items.
			SetPatterns();
			SetBindings();
			// A type missing from the list leaves the previous selection in place.
			if (tempTypesComboBox.Items.Contains(template.TemplateType))
			{
				tempTypesComboBox.SelectedItem = template.TemplateType;
			}
			templateRichTextBox.Rtf = template.TemplateContent;
			templateNameTextBox.Text = template.Name;
			isPublicCheckBox.Checked = _template.IsPublic;
		}

		public override void CreateSettingsObject()
		{
			base.CreateSettingsObject();
			ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings();

			// (5a) – dostęp do podglądu danych medycznych pacjenta
			ControlSettingsObject.AccessAction1Rights = new System.Collections.Generic.List<string>();
			ControlSettingsObject.AccessAction1Rights.Add("(5a)");
			ControlSettingsObject.AccessAction1Description = "podglądu danych medycznych pacjenta";

			// A user without right (5a) gets the check box forced on and disabled, so what they
			// save is marked public.
			if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
			{
				isPublicCheckBox.Checked = true;
				isPublicCheckBox.Enabled = false;
			}
		}

		/// <summary>
		/// Czyści kontrolkę.
		/// </summary>
		public void ClearData()
		{
			_template = null;
			_tempType = null;
			templateRichTextBox.Rtf = "";
			templateNameTextBox.Text = "";
			// ControlSettingsObject comes from CreateSettingsObject, which must run first. The
			// check box goes back to the default for the user's right: on without (5a), off with
			// it.
			if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
			{
				isPublicCheckBox.Checked = true;
			}
			else
				isPublicCheckBox.Checked = false;
		}

		/// <summary>
		/// Wczytuje dane do kontrolki.
		/// </summary>
		/// <param name="temp_type">Typ szablonu.</param>
		public void LoadData(GabinetDAO.UIObjects.Dictionaries.TemplateType temp_type)
		{
			SetPatterns();
			SetBindings();
			// With _template null and _tempType set, SaveTemplate creates a new Template instead
			// of overwriting one.
			_template = null;
			if (tempTypesComboBox.Items.Contains(temp_type))
			{
				tempTypesComboBox.SelectedItem = temp_type;
			}
			_tempType = temp_type;
		}

		/// <summary>
		/// Zapisuje szablon.
		/// </summary>
		public bool SaveTemplate(bool showMessage)
		{
			// Validation checks the name and the plain text, not the RTF markup. With showMessage
			// false, a failure returns false silently.
			if (String.IsNullOrEmpty(templateNameTextBox.Text))
			{
				if (showMessage)
				{
					renneMex.Controls.Dialogs.MpMessageBox.Show("Niepoprawna nazwa szablonu");
				}
				return false;
			}
			if (String.IsNullOrEmpty(templateRichTextBox.Text))
			{
				if (showMessage)
				{
					renneMex.Controls.Dialogs.MpMessageBox.Show("Niepoprawna zawartość szablonu");
				}
				return false;
			}
			// Values are written into the loaded template, or into a new one when LoadData was
			// given only a type, and the caller persists it. With neither, this returns false
			// without a message.
			if (null == _template && null != _tempType)
			{
				_template = new GabinetDAO.UIObjects.Dictionaries.Template();
			}
			if (null != _template)
			{
				_template.TemplateContent = templateRichTextBox.Rtf;
				_template.Name = templateNameTextBox.Text;
				_template.TemplateType = (GabinetDAO.UIObjects.Dictionaries.TemplateType)tempTypesComboBox.SelectedItem;
				_template.IsPublic = isPublicCheckBox.Checked;
				// The current staff member is written on every save, whoever created the template.
				_template.StaffIdx = GabinetDAO.Common.GabinetCurrent.CurrentStaffID;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Ustawia bindingi dla kontrolki.
		/// </summary>
		private void SetBindings()
		{
			// Types are fetched only once; later calls keep the list already bound.
			if (tempTypesComboBox.Items.Count == 0)
			{
				templatetypesBindingSource.DataSource = GabinetDAO.DataManagers.DictionaresDataManagers.TemplateTypesManager.GetAll();
			}
		}

		/// <summary>
		/// Wczytuje dane o wzorcach tworzonych na podstawie istniejacych
		/// </summary>
		private void SetPatterns()
		{
			// Builds a two-level tree once: group nodes tagged with their group and child nodes
			// tagged with their tag. A null list throws; an empty list leaves the tree empty, so
			// the next call fetches again.
			if(patternsView.Nodes.Count == 0)
			{
				System.Collections.Generic.List<GabinetDAO.UIObjects.Dictionaries.TemplateTabGroup> patterns = GabinetDAO.DataManagers.DictionaresDataManagers.TemplateTagsManager.GetAll();
				if(patterns == null)
				{
					throw new Exception("Nie udało się pobrać listy elementów do dodania do szablonów");
				}

				patternsView.Nodes.Clear();
				TreeNode node, childNode;
				foreach(GabinetDAO.UIObjects.Dictionaries.TemplateTabGroup group in patterns)
				{
					node = patternsView.Nodes.Add(group.Name);
					node.Tag = group;
					foreach(GabinetDAO.UIObjects.Dictionaries.TemplateTag templateTag in group.TemplateTags)
					{
						childNode = node.Nodes.Add(templateTag.Name);
						childNode.Tag = templateTag;
					}
				}
			}
		}

		private void patternsView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeNode treeNode = e.Item as TreeNode;

			if(treeNode == null)
				return;

			// Only child nodes carry a TemplateTag, so dragging a group node does nothing. The
			// dragged data is the tag's TemplateCode string, which the editor accepts because
			// EnableAutoDragDrop is on.
			GabinetDAO.UIObjects.Dictionaries.TemplateTag templateTag = treeNode.Tag as GabinetDAO.UIObjects.Dictionaries.TemplateTag;
			if(templateTag == null)
				return;
			string text = e.Item.ToString();
			DoDragDrop(templateTag.TemplateCode, DragDropEffects.Copy | DragDropEffects.Move);
		}

		private void saveTemplateBtn_Click(object sender, EventArgs e)
		{
			// The RTF markup is written as text, replacing any existing file of that name.
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
				File.WriteAllText(saveFileDialog1.FileName, templateRichTextBox.Rtf);
		}

		private void RaiseRefreshTemplateEvent()
		{
			if(OnTemplateChanged != null)
			{
				OnTemplateChanged();
			}
		}

		private void defaultButton1_Click(object sender, EventArgs e)
		{
			try
			{
				// The Rtf setter throws ArgumentException for text that is not valid RTF, hence
				// the format hint; other errors, such as file access, are logged and reported
				// generically.
				if(openFileDialog1.ShowDialog() == DialogResult.OK)
					templateRichTextBox.Rtf = File.ReadAllText(openFileDialog1.FileName);
			}
			catch(ArgumentException)
			{
				renneMex.Controls.Dialogs.MpMessageBox.Show("Wystąpił błąd podczas wczytywania szablonu z pliku. Upewnij się, że plik z szablonem jest zapisany w formacie RTF");
			}
			catch(Exception ex)
			{
				SelteTix.SelteTix.LogError(ex,"Error in TemplateEditControl.defaultButton1_Click()");
				renneMex.Controls.Dialogs.MpMessageBox.Show("Wystąpił błąd podczas wczytywania szablonu z pliku");
			}
		}

		/// <summary>
		/// Resources cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out an 80-pixel top panel with the fields and file buttons, above a split container
		/// holding the editor with its formatting bar and the tag tree. Panel2 is fixed, so
		/// resizing widens only the editor; names are limited to 50 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.kryptonPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.saveTemplateBtn = new renneMex.Controls.Controls.DefaultButton();
			this.tempTypesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
			this.templatetypesBindingSource = new BindingSource(this.components);
			this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.isPublicCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.templateNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.richTextBoxFormat1 = new CommonModule.CustomControls.RichTextBoxFormat();
			this.templateRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
			this.patternsView = new TreeView();
			this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.openFileDialog1 = new OpenFileDialog();
			this.saveFileDialog1 = new SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.templatetypesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.defaultButton1);
			this.kryptonPanel1.Controls.Add(this.defaultLabel1);
			this.kryptonPanel1.Controls.Add(this.saveTemplateBtn);
			this.kryptonPanel1.Controls.Add(this.tempTypesComboBox);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
			this.kryptonPanel1.Controls.Add(this.isPublicCheckBox);
			this.kryptonPanel1.Controls.Add(this.templateNameTextBox);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
			this.kryptonPanel1.Dock = DockStyle.Top;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.kryptonPanel1.Size = new System.Drawing.Size(681, 80);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// defaultButton1
			// 
			this.defaultButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.defaultButton1.Location = new System.Drawing.Point(459, 29);
			this.defaultButton1.Name = "defaultButton1";
			this.defaultButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.defaultButton1.Size = new System.Drawing.Size(219, 25);
			this.defaultButton1.TabIndex = 8;
			this.defaultButton1.Text = "Wczytaj z pliku RTF";
			this.defaultButton1.Values.ExtraText = "";
			this.defaultButton1.Values.Image = null;
			this.defaultButton1.Values.ImageStates.ImageCheckedNormal = null;
			this.defaultButton1.Values.ImageStates.ImageCheckedPressed = null;
			this.defaultButton1.Values.ImageStates.ImageCheckedTracking = null;
			this.defaultButton1.Values.Text = "Wczytaj z pliku RTF";
			this.defaultButton1.Click += new EventHandler(this.defaultButton1_Click);
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.defaultLabel1.Location = new System.Drawing.Point(459, 56);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.defaultLabel1.Size = new System.Drawing.Size(99, 19);
			this.defaultLabel1.TabIndex = 7;
			this.defaultLabel1.Text = "Dostepne wzorce:";
			this.defaultLabel1.Values.ExtraText = "";
			this.defaultLabel1.Values.Image = null;
			this.defaultLabel1.Values.Text = "Dostepne wzorce:";
			// 
			// saveTemplateBtn
			// 
			this.saveTemplateBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.saveTemplateBtn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.saveTemplateBtn.Location = new System.Drawing.Point(459, 3);
			this.saveTemplateBtn.Name = "saveTemplateBtn";
			this.saveTemplateBtn.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.saveTemplateBtn.Size = new System.Drawing.Size(219, 25);
			this.saveTemplateBtn.TabIndex = 6;
			this.saveTemplateBtn.Text = "Zapisz jako plik";
			this.saveTemplateBtn.Values.ExtraText = "";
			this.saveTemplateBtn.Values.Image = renneMex.Resources.Properties.Resources.saveHS;
			this.saveTemplateBtn.Values.ImageStates.ImageCheckedNormal = null;
			this.saveTemplateBtn.Values.ImageStates.ImageCheckedPressed = null;
			this.saveTemplateBtn.Values.ImageStates.ImageCheckedTracking = null;
			this.saveTemplateBtn.Values.Text = "Zapisz jako plik";
			this.saveTemplateBtn.Click += new EventHandler(this.saveTemplateBtn_Click);
			// 
			// tempTypesComboBox
			// 
			this.tempTypesComboBox.AllowNull = true;
			this.tempTypesComboBox.AllowTextEditing = false;
			this.tempTypesComboBox.AlwaysActive = false;
			this.tempTypesComboBox.DataSource = this.templatetypesBindingSource;
			this.tempTypesComboBox.DisplayMember = "name";
			this.tempTypesComboBox.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.tempTypesComboBox.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
			this.tempTypesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tempTypesComboBox.DropDownWidth = 268;
			this.tempTypesComboBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.tempTypesComboBox.IsRequired = false;
			this.tempTypesComboBox.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
			this.tempTypesComboBox.Location = new System.Drawing.Point(111, 28);
			this.tempTypesComboBox.Name = "tempTypesComboBox";
			this.tempTypesComboBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.tempTypesComboBox.ShowClearButton = false;
			this.tempTypesComboBox.Size = new System.Drawing.Size(268, 24);
			this.tempTypesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.tempTypesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tempTypesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tempTypesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
			this.tempTypesComboBox.StateCommon.ComboBox.Border.Width = 1;
			this.tempTypesComboBox.TabIndex = 5;
			// 
			// templatetypesBindingSource
			// 
			this.templatetypesBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Dictionaries.TemplateType);
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.kryptonLabel2.Location = new System.Drawing.Point(3, 29);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonLabel2.Size = new System.Drawing.Size(78, 19);
			this.kryptonLabel2.TabIndex = 4;
			this.kryptonLabel2.Text = "Typ szablonu:";
			this.kryptonLabel2.Values.ExtraText = "";
			this.kryptonLabel2.Values.Image = null;
			this.kryptonLabel2.Values.Text = "Typ szablonu:";
			// 
			// isPublicCheckBox
			// 
			this.isPublicCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.isPublicCheckBox.Location = new System.Drawing.Point(111, 54);
			this.isPublicCheckBox.Name = "isPublicCheckBox";
			this.isPublicCheckBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.isPublicCheckBox.Size = new System.Drawing.Size(200, 19);
			this.isPublicCheckBox.TabIndex = 3;
			this.isPublicCheckBox.Text = "Widoczny dla innych użytkowników";
			this.isPublicCheckBox.Values.ExtraText = "";
			this.isPublicCheckBox.Values.Image = null;
			this.isPublicCheckBox.Values.Text = "Widoczny dla innych użytkowników";
			// 
			// templateNameTextBox
			// 
			this.templateNameTextBox.AlwaysActive = false;
			this.templateNameTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.templateNameTextBox.IsRequired = false;
			this.templateNameTextBox.Location = new System.Drawing.Point(111, 3);
			this.templateNameTextBox.MaxLength = 50;
			this.templateNameTextBox.Name = "templateNameTextBox";
			this.templateNameTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.templateNameTextBox.Size = new System.Drawing.Size(268, 24);
			this.templateNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.templateNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.templateNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.templateNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.templateNameTextBox.StateCommon.Border.Rounding = 2;
			this.templateNameTextBox.StateCommon.Border.Width = 1;
			this.templateNameTextBox.TabIndex = 2;
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.kryptonLabel1.Location = new System.Drawing.Point(3, 3);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonLabel1.Size = new System.Drawing.Size(94, 19);
			this.kryptonLabel1.TabIndex = 1;
			this.kryptonLabel1.Text = "Nazwa szablonu:";
			this.kryptonLabel1.Values.ExtraText = "";
			this.kryptonLabel1.Values.Image = null;
			this.kryptonLabel1.Values.Text = "Nazwa szablonu:";
			// 
			// richTextBoxFormat1
			// 
			this.richTextBoxFormat1.Dock = DockStyle.Top;
			this.richTextBoxFormat1.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxFormat1.Name = "richTextBoxFormat1";
			this.richTextBoxFormat1.Size = new System.Drawing.Size(454, 29);
			this.richTextBoxFormat1.TabIndex = 6;
			this.richTextBoxFormat1.TextBox = this.templateRichTextBox;
			// 
			// templateRichTextBox
			// 
			this.templateRichTextBox.AcceptsTab = true;
			this.templateRichTextBox.AutoWordSelection = true;
			this.templateRichTextBox.Dock = DockStyle.Fill;
			this.templateRichTextBox.EnableAutoDragDrop = true;
			this.templateRichTextBox.HideSelection = false;
			this.templateRichTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.templateRichTextBox.Location = new System.Drawing.Point(0, 29);
			this.templateRichTextBox.Name = "templateRichTextBox";
			this.templateRichTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.templateRichTextBox.Size = new System.Drawing.Size(454, 294);
			this.templateRichTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopRight;
			this.templateRichTextBox.TabIndex = 0;
			// 
			// patternsView
			// 
			this.patternsView.BorderStyle = BorderStyle.None;
			this.patternsView.Dock = DockStyle.Fill;
			this.patternsView.Location = new System.Drawing.Point(0, 0);
			this.patternsView.Name = "patternsView";
			this.patternsView.Size = new System.Drawing.Size(222, 323);
			this.patternsView.TabIndex = 7;
			this.patternsView.ItemDrag += new ItemDragEventHandler(this.patternsView_ItemDrag);
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.kryptonSplitContainer1.Cursor = Cursors.Default;
			this.kryptonSplitContainer1.Dock = DockStyle.Fill;
			this.kryptonSplitContainer1.FixedPanel = FixedPanel.Panel2;
			this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 80);
			this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
			this.kryptonSplitContainer1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			// 
			// kryptonSplitContainer1.Panel1
			// 
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.templateRichTextBox);
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.richTextBoxFormat1);
			this.kryptonSplitContainer1.Panel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonSplitContainer1.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			// 
			// kryptonSplitContainer1.Panel2
			// 
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonBorderEdge2);
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonBorderEdge1);
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.patternsView);
			this.kryptonSplitContainer1.Panel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonSplitContainer1.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(681, 323);
			this.kryptonSplitContainer1.SplitterDistance = 454;
			this.kryptonSplitContainer1.TabIndex = 1;
			// 
			// kryptonBorderEdge2
			// 
			this.kryptonBorderEdge2.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
			this.kryptonBorderEdge2.Dock = DockStyle.Left;
			this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 1);
			this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
			this.kryptonBorderEdge2.Orientation = Orientation.Vertical;
			this.kryptonBorderEdge2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonBorderEdge2.Size = new System.Drawing.Size(1, 322);
			this.kryptonBorderEdge2.TabIndex = 9;
			this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
			this.kryptonBorderEdge1.Dock = DockStyle.Top;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(222, 1);
			this.kryptonBorderEdge1.TabIndex = 8;
			this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "rtf";
			this.openFileDialog1.Filter = "Pliki RTF|*.rtf";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = "Pliki RTF|*.rtf";
			// 
			// TemplateEditControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.kryptonSplitContainer1);
			this.Controls.Add(this.kryptonPanel1);
			this.Name = "TemplateEditControl";
			this.Size = new System.Drawing.Size(681, 403);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.templatetypesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
