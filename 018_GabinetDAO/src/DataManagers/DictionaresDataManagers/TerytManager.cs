/*
 * SearchByTransCode throws a plain Exception for any code and never returns a result.
 */
using System;
using System.Collections.Generic;
using GabinetObjects;
using GabinetDB;


namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class TerytManager
    {
        public static List<object> SearchByTransCode(string code)
        {
            throw new Exception();
        }
    }
}
