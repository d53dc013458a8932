/*
 * Defines the contract for building a WPF UserControl from a change record, with one overload for
 * a single-field change and one for a list-field change.
 */
using System.Data.Entity;
using System.Windows.Controls;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.History;
using GabinetDAO.UIObjects.Visits;

namespace GabinetDAO.DataManagers.History
{
    public interface IHistoryControl
    {
        UserControl LoadData<T>(FieldChange<T> fc);
        UserControl LoadData<T, T2>(FieldListChange<T, T2> fc);
    }
}
