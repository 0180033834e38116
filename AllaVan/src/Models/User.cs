using SQLite;
using System;

namespace AllaVan.Models
{
	[Table("User")]
	public class User
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public DateTime Created { get; set; }
		public DateTime LastEdited { get; set; }
		public bool Active { get; set; }
		public int RoleId { get; set; }
		/// <summary>
		/// The built-in user made at first setup; it never shows in the local user lists.
		/// </summary>
		public bool Hidden { get; set; }
		public bool DefaultUser { get; set; }

		public override string ToString() => Username;

		[Table("Role")]
		public class Role
		{
			[PrimaryKey]
			public int Id { get; set; }
			public string Description { get; set; }

			public override string ToString() => Description;
		}
	}
}
