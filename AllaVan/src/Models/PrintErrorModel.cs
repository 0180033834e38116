/*
 * SQLite row for an error recorded against a print: it links a print ID to an error message ID,
 * with notes and an optional upload time.
 */
using SQLite;
using System;

namespace AllaVan.Models
{
	[Table("PrintError")]
	public class PrintErrorModel
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		public Guid PrintErrorMessageId { get; set; }
		public Guid PrintId { get; set; }
		public string Notes { get; set; }
		public DateTime? DateUploaded { get; set; }
	}
}
