namespace GabinetDAO.UIObjects.Visits.Interfases
{
    /// <summary>
    /// A print whose form binds to its properties (it reports their changes).
    /// </summary>
    public interface IBindablePrintModel : System.ComponentModel.INotifyPropertyChanged
    {
    }
}
