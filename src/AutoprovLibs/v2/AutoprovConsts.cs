/*
 * Lists the database tables as enum members whose names are the table names.
 */
namespace AutoprovLibs.v2
{
	public class AutoprovConsts
	{
		public enum dbTables { ninja_schemes }
	}
}
