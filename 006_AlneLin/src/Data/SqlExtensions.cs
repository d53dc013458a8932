/*
 * Builds single-column DataTables of ids for passing to SQL Server as table-valued parameters.
 * GetIdList only fills the table. The GetIdListParameter overloads first remove duplicates, then
 * wrap the table in a structured input SqlParameter whose table type name is MP_ID, which must
 * exist in the database.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AlneLin.Data
{
  public static class SqlExtensions
  {

    public static DataTable GetIdList(IEnumerable<int> list)
    {
      DataTable table = new DataTable();
      table.Columns.Add("id", typeof(int));

      // Duplicates are kept here, so 1, 2, 2 gives three rows.
      foreach (var item in list)
      {
        DataRow row = table.NewRow();
        row["id"] = item;
        table.Rows.Add(row);
      }

      return table;
    }


  
    public static SqlParameter GetIdListParameter(this IEnumerable<int> list, string paramName)
    {
      DataTable table = new DataTable();
      table.Columns.Add("id", typeof(int));
      
      

      // Duplicates are removed before rows are added, so 3, 1, 3 gives two rows.
      foreach (var item in list.Distinct())
      {
        DataRow row = table.NewRow();
        row["id"] = item;
        table.Rows.Add(row);
      }

      // A Structured parameter needs TypeName to name the server-side table type that the
      // DataTable columns are matched against.
      SqlParameter param = new SqlParameter(paramName, SqlDbType.Structured);
      param.Direction = ParameterDirection.Input;
      param.Value = table;
      param.TypeName = "MP_ID";

      return param;
    }

    public static SqlParameter GetIdListParameter(this IEnumerable<long> list, string paramName)
    {
      DataTable table = new DataTable();
      table.Columns.Add("id", typeof(int));



      foreach (var item in list.Distinct())
      {
        DataRow row = table.NewRow();
        row["id"] = item;
        table.Rows.Add(row);
      }

      SqlParameter param = new SqlParameter(paramName, SqlDbType.Structured);
      param.Direction = ParameterDirection.Input;
      param.Value = table;
      param.TypeName = "MP_ID";

      return param;
    }
  }
}
