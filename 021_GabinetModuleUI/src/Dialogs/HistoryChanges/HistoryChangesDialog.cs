using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using GabinetDAO.DataManagers.History;
using GabinetDAO.UIObjects.History;
using GabinetModule.UI.Controls.HistoryChanges;
using Form = System.Windows.Forms.Form;

namespace GabinetModule.UI.Dialogs.HistoryChanges
{
    /// <summary>
    /// Shows a visit's tracked changes: builds a row per change (plain text, rich text or list) and lists them in a window.
    /// </summary>
    public class HistoryChangesDialog : IHistoryPresentation
    {
        private readonly bool _richText;

        public HistoryChangesDialog() : this(false)
        {
        }

        /// <param name="richText">Rows of single fields show rich text (long texts such as an interview).</param>
        public HistoryChangesDialog(bool richText)
        {
            _richText = richText;
        }

        public void ShowChanges(List<UserControl> t)
        {
            var view = new Controls.HistoryChanges.HistoryChanges();
            view.Load(t);
            using (var form = new Form { Text = "Historia zmian", Size = new System.Drawing.Size(800, 600), StartPosition = System.Windows.Forms.FormStartPosition.CenterParent })
            {
                form.Controls.Add(new ElementHost { Dock = System.Windows.Forms.DockStyle.Fill, Child = new ScrollViewer { Content = view } });
                form.ShowDialog();
            }
        }

        public UserControl getControlItem<T>(PresenterKind kind, FieldChange<T> fc, bool showBase)
        {
            if (_richText || kind == PresenterKind.LongText)
            {
                var rich = new SingleChangeRTB();
                rich.LoadData(fc, showBase);
                return rich;
            }
            var text = new SingleChangeTB();
            text.LoadData(fc, showBase);
            return text;
        }

        public UserControl getControlItem<T, T2>(PresenterKind kind, FieldListChange<T, T2> fc, bool showBase)
        {
            var list = new SingleChangeList();
            list.LoadData(fc, showBase);
            return list;
        }
    }
}
