/*
 * Runs a SELECT on the SQLite file named by a shared static connection string, then maps one row
 * onto a new object by column name.
 */
using System;
using System.Data;
using Microsoft.Data.Sqlite;

namespace AutoprovLibs.v2.External
{
	public class HelpersObnorelPublic
	{
		public class SQL2
		{
			public static string ConnectionString = "Data Source=autoprov.db";

			public static DataRow SELECT_ROW_FROM_TABLE(string table, string predicate, bool nullIfEmpty)
			{
				using var con = new SqliteConnection(ConnectionString);
				con.Open();
				var cmd = con.CreateCommand();
				cmd.CommandText = "SELECT * FROM " + table + " WHERE " + predicate;
				var dt = new DataTable();
				dt.Load(cmd.ExecuteReader());
				// With no rows and nullIfEmpty false, Rows[0] throws; otherwise only the first row
				// is returned.
				return nullIfEmpty && dt.Rows.Count == 0 ? null : dt.Rows[0];
			}
		}

		public class Data
		{
			public static T DataRowToGeneric<T>(DataRow row) where T : new()
			{
				if (row == null) return default;
				var obj = new T();
				foreach (DataColumn c in row.Table.Columns)
				{
					var p = typeof(T).GetProperty(c.ColumnName);
					// Each column needs a property of the same name; ChangeType turns SQLite
					// integer 1 into true for a bool.
					p.SetValue(obj, Convert.ChangeType(row[c], p.PropertyType));
				}
				return obj;
			}
		}
	}
}
