/*
 * Unit-conversion constants: centimetres per inch and the 96 device-independent pixels per inch
 * that WPF uses, so a length converts as cm / Inch * DPI; 2.54 cm gives 96 units.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Windows;
using System.Windows.Controls;
using GabinetDAO.UIObjects.Dictionaries;
using System.Transactions;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Staff;
using System.Windows.Controls.Primitives;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using PrivaNo;
using Validators_MP;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetCustomPrints;


namespace GabinetDAO.Common
{
    public class PrintsManager
    {
        #region constants

        public const double Inch = 2.54;
        public const double DPI = 96;

        #endregion
    }
}
