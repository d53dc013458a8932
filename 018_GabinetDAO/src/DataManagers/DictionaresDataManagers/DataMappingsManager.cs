/*
 * Declares an empty public class whose parameterless constructor does nothing, so it holds no
 * state or behaviour.
 */
using GabinetDB;
using GabinetDAO.UIObjects;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using AlneLin;
using System.Data.Objects.DataClasses;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class DataMappingsManager
    {
        public DataMappingsManager()
        { 
        
        }
    }
}
