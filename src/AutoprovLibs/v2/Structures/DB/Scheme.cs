/*
 * Holds one scheme row; DataRowToGeneric fills these properties by exact column name.
 */
namespace AutoprovLibs.v2.Structures.DB
{
	public class Scheme
	{
		public string GUID { get; set; }
		public string phoneId { get; set; }
		public bool active { get; set; }
		public bool Deleted { get; set; }
	}
}
