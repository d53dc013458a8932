using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetModule.UI.Dialogs.OtherDialogs
{
    /// <summary>A modal search: a text, the items found for it, one to choose (null when cancelled).</summary>
    internal partial class SearchListDialog : UIBaseDialog
    {
        private Func<string, object> _search;
        private Func<object, string> _display;

        private SearchListDialog()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(SearchListDialog_OnOKButtonClicked);
        }

        public static T Choose<T>(string title, Func<string, IEnumerable<T>> search, Func<T, string> display) where T : class
        {
            using (var form = new SearchListDialog())
            {
                form.Title = title;
                form._search = text => search(text).ToList();
                form._display = item => display((T)item);
                return form.ShowDialog() == DialogResult.OK ? form.resultsListBox.SelectedItem as T : null;
            }
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            resultsListBox.DataSource = _search(searchTextBox.Text.Trim());
        }

        private void resultsListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = _display(e.ListItem);
        }

        private void resultsListBox_DoubleClick(object sender, EventArgs e)
        {
            if (resultsListBox.SelectedItem != null) DialogResult = DialogResult.OK;
        }

        void SearchListDialog_OnOKButtonClicked()
        {
            if (resultsListBox.SelectedItem != null) DialogResult = DialogResult.OK;
        }

        public static bool Matches(string name, string text)
        {
            return string.IsNullOrEmpty(text) || (name ?? string.Empty).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }

    /// <summary>Finds a school by its name.</summary>
    public class SearchSchool
    {
        public School ShowSearchSchool()
        {
            return SearchListDialog.Choose<School>("Wyszukaj szkołę", text => SchoolsManager.SearchSchools(string.Empty, text, string.Empty, string.Empty), s => s.Name + ", " + s.City);
        }
    }

    /// <summary>Finds a commune of the dictionary.</summary>
    public static class CommunesSearch
    {
        public static Commons SearchCommune()
        {
            return SearchListDialog.Choose<Commons>("Wyszukaj gminę", text => CommonsManager.GetAll().Where(c => SearchListDialog.Matches(c.Name, text)), c => c.Name + " (" + c.CountyName + ", " + c.StateName + ")");
        }
    }

    /// <summary>Finds a competent institution (of another EU country) of the dictionary.</summary>
    public static class CompetentInstitutionsSearch
    {
        public static CompetentInstitution ShowSearchDialog()
        {
            return SearchListDialog.Choose<CompetentInstitution>("Wyszukaj instytucję właściwą", text => CompetentInstitutionsManager.GetAll().Where(c => SearchListDialog.Matches(c.Name, text)), c => c.Name + " (" + c.CountryCode + ")");
        }
    }
}
