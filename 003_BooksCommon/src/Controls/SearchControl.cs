/*
 * Runs a full-text search across the licensed book managers of the main books control and shows
 * the hits as a tree: one node per book with a hit count, and child nodes for the matching
 * chapters, tables, images and movies. Every search entry point lowercases its text and calls
 * searchForPhrase: the public Search method, the search button, Enter in the box, the clear button
 * and each of the three type check boxes. SetbooksControl must be called before any search or
 * navigation, because both read _booksControl. Selecting a result node navigates the main control
 * to that item and highlights the last phrase.
 */
#region Using directives

using Books.Common.HelperClasses;
using Books.Common.InternaTypes;
using CommonModule;
using Properties = CommonModule.Properties;
using renneMex.Controls.Dialogs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Books.Common.Controls
{
	public partial class SearchControl : UserControl
	{
		/// <summary>
		/// Supplies the book managers, the chapter, table, image and film lookup lists, and
		/// navigation; null until SetbooksControl is called.
		/// </summary>
		BooksMainControl _booksControl;
		/// <summary>
		/// Lowercased phrase of the most recent search, reused as the highlight text when a result
		/// is opened.
		/// </summary>
		string _lastSearchPhrase = "";

		bool _isFavoritesNavigatingEnabled;

		#region Constructor

		/// <summary>
		/// Kontrolka wyszukiwania
		/// </summary>
		public SearchControl()
		{
			InitializeComponent();
       
		}

		/// <summary>
		/// Ustawia kontrolkę MPBook
		/// </summary>
		public void SetbooksControl(BooksMainControl booksControl)
		{
			_booksControl = booksControl;
			_isFavoritesNavigatingEnabled = true;
		}

		#endregion

		/// <summary>
		/// Wyszukiwanie
		/// </summary>
		public void Search(string phrase)
		{
			searchBox.Text = phrase;
			// The box shows the phrase as given, while the search itself uses the lowercase form.
			searchForPhrase(phrase.ToLower());
		}

		/// <summary>
		/// Wyszukuje zawartość dla zadanego terminu
		/// </summary>
		/// <param name="phrase"></param>
		private unsafe void searchForPhrase(string phrase)
		{
			// Clearing first means an empty phrase just leaves an empty tree.
			searchTreeView.Nodes.Clear();

			if (phrase.Length > 0)
			{
				foreach (SingleBooksManager manager in _booksControl.CommonBooksManagers)
				{
					// Managers without a valid licence add no node at all.
					if (manager.HasValidLicence)
					{
						TreeNode bookNode = new TreeNode(manager.AssemblyName);

						bool indexInvalid = false;

						  // Wyszukuje
						if(manager.BBookSearch(phrase, ref indexInvalid))
						{
							// When the index is reported invalid, the user may rebuild it, and the
							// results of this search are still read afterwards.
							if (indexInvalid && MpTaskDialogsManager.ShowIndexingDialog(manager.AssemblyName) == DialogResult.Yes)
							{
								RebuildIndexDialog rebuildDialog = new RebuildIndexDialog(manager);
								rebuildDialog.ShowDialog();
							}

							// Zmienna przechowująca wynik
							BookSearchResult searchResult = new BookSearchResult();

							// Pobiera kolejne wyniki
							int pos = -1;
							// pos starts at -1 and is advanced by the manager; searchResult is
							// reused for every hit until the call returns false.
							while(manager.BGetNextBookSearchResult(ref pos, ref searchResult))
							{
								// Dodaje wynik do listy
								string url = new string(searchResult.UrlPtr);
								string title = new string(searchResult.TitlePtr);

								BooksBasicItem item = null;
								string link = "";

								// Typ - rozdział
								url = url.Replace("mov", Properties.Resources.Movie);
								// Branches are tried in the order chapter, table, image, movie, so
								// a chapter url with chapters unchecked still falls through to the
								// later tests. Movies have no check box and are always kept. The
								// link is what follows the prefix and its slash: a 7-character
								// prefix gives Substring(8).
								if (url.Contains(Properties.Resources.Chapter) && chaptersCheck.Checked)
								{
									link = url.Substring((Properties.Resources.Chapter + "/").Length);

									// Chapters become new items built from the list entry, while
									// tables, images and films are cloned from their lists before
									// their icons are set.
									BooksTreeNode chapterItem = _booksControl.ChaptersList[link];
									item = new BooksBasicItem(ContentType.CHAPTER, chapterItem.ChapterName, chapterItem.Description);
									item.Text = item.DescriptionString;
									// Icon indices follow imageList1: 3 table, 4 chapter, 5 image,
									// 6 movie.
									item.ImageIndex = 4;
									item.SelectedImageIndex = 4;
								}
								// Typ - tabela
								else if (url.Contains(Properties.Resources.Table) && tablesCheck.Checked)
								{
									link = url.Substring((Properties.Resources.Table + "/").Length);

									item = (BooksBasicItem)_booksControl.TablesList[link].Clone();
									item.ImageIndex = 3;
									item.SelectedImageIndex = 3;
								}
								// Typ - rycina
								else if (url.Contains(Properties.Resources.Image) && imagesCheck.Checked)
								{
									link = url.Substring((Properties.Resources.Image + "/").Length);

									item = (BooksBasicItem)_booksControl.ImagesList[link].Clone();
									item.ImageIndex = 5;
									item.SelectedImageIndex = 5;
								}
								// Typ - film
								else if(url.Contains(Properties.Resources.Movie))
								{
									link = url.Substring((Properties.Resources.Movie + "/").Length);

									item = (BooksBasicItem)_booksControl.FilmsList[link].Clone();
									item.ImageIndex = 6;
									item.SelectedImageIndex = 6;
								}

								if (item != null)
								{
									bookNode.Nodes.Add(item);
								}
							}

							// Results are released only on the path where BBookSearch succeeded.
							manager.BDeleteBookSearchResults();
						}
						if (bookNode.Nodes.Count > 0)
						{
							// For example, 12 hits give "Name (12)". Books with fewer than 25 hits
							// open expanded, and books with no hits are not added.
							bookNode.Text += " (" + bookNode.Nodes.Count + ")";
							if (bookNode.Nodes.Count < 25)
								bookNode.Expand();
							searchTreeView.Nodes.Add(bookNode);
						}
					}
				}
			}
			// Stored even when empty, so a later highlight uses the empty string.
			_lastSearchPhrase = phrase;
            _isFavoritesNavigatingEnabled = false;
            _isFavoritesNavigatingEnabled = true;
		}

		/// <summary>
		/// Zmienia ikonę
		/// </summary>
		private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
		{
			// Indices 1 and 0 are the arrow icons, so a book node's icon swaps between expanded
			// and collapsed.
			e.Node.ImageIndex = 1;
			e.Node.SelectedImageIndex = 1;
		}

		/// <summary>
		/// Zmienia ikonę
		/// </summary>
		private void treeView1_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			e.Node.ImageIndex = 0;
			e.Node.SelectedImageIndex = 0;
		}

		/// <summary>
		/// Zmienia kierunek rozwijania danego węzła
		/// </summary>
		private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// The plus/minus glyphs are hidden, so a click left of the node text, on its icon,
			// toggles the node instead.
			if( e.X < e.Node.Bounds.X )
			{
				e.Node.Toggle();
			}
		}

		/// <summary>
		/// Zmiana zaznaczonego wiersza
		/// </summary>
		private void bookmarksGridView_SelectionChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Przechodzi do danego obiektu
		/// </summary>
		/// <param name="listItem"></param>
		private void showPageForItem(BooksBasicItem listItem)
		{
			// Book-level nodes reach here as null and are ignored.
			if (listItem == null)
				return;

			// Page type
			string pageType = Properties.Resources.Image;
			// Types other than table, chapter and movie fall back to the image page type.
			if (listItem.Type == ContentType.TABLE)
				pageType = Properties.Resources.Table;
			else if (listItem.Type == ContentType.CHAPTER)
				pageType = Properties.Resources.Chapter;
			else if (listItem.Type == ContentType.MOVIE)
				pageType = Properties.Resources.Movie;

			// URL
            _booksControl.NavigateAndHighlight(Properties.Resources.Mpbook + "//" + pageType + "/?" + listItem.Link, _lastSearchPhrase.Replace("*", ""));
		}

		/// <summary>
		/// Przechodzi do danego obiektu
		/// </summary>
		/// <param name="item"></param>
		private void showPageForItem(string item)
		{
			// URL
            _booksControl.NavigateAndHighlight(item, _lastSearchPhrase.Replace("*", ""));
		}

		/// <summary>
		/// Czyści pole
		/// </summary>
		private void buttonSpecAny4_Click(object sender, EventArgs e)
		{
			// Searching the emptied box clears the tree and resets the last phrase.
			searchBox.Text = "";
			searchForPhrase(searchBox.Text.ToLower());
		}

		/// <summary>
		/// Zaczyna wyszukiwanie
		/// </summary>
		private void kryptonButton1_Click(object sender, EventArgs e)
		{
			searchForPhrase(searchBox.Text.ToLower());
		}

		/// <summary>
		/// Sprawdza, czy naciśnięto klawisz Enter
		/// </summary>
		private void searchBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				searchForPhrase(searchBox.Text.ToLower());
			}
		}

		private void bookmarksGridView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		}

        /// <summary>
        /// Changes font
        /// </summary>
        public void SetFont(Font defaultFont)
        {
            searchTreeView.Font = defaultFont;
        }

        /// <summary>
        /// Shared by all three check boxes, so any filter change reruns the search with the current
        /// box text.
        /// </summary>
        private void chaptersCheck_CheckedChanged(object sender, EventArgs e)
        {
              searchForPhrase(searchBox.Text.ToLower());
        }

        private void searchBox_Enter(object sender, EventArgs e)
        {
        }

        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            // Shown by the help button inside the search box.
            MpMessageBox.Show("• Terminy wielowyrazowe weź w cudzysłów, np: \"niewydolność nerek\"\r\n• Aby szukać na podstawie fragmentu wyrazu, użyj gwiazdki, np: przeciw*\r\n• Aby wykluczyć termin z wyszukiwania, poprzedź go znakiem -, np: zawał -serca", "Jak szukać?",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void searchTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The as-cast yields null for book nodes, which are plain TreeNodes.
            showPageForItem(e.Node as BooksBasicItem);
        }
	}
}
