/*
 * Creates new address entities and copies address columns from a SQL row into a
 * BaseAddressStructure. GetNewAddress builds the entity through the generated CreateAddress
 * factory, marks it active and returns it. ReadAddressFromReader maps one row to two address sets:
 * the main address, and a forwarding address held in the *FORW columns. Text columns go to the
 * *Encrypted properties, and index columns are read as nullable ints.
 */
using System;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.UIObjects;

namespace GabinetDAO.PatientDataManagers
{
  public static class AddressManager
  {
    internal static GabinetDB.Address GetNewAddress()
    {
      try
      {
        GabinetDB.Address newAddres = GabinetDB.Address.CreateAddress(-1, true, ContextManager.EmptyTimeStamp);
        newAddres.Active = true;
        return newAddres;
      }
      catch (Exception e)
      {
        // Any exception is logged and turned into a null result, so callers must check for null
        // before using the address.
        SelteTix.SelteTix.LogError(e, "Error in AddressManager.GetNewAddress()");
        return null;
      }
    }

    /// <summary>
    /// Reads only the reader's current row and never advances it, so the caller owns the reader and
    /// its Read loop.
    /// </summary>
    internal static void ReadAddressFromReader(SqlDataReader reader, BaseAddressStructure str)
    {
      str.OneAddress = reader.GetBoolValue("ONEADDRESS");
      str.CityEncrypted = reader.GetStringValue("CITY");
      str.CommuneSetter = reader.GetNullableInt32Value("COMMUNEIDX");
      str.CountrySetter = reader.GetNullableInt32Value("COUNTRYIDX");
      str.CountySetter = reader.GetNullableInt32Value("COUNTYIDX");
      str.FlatNumberEncrypted = reader.GetStringValue("FLATNUMBER");
      str.HouseNumberEncrypted = reader.GetStringValue("HOUSENUMBER");
      str.TransCodeEncrypted = reader.GetStringValue("TRANSCODE");
      // The main state index goes straight into StateID, while the forwarding state and the other
      // index columns go through their *Setter properties.
      str.StateID = reader.GetNullableInt32Value("STATEIDX");
      str.StreetEncrypted = reader.GetStringValue("STREET");
      str.CityForwEncrypted = reader.GetStringValue("CITYFORW");
      str.CommuneForwSetter = reader.GetNullableInt32Value("COMMUNEIDXFORW");
      str.CountryForwSetter = reader.GetNullableInt32Value("COUNTRYIDXFORW");
      str.CountyForwSetter = reader.GetNullableInt32Value("COUNTYIDXFORW");
      str.FlatNumberForwEncrypted = reader.GetStringValue("FLATNUMBERFORW");
      // The *FORW values for house number, trans code, state and street go into their own
      // forwarding properties, next to the main address values.
      str.HouseNumberForwEncrypted = reader.GetStringValue("HOUSENUMBERFORW");
      str.TransCodeForwEncrypted = reader.GetStringValue("TRANSCODEFORW");
      str.StateForwSetter = reader.GetNullableInt32Value("STATEIDXFORW");
      str.StreetForwEncrypted = reader.GetStringValue("STREETFORW");
    }
  }
}
