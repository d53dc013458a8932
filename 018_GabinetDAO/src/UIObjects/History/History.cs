/*
 * Declares TrackMe, a generic delegate that takes one T argument and returns object.
 */
using System.Windows.Controls;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDAO.UIObjects.UnitData;

namespace GabinetDAO.UIObjects.History
{
    public delegate object TrackMe<T>(T visit);
}
