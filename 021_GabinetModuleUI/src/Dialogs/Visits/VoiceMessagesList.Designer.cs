using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Visits
{
	partial class VoiceMessagesList
	{
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			ControlSettings controlSettings1 = new ControlSettings();
			this.itemsDataGridView = new DefaultDataGridView();
			this.nameColumn = new DataGridViewTextBoxColumn();
			this.AddedByName = new DataGridViewTextBoxColumn();
			this.AddedDate = new DataGridViewTextBoxColumn();
			this.textTranslatedColumn = new DataGridViewImageColumn();
			this.editColumn = new DataGridViewImageColumn();
			((ISupportInitialize)(this.mainPicture)).BeginInit();
			((ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
			this.kryptonSplitContainer2.Panel1.SuspendLayout();
			this.kryptonSplitContainer2.SuspendLayout();
			((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((ISupportInitialize)(this.itemsDataGridView)).BeginInit();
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
			// kryptonSplitContainer2.Panel1
			// 
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.itemsDataGridView);
			// 
			// itemsDataGridView
			// 
			this.itemsDataGridView.AllowUserToAddRows = false;
			this.itemsDataGridView.AllowUserToDeleteRows = false;
			this.itemsDataGridView.AllowUserToOrderColumns = true;
			this.itemsDataGridView.AllowUserToResizeRows = false;
			this.itemsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.itemsDataGridView.Columns.AddRange(new DataGridViewColumn[] {
				this.nameColumn,
				this.AddedByName,
				this.AddedDate,
				this.textTranslatedColumn,
				this.editColumn});
			this.itemsDataGridView.Dock = DockStyle.Fill;
			this.itemsDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.itemsDataGridView.GridStyles.Style = DataGridViewStyle.Mixed;
			this.itemsDataGridView.GridStyles.StyleBackground = (PaletteBackStyle)43;
			this.itemsDataGridView.GridStyles.StyleDataCells = GridStyle.Sheet;
			this.itemsDataGridView.GridStyles.StyleRow = GridStyle.Sheet;
			this.itemsDataGridView.HideOuterBorders = true;
			this.itemsDataGridView.Location = new Point(0, 0);
			this.itemsDataGridView.Name = "itemsDataGridView";
			this.itemsDataGridView.ReadOnly = true;
			this.itemsDataGridView.RowHeadersVisible = false;
			this.itemsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.itemsDataGridView.Size = new Size(573, 418);
			this.itemsDataGridView.TabIndex = 2;
			this.itemsDataGridView.CellClick += new DataGridViewCellEventHandler(this.itemsDataGridView_CellClick);
			this.itemsDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.itemsDataGridView_CellDoubleClick);
			// 
			// nameColumn
			// 
			this.nameColumn.DataPropertyName = "Name";
			this.nameColumn.HeaderText = "Nazwa";
			this.nameColumn.Name = "nameColumn";
			this.nameColumn.ReadOnly = true;
			// 
			// AddedByName
			// 
			this.AddedByName.DataPropertyName = "AddedBy";
			this.AddedByName.HeaderText = "Dodany przez";
			this.AddedByName.Name = "AddedByName";
			this.AddedByName.ReadOnly = true;
			// 
			// AddedDate
			// 
			this.AddedDate.DataPropertyName = "AddedDate";
			this.AddedDate.HeaderText = "Data dodania";
			this.AddedDate.Name = "AddedDate";
			this.AddedDate.ReadOnly = true;
			// 
			// textTranslatedColumn
			// 
			this.textTranslatedColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.textTranslatedColumn.DataPropertyName = "IsTextTranslatedImage";
			this.textTranslatedColumn.HeaderText = "Tekst";
			this.textTranslatedColumn.Name = "textTranslatedColumn";
			this.textTranslatedColumn.ReadOnly = true;
			this.textTranslatedColumn.Width = 40;
			// 
			// editColumn
			// 
			this.editColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.editColumn.HeaderText = "";
			this.editColumn.Name = "editColumn";
			this.editColumn.ReadOnly = true;
			this.editColumn.ToolTipText = "Edytuj";
			this.editColumn.Width = 20;
			// 
			// VoiceMessagesList
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(573, 520);
			controlSettings1.AccessAction1Description = null;
			controlSettings1.AccessAction1Rights = null;
			controlSettings1.AccessAction2Description = null;
			controlSettings1.AccessAction2Rights = null;
			controlSettings1.AccessAction3Description = null;
			controlSettings1.AccessAction3Rights = null;
			controlSettings1.VisibleRights = null;
			this.ControlSettingsObject = controlSettings1;
			this.Name = "VoiceMessagesList";
			((ISupportInitialize)(this.mainPicture)).EndInit();
			this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
			((ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
			this.kryptonSplitContainer2.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel1.PerformLayout();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((ISupportInitialize)(this.itemsDataGridView)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DefaultDataGridView itemsDataGridView;
		private DataGridViewTextBoxColumn nameColumn;
		private DataGridViewTextBoxColumn AddedByName;
		private DataGridViewTextBoxColumn AddedDate;
		private DataGridViewImageColumn textTranslatedColumn;
		private DataGridViewImageColumn editColumn;
	}
}
