/*
 * Points the static connection string at a new temp database, builds the schema from a copied
 * script, seeds three rows and checks which ids GetScheme resolves.
 */
using AutoprovLibs.v2;
using AutoprovLibs.v2.External;
using Microsoft.Data.Sqlite;

[TestClass]
public class SchemeTests
{
	[TestMethod]
	public void GetSchemeFindsOnlyActiveUndeletedRows()
	{
		HelpersObnorelPublic.SQL2.ConnectionString = "Data Source=" + Path.GetTempFileName();
		using var con = new SqliteConnection(HelpersObnorelPublic.SQL2.ConnectionString);
		con.Open();
		var cmd = con.CreateCommand();
		cmd.CommandText = File.ReadAllText(AppContext.BaseDirectory + "AutoprovLibs/v2/ninja_schemes.sql")
			+ "INSERT INTO ninja_schemes VALUES ($0, $1, $2, $3), ($4, $5, $6, $7), ($8, $9, $10, $11)";
		// g1 is active and undeleted; g2 is inactive; g3 is active but deleted.
		object[] values = ["g1", "p1", 1, 0, "g2", "p2", 0, 0, "g3", "p3", 1, 1];
		for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("$" + i, values[i]);
		cmd.ExecuteNonQuery();
		// Both the GUID and the phoneId of g1 are expected to find that row.
		foreach (var id in new[] { "g1", "p1" })
		{
			var scheme = Queries.Scheme.GetScheme(id);
			Assert.AreEqual("p1", scheme.phoneId);
			Assert.IsTrue(scheme.active);
		}
		// The quoted OR string must also match no row.
		foreach (var id in new[] { "g2", "g3", "x' OR '1'='1" })
			Assert.IsNull(Queries.Scheme.GetScheme(id));
	}
}
