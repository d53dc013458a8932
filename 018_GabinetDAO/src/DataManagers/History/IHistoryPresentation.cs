/*
 * Defines the contract for showing a list of WPF UserControls and for building one UserControl
 * from a field change or a list-field change. The control is chosen by a PresenterKind (short
 * text, long text or list) and a showBase flag.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using GabinetDAO.UIObjects.History;

namespace GabinetDAO.DataManagers.History
{
    public interface IHistoryPresentation
    {
        void ShowChanges(List<UserControl> t);
        UserControl getControlItem<T>(PresenterKind kind, FieldChange<T> fc, bool showBase);
        UserControl getControlItem<T, T2>(PresenterKind kind, FieldListChange<T, T2> fc, bool showBase);
    }

    public enum PresenterKind
    {
        ShortText,
        LongText,
        List
    }
}
