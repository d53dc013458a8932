using System;

namespace AlneLin.Dates
{
  public class DateTimeDifferenceManager
  {
    /// <summary>
    /// Zwraca różnice miedzy datami w sekundach. Wynikiem ujemnym jest gdy date2 jest mniejsze niz date1.
    /// Różnica liczona jako date2-date1
    /// </summary>
    public static int DiffSeconds(DateTime date1, DateTime date2)
    {
      TimeSpan ts = date2.Subtract(date1);
      return (int)ts.TotalSeconds;
    }

    /// <summary>
    /// Zwraca różnice miedzy datami w milisekundach. Wynikiem ujemnym jest gdy date2 jest mniejsze niz date1.
    /// Różnica liczona jako date2-date1
    /// </summary>
    public static int DiffMilliSeconds(DateTime date1, DateTime date2)
    {
      TimeSpan ts = date2.Subtract(date1);
      return (int)ts.TotalMilliseconds;
    }

    /// <summary>
    /// Zwraca różnice miedzy datami w minutach. Wynikiem ujemnym jest gdy date2 jest mniejsze niz date1.
    /// Różnica liczona jako date2-date1
    /// </summary>
    public static int DiffMinutes(DateTime date1, DateTime date2)
    {
      TimeSpan ts = date2.Subtract(date1);
      return (int)ts.TotalMinutes;
    }

    /// <summary>
    /// Zwraca różnice miedzy datami w godzinach. Wynikiem ujemnym jest gdy date2 jest mniejsze niz date1.
    /// Różnica liczona jako date2-date1
    /// </summary>
    public static int DiffHours(DateTime date1, DateTime date2)
    {
      TimeSpan ts = date2.Subtract(date1);
      return (int)ts.TotalHours;
    }

    /// <summary>
    /// Zwraca różnice miedzy datami w dniach. Wynikiem ujemnym jest gdy date2 jest mniejsze niz date1.
    /// Różnica liczona jako date2-date1
    /// </summary>
    public static int DiffDays(DateTime date1, DateTime date2)
    {
      TimeSpan ts = date2.Subtract(date1);
      // Whole days truncated toward zero: 36 hours apart gives 1, and -36 hours gives -1.
      return ts.Days;
    }

    /// <summary>
    /// Uses the local date with the time of day dropped.
    /// </summary>
    public static int CalculateAge(DateTime birthDate)
    {
      return CalculateAge(birthDate, DateTime.Today);
    }

    /// <summary>
    /// Counts completed years, and the time of day is ignored. For a birth on the 10th of month 5,
    /// the 9th of month 5 twenty-four years later gives 23 and the 10th gives 24. A 29 February
    /// birthday counts from 1 March in non-leap years. A birth date after the calculation date
    /// gives a negative or zero result.
    /// </summary>
    public static int CalculateAge(DateTime birthDate, DateTime calculationDate)
    {
      // Calculate years
      int years = calculationDate.Year - birthDate.Year;

      // if the person has not had a birthday this year,
      // decrement the age by one      
      if (calculationDate.Month < birthDate.Month || calculationDate.Month == birthDate.Month && calculationDate.Day < birthDate.Day)
      {
        years--;
      }

      return years;
    }
  }
}
