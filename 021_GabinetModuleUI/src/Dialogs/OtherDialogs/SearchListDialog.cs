using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetModule.UI.Dialogs.OtherDialogs
{
    /// <summary>A modal search: a text, the items found for it, one to choose (null when cancelled).</summary>
    internal static class SearchListDialog
    {
        public static T Choose<T>(string title, Func<string, IEnumerable<T>> search, Func<T, string> display) where T : class
        {
            using (var form = new Form { Text = title, Size = new System.Drawing.Size(520, 450), StartPosition = FormStartPosition.CenterParent })
            {
                var text = new TextBox { Dock = DockStyle.Fill };
                var find = new Button { Text = "Szukaj", Dock = DockStyle.Right };
                var top = new Panel { Dock = DockStyle.Top, Height = 26 };
                top.Controls.Add(text);
                top.Controls.Add(find);
                var list = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true };
                list.Format += (s, e) => e.Value = display((T)e.ListItem);
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
                var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "Wybierz", DialogResult = DialogResult.OK };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                form.Controls.Add(list);
                form.Controls.Add(top);
                form.Controls.Add(buttons);
                form.AcceptButton = find;
                form.CancelButton = cancel;
                find.Click += (s, e) => { list.DataSource = search(text.Text.Trim()).ToList(); };
                list.DoubleClick += (s, e) => { if (list.SelectedItem != null) form.DialogResult = DialogResult.OK; };
                ok.Click += (s, e) => { if (list.SelectedItem == null) form.DialogResult = DialogResult.None; };
                return form.ShowDialog() == DialogResult.OK ? list.SelectedItem as T : null;
            }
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
