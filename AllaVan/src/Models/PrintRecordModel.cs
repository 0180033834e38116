/*
 * A locally stored print job keyed by Guid and indexed by registration; the two [Ignore] texts are
 * computed on each read and never stored.
 */
using SQLite;
using System;

namespace AllaVan.Models
{
	[Table("PrintRecord")]
	public class PrintRecordModel
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		[Indexed]
		public string Registration { get; set; }
		public int PrintCount { get; set; }
		public string ExternalReference { get; set; }
		public string JobType { get; set; }
		public string JobName { get; set; }
		public string JobReference { get; set; }
		public string IdType { get; set; }
		public string IdReference { get; set; }
		public string EntitlementType { get; set; }
		public string EntitlementReference { get; set; }
		public string SID { get; set; }
		public string SIDName { get; set; }
		public string TemplateName { get; set; }
		public string PlateSize { get; set; }
		public string Artwork { get; set; }
		public string StaffName { get; set; }
		public DateTime LastPrinted { get; set; }
		/// <summary>
		/// Null until the server has the record.
		/// </summary>
		public DateTime? LastUploaded { get; set; }

		[Ignore]
		public string PrintDetails => $"{LastPrinted.ToLocalTime():g} ({PrintCount}) {StaffName}";

		[Ignore]
		public string PrintSummary => string.Join(Environment.NewLine, Registration, JobType, JobName, JobReference, ExternalReference, IdType, IdReference,
			EntitlementType, EntitlementReference, SIDName, TemplateName, PlateSize, Artwork, StaffName, PrintDetails);
	}
}
