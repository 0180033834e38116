/*
 * SQLite row with an integer key, recording when the app was last online and when and by whom it
 * was last logged in.
 */
using SQLite;
using System;

namespace AllaVan.Models
{
	[Table("License")]
	public class License
	{
		[PrimaryKey]
		public int Id { get; set; }

		public DateTime LastOnline { get; set; }
		public DateTime LastLoggedIn { get; set; }
		public string LastLoggedInUser { get; set; }
	}
}
