using System.Collections.Generic;
using System.Windows.Controls;
using GabinetDAO.DataManagers.History;
using GabinetDAO.UIObjects.History;
using GabinetModule.UI.Controls.HistoryChanges;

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
            using (var window = new HistoryChangesWindow())
                window.ShowChanges(t);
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
