/*
 * Defines the SQLite order header row and an observable collection that holds orders under a
 * string key for grouped display. The text properties are computed from stored fields and marked
 * Ignore, so they are not saved.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace AllaVan.Models
{
	[Table("Orders")]
	public class OrdersModel
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		public string OrderReference { get; set; }
		public string PurchaseOrderReference { get; set; }
		public string Currency { get; set; }
		public double TotalCost { get; set; }

		public string ConfirmationEmail { get; set; }

		public DateTime DateOrdered { get; set; }

		[Ignore]
		public string OrderSummary
		{
			// Shows the reference, then the order date in parentheses as a two-digit day,
			// abbreviated month and four-digit year.
			get => $"{OrderReference} ({DateOrdered:dd MMM yyyy})";
		}

		[Ignore]
		public string OrderDateMonthYear
		{
			// Abbreviated month name and four-digit year, both formatted with the current culture.
			get => $"{DateOrdered:MMM} {DateOrdered:yyyy}";
		}
	}

	/// <summary>
	/// Key names the group; the constructors start either empty or filled from the given orders.
	/// </summary>
	public class PreviousOrdersGroup : ObservableCollection<OrdersModel>
	{
		public string Key { get; set; }

		public PreviousOrdersGroup() : base() { }
		public PreviousOrdersGroup(string key) : base() => Key = key;
		public PreviousOrdersGroup(string key, IEnumerable<OrdersModel> source) : base(source) => Key = key;
	}
}
