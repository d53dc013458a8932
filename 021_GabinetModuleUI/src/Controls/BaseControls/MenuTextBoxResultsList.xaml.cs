/*
 * Search results list behind a menu text box. SearchItems fills it from SearchActionsManager and
 * selects the first hit. The movement methods change the selection with wrap-around or switch the
 * selected result's action, and EnterClicked fires that action through ActionsManager. SearchItems
 * must run first, since every other method reads _currentResults.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace GabinetModule.UI.Controls.BaseControls
{
	/// <summary>
	/// Interaction logic for MenuTextBoxResultsList.xaml
	/// </summary>
	public partial class MenuTextBoxResultsList : UserControl
	{
		public MenuTextBoxResultsList()
		{
			InitializeComponent();
		}

		List<SearchResult> _currentResults;
		public void SearchItems(string text){
			_currentResults = GabinetModule.Managers.SearchActionsManager.SearchItems(text);
			list.DataContext = _currentResults;
			if (_currentResults.Count > 0)
				list.SelectedIndex = 0;
		}

		public void PreviousResult(){
			// Moves the selection one row down; from the last row it wraps to row 0, and with no
			// selection (-1) it also lands on 0.
			if (list.SelectedIndex < _currentResults.Count - 1)
				list.SelectedIndex = list.SelectedIndex + 1;
			else
				list.SelectedIndex = 0;
		}
		public void NextResult(){
			// Moves one row up; from row 0 or no selection (-1) it wraps to the last row, so 5
			// results gives index 4.
			if (list.SelectedIndex <= 0){
				list.SelectedIndex = _currentResults.Count - 1;
			}else
				list.SelectedIndex = list.SelectedIndex - 1;
		}
		internal void LeftResult(){
			SearchResult r = CurrentSearchResult;
			if (r != null)
				r.PreviousAction();
		}
		internal void RightResult(){
			SearchResult r = CurrentSearchResult;
			if (r != null)
				r.NextAction();
		}
		internal void EnterClicked(){
			SearchResult r = CurrentSearchResult;
			// Passes the result's chosen action object and its Tag to ActionsManager.DoEvent.
			if (r != null)
				ActionsManager.DoEvent(r.SelectedActionObject, r.Tag);
		}

		private SearchResult CurrentSearchResult{
			get {
				// Returns null when nothing is selected or the index lies outside the current
				// results, so callers skip acting.
				if (list.SelectedIndex < 0 || list.SelectedIndex > _currentResults.Count -1)
					return null;
				else
					return _currentResults[list.SelectedIndex];
			}
		}
	}
}
