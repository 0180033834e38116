/*
 * A stored print-error message keyed by Guid, whose ToString shows its description, and the shape
 * that reports one to the API with branch, key, MAC address and print id.
 */
using SQLite;
using System;

namespace AllaVan.Models
{
	[Table("PrintErrorMessages")]
	public class PrintErrorMessagesModel
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public bool Active { get; set; }
		public bool Custom { get; set; }

		public override string ToString() => Description;
	}

	public class PrintErrorAPIModel
	{
		public string BranchId { get; set; }
		public string SecretKey { get; set; }
		public string MacAddress { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public string PrintId { get; set; }
	}
}
