/*
 * Turns a table enum member into its table name, such as ninja_schemes.
 */
namespace AutoprovLibs.v2
{
	public class HelpersAutoprov
	{
		public class DB
		{
			public static string GetTableName(AutoprovConsts.dbTables table) => table.ToString();
		}
	}
}
