/*
 * Defines a contract with one store method that accepts an arbitrary object.
 */
namespace GabinetDAO.UIObjects
{
    public interface IDataStoreControl
    {
        void store(object obj);
    }
}
