using SQLite;

namespace AllaVan.Models
{
	[Table("Setting")]
	public class Setting
	{
		/// <summary>
		/// 0 marks a setting not yet stored.
		/// </summary>
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		[Unique]
		public string Name { get; set; }
		public string Value { get; set; }
	}
}
