/*
 * Typed readers for columns of the current row of a DbDataReader, looked up by name, so Read must
 * already have moved to a row. Most readers first compare the raw value with DBNull.Value and
 * substitute null, a caller-supplied default or a fixed fallback. The few without that check pass
 * NULL to System.Convert, which throws InvalidCastException.
 */
using System;
using System.Data;
using System.Data.Common;

namespace AlneLin.Data
{
  public static class SqlDataReaderExtensions
  {
    /// <summary>
    /// A NULL column becomes an empty string, so it reads the same as a stored empty string. Other
    /// values go through ToString, so an int 42 gives "42".
    /// </summary>
    public static string GetStringValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return reader[columnName].ToString();
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Unlike the other readers, this one resolves the ordinal once and uses IsDBNull. NULL gives
    /// null, and any other value must already be a byte[] or the cast throws.
    /// </summary>
    public static byte[] GetBytesValue(this DbDataReader reader, string columnName)
    {
      int columnNumber = reader.GetOrdinal(columnName);
      if (reader.IsDBNull(columnNumber))
      {
        return null;
      }
      else
      {
        return (byte[])(reader.GetValue(columnNumber));
      }
    }

    /// <summary>
    /// Same as GetStringValue except that NULL maps to defaultValue, which may itself be null.
    /// </summary>
    public static string GetStringValueWithDefaultValue(this DbDataReader reader, string columnName, string defaultValue)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return reader[columnName].ToString();
      }
      else
      {
        return defaultValue;
      }
    }

    /// <summary>
    /// Convert.ToBoolean accepts bit and numeric values, where any nonzero value is true, and the
    /// strings "True" and "False".
    /// </summary>
    public static bool? GetNullableBoolValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToBoolean(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

    public static double? GetNullableDoubleValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDouble(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

     public static decimal? GetNullableDecimalValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDecimal(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Convert.ToByte throws OverflowException for values outside 0 to 255, such as 300.
    /// </summary>
    public static byte? GetNullableByteValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToByte(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// No NULL check here, so a NULL column throws. GetBoolWithDefaultValue or GetNullableBoolValue
    /// handle NULL.
    /// </summary>
    public static bool GetBoolValue(this DbDataReader reader, string columnName)
    {
     return Convert.ToBoolean(reader[columnName]);
    }

    public static bool GetBoolWithDefaultValue(this DbDataReader reader, string columnName, bool defaultValue = false)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToBoolean(reader[columnName]);
      }
      else
      {
        return defaultValue;
      }
    }

    /// <summary>
    /// GetDateTimeValueWithNullValue behaves exactly the same as this method.
    /// </summary>
    public static DateTime? GetNullableDateTimeValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDateTime(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// NULL becomes DateTime.MinValue, the same result GetDateTimeValue gives.
    /// </summary>
    public static DateTime GetDateTimeValueWithMIN(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDateTime(reader[columnName]);
      }
      else
      {
        return DateTime.MinValue;
      }
    }

    public static DateTime? GetDateTimeValueWithNullValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDateTime(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

    public static double GetDoubleValueWithDefaultValue(this DbDataReader reader, string columnName, double defaultValue)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDouble(reader[columnName]);
      }
      else
      {
        return defaultValue;
      }
    }

    public static DateTime GetDateTimeValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDateTime(reader[columnName]);
      }
      else
      {
        return DateTime.MinValue;
      }
    }

    /// <summary>
    /// Casts directly, so the column must already hold a TimeSpan, as SqlClient returns for time
    /// columns. NULL gives TimeSpan.MinValue.
    /// </summary>
    public static TimeSpan GetTimeSpanValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return (TimeSpan)(reader[columnName]);
      }
      else
      {
        return TimeSpan.MinValue;
      }
    }
    

    public static decimal GetDecimalWithDefaultValue(this DbDataReader reader, string columnName, decimal defaultValue)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDecimal(reader[columnName]);
      }
      else
      {
        return defaultValue;
      }
    }

    /// <summary>
    /// NULL reads as zero, so it looks the same as a stored 0.
    /// </summary>
    public static decimal GetDecimalValue(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToDecimal(reader[columnName]);
      }
      else
      {
        return 0.0M;
      }
    }

    /// <summary>
    /// Convert.ToInt32 rounds non-integral values to the nearest even integer, so 2.5 gives 2 and
    /// 3.5 gives 4. It throws OverflowException outside the Int32 range.
    /// </summary>
    public static int GetInt32WithDefaultValue(this DbDataReader reader, string columnName, int defaultValue = 0)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToInt32(reader[columnName]);
      }
      else
      {
        return defaultValue;
      }
    }

    /// <summary>
    /// Throws for NULL. Use GetNullableInt32Value or GetInt32WithDefaultValue when the column may
    /// be NULL.
    /// </summary>
    public static int GetInt32Value(this DbDataReader reader, string columnName)
    {
      return Convert.ToInt32(reader[columnName]);
    }


    public static Int64 GetInt64Value(this DbDataReader reader, string columnName)
    {
      return Convert.ToInt64(reader[columnName]);
    }

    public static double GetDoubleValue(this DbDataReader reader, string columnName)
    {
      return Convert.ToDouble(reader[columnName]);
    }

    /// <summary>
    /// Throws for NULL, and throws OverflowException for values outside -32768 to 32767.
    /// </summary>
    public static Int16 GetInt16Value(this DbDataReader reader, string columnName)
    {
      return Convert.ToInt16(reader[columnName]);
    }

    public static Int16? GetNullableInt16Value(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToInt16(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

    public static Int32? GetNullableInt32Value(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToInt32(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

    public static Int64? GetNullableInt64Value(this DbDataReader reader, string columnName)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToInt64(reader[columnName]);
      }
      else
      {
        return null;
      }
    }

    public static Int64 GetInt64WithDefaultValue(this DbDataReader reader, string columnName, Int64 defaultValue = 0)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToInt64(reader[columnName]);
      }
      else
      {
        return defaultValue;
      }
    }


    public static Int16 GetInt16WithDefaultValue(this DbDataReader reader, string columnName, Int16 defaultValue = 0)
    {
      if (reader[columnName] != DBNull.Value)
      {
        return Convert.ToInt16(reader[columnName]);
      }
      else
      {
        return defaultValue;
      }
    }

    /// <summary>
    /// Compares every column name with the given one, ignoring case under the invariant culture. It
    /// lets callers check for a column that some queries leave out before reading it by name.
    /// </summary>
    public static Boolean HasColumn(this DbDataReader dr, string columnName)
    {
      for (int i = 0; i < dr.FieldCount; i++)
      {
        if (dr.GetName(i).Equals(columnName, StringComparison.InvariantCultureIgnoreCase))
          return true;
      }
      return false;
    }


  }
}
