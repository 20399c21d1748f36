using System;
using System.Data;

namespace Evlatia.Entities.Tests
{
    /// <summary>
    /// Builds a real ADO.NET reader over a DataTable; a null or missing value is a NULL.
    /// </summary>
    public static class Rows
    {
        public static IDataReader Reader(string columns, params object[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string name in columns.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                table.Columns.Add(name, typeof(object));
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return table.CreateDataReader();
        }
    }
}
