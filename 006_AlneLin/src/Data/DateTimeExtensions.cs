/*
 * Maps a date's month to its lowercase Polish month name, using only the month and ignoring day,
 * year and time.
 */
using System;

namespace AlneLin.Data
{
  public static class DateTimeExtensions
  {
    public static string GetPolishMonthName(this DateTime date)
    {
      switch (date.Month)
      {
        case 1:
          return "styczeń";
        case 2:
          return "luty";
        case 3:
          return "marzec";
        case 4:
          return "kwiecień";
        case 5:
          return "maj";
        case 6:
          return "czerwiec";
        case 7:
          return "lipiec";
        case 8:
          return "sierpień";
        case 9:
          return "wrzesień";
        case 10:
          return "październik";
        case 11:
          return "listopad";
        case 12:
          return "grudzień";
        default:
          // Not reached for a real DateTime, whose Month is always 1 to 12.
          return "";
      }
    }
  }
}
