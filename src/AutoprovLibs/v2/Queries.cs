/*
 * Looks up one active, undeleted scheme whose GUID or phoneId equals the given id, and maps that
 * row to a Scheme structure.
 */
using System.Data;
using AutoprovLibs.v2.External;

namespace AutoprovLibs.v2
{
    public class Queries
    {
        public class Scheme
        {
            public static Structures.DB.Scheme GetScheme(string phoneId)
            {
                string sqlTable = HelpersAutoprov.DB.GetTableName(AutoprovConsts.dbTables.ninja_schemes);
                // Null becomes empty, and doubled single quotes keep the id inside its quoted SQL
                // literal.
                string safePhoneId = (phoneId ?? string.Empty).Replace("'", "''");
                string sqlPredicate = string.Format("active=1 AND Deleted=0 AND (GUID='{0}' OR phoneId='{0}')", safePhoneId);
                DataRow datarow = HelpersObnorelPublic.SQL2.SELECT_ROW_FROM_TABLE(sqlTable, sqlPredicate, true);

                return HelpersObnorelPublic.Data.DataRowToGeneric<Structures.DB.Scheme>(datarow);
            }
        }
    }
}
