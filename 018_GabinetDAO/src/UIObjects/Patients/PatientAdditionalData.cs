/*
 * Two serializable classes, one for additional patient criteria and one for additional
 * entitlements, each pairing a code and name with an optional validity window. IsValid tests a
 * moment against that window, with a missing bound treated as open, so an item with neither date
 * is valid for every date. The two classes have the same fields and the same date rule.
 */
using System;
using GabinetDAO.DataManagers;
using GabinetObjects.Enums;

namespace GabinetDAO.UIObjects.Patients
{
  [Serializable]
  public class PatientAdditionalCriterion
  {
    private int _Id;
    private string _code;
    private string _name;
    private DateTime? _dateFrom;
    private DateTime? _dateTo;

    //------------------------------------------------------------------------------------
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    //------------------------------------------------------------------------------------
    public string Code
    {
      get { return _code; }
      set { _code = value; }
    }

    //------------------------------------------------------------------------------------
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    //------------------------------------------------------------------------------------
    public DateTime? DateFrom
    {
      get { return _dateFrom; }
      set { _dateFrom = value; }
    }

    //------------------------------------------------------------------------------------
    public DateTime? DateTo
    {
      get { return _dateTo; }
      set { _dateTo = value; }
    }

    //------------------------------------------------------------------------------------
    public bool IsValid(DateTime testedDate)
    {
      // A null DateFrom leaves the window open at the start; otherwise DateFrom is compared
      // including its time, so a DateFrom later on the same day as testedDate fails.
      if (DateFrom != null && DateFrom > testedDate)
        return false;

      // DateTo is extended by one day: with DateTo at midnight of day D, any moment up to midnight
      // starting D+1 passes and anything later fails; a DateTo carrying a time gets 24 hours from
      // that time.
      if (DateTo != null && DateTo.Value.AddDays(1) < testedDate)
        return false;

      return true;
    }
  }

  [Serializable]
  public class PatientAdditionalEntitlement
  {
    private int _Id;
    private string _code;
    private string _name;
    private DateTime? _dateFrom;
    private DateTime? _dateTo;

    //------------------------------------------------------------------------------------
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    //------------------------------------------------------------------------------------
    public string Code
    {
      get { return _code; }
      set { _code = value; }
    }

    //------------------------------------------------------------------------------------
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    //------------------------------------------------------------------------------------
    public DateTime? DateFrom
    {
      get { return _dateFrom; }
      set { _dateFrom = value; }
    }

    //------------------------------------------------------------------------------------
    public DateTime? DateTo
    {
      get { return _dateTo; }
      set { _dateTo = value; }
    }

    //------------------------------------------------------------------------------------
    public bool IsValid(DateTime testedDate)
    {
      // Same start bound as PatientAdditionalCriterion.IsValid: a null DateFrom is open, otherwise
      // the time of day counts.
      if (DateFrom != null && DateFrom > testedDate)
        return false;

      // Same one-day grace on DateTo as in PatientAdditionalCriterion, so the end day itself still
      // counts as valid.
      if (DateTo != null && DateTo.Value.AddDays(1) < testedDate)
        return false;

      return true;
    }
  }
}
