/*
 * Lists the voice messages from VoiceMessagesManager.GetToEdit() in a read-only grid inside a
 * modal dialog. ShowListDialog loads the data before showing the dialog. Clicking the edit column
 * or double-clicking any row opens VoiceMessageEdit for that row's bound item, and an OK result
 * reloads the whole list. Exceptions are passed to ControlsManager.CatchException instead of
 * propagating.
 */
using System;
using System.Windows.Forms;
using AlneLin.Data;
using renneMex.Controls;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Patients.Documents;
using renneMex.Icons;

namespace GabinetModule.UI.Dialogs.Visits
{
	public partial class VoiceMessagesList : UIBaseDialogOneButton
	{
		/// <summary>
		/// Grid data source, replaced by a new list on every reload.
		/// </summary>
		AdvancedList<VoiceMessage> _list;

		public VoiceMessagesList()
		{
			InitializeComponent();

			this.editColumn.Image = MPIcons.preview;
		}

		#region Interface
		internal static void ShowListDialog()
		{
			try
			{
				using (var dialog = new VoiceMessagesList())
				{
					// Binding must happen before ShowDialog, which blocks until the dialog closes.
					dialog.loadData();

					dialog.ShowDialog();
				}
			}
			catch (Exception exc)
			{
				ControlsManager.CatchException(exc, "Wystąpił błąd aplikacji");
			}
		}
		#endregion

		#region Private methods

		void loadData()
		{
			_list = new AdvancedList<VoiceMessage>(VisitsDataManager.VoiceMessagesManager.GetToEdit());
			this.itemsDataGridView.DataSource = _list;
		}
		#endregion

		private void itemsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// A header click gives RowIndex -1, which has no bound item.
				if (e.ColumnIndex == this.editColumn.Index && e.RowIndex >= 0)
				{
					VoiceMessage vm = (VoiceMessage)this.itemsDataGridView.Rows[e.RowIndex].DataBoundItem;

					if (VoiceMessageEdit.ShowEditDialog(vm, true) == DialogResult.OK)
					{
						// Rebuilds the list from the manager rather than refreshing only the
						// edited row.
						this.loadData();
					}
				}
			}
			catch (Exception exc)
			{
				ControlsManager.CatchException(exc, "Wystąpił błąd podczas edycji notatki głosowej");
			}
		}

		private void itemsDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// A header double-click gives -1; any other column opens the editor.
				if (e.RowIndex < 0)
					return;

				VoiceMessage vm = (VoiceMessage)this.itemsDataGridView.Rows[e.RowIndex].DataBoundItem;

				if (VoiceMessageEdit.ShowEditDialog(vm, true) == DialogResult.OK)
				{
					this.loadData();
				}
			}
			catch (Exception exc)
			{
				ControlsManager.CatchException(exc, "Wystąpił błąd podczas edycji notatki głosowej");
			}
		}
	}
}
