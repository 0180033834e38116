/*
 * Local SQLite tables for web orders and their plates, mapped by sqlite-net from the attributes.
 * An order row stores no plates: the mapper ignores its Plates list, and each plate row points
 * back to the order's Id through WebOrdersId, so filling Plates takes a separate query on that
 * column. The summary classes and the status enum carry no table attribute.
 */
using SQLite;
using System;
using System.Collections.Generic;

namespace AllaVan.Models.AldaZoModel
{
	/// <summary>
	/// A web order as the server sends it, stored locally with its plates.
	/// </summary>
	[Table("WebOrders")]
	public class WebOrdersModel
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		/// <summary>
		/// The unique index makes a second insert with an existing reference fail instead of adding
		/// a duplicate order.
		/// </summary>
		[Unique]
		public string OrderReference { get; set; }
		public string CustomerName { get; set; }
		public string CustomerAddress { get; set; }
		public int PersonalProof { get; set; }
		public string ProofNumber { get; set; }
		public int ProofEntitlement { get; set; }
		public string EntitlementNumber { get; set; }
		public DateTime? Completed { get; set; }
		public string CompletedBy { get; set; }
		public DateTime? Cancelled { get; set; }
		public string CancelledBy { get; set; }

		[Ignore]
		public List<WebOrderPlatesModel> Plates { get; set; }
	}

	[Table("WebOrderPlates")]
	public class WebOrderPlatesModel
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		/// <summary>
		/// Indexed, so looking up an order's plates by this column uses the index.
		/// </summary>
		[Indexed]
		public int WebOrdersId { get; set; }
		public string Registration { get; set; }
		public string PlateType { get; set; }
		/// <summary>
		/// Width x height in mm, e.g. "520x111".
		/// </summary>
		public string PlateSize { get; set; }
		public string WhichPlate { get; set; }
		public string Template { get; set; }
		public string Flag { get; set; }
		public bool Border { get; set; }
		public string Artwork { get; set; }
		public DateTime? Printed { get; set; }
	}

	public class WebOrdersSummaryModel
	{
		public int Id { get; set; }
		public string OrderReference { get; set; }
		public string CustomerName { get; set; }
	}

	public class WebOrderPlateSummaryModel
	{
		public int Id { get; set; }
		public int WebOrdersId { get; set; }
		public string Registration { get; set; }
		public string PlateType { get; set; }
		public string PlateSize { get; set; }
		public string WhichPlate { get; set; }
	}

	public enum WebOrderStatus
	{
		Printed,
		Completed
	}
}
