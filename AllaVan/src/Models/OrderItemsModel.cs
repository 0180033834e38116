/*
 * SQLite row for one line of an order, linked to its order by OrderId, with quantity, price,
 * currency, artwork and variant details.
 */
using AllaVan.Extensions;
using SQLite;
using System;

namespace AllaVan.Models
{
	[Table("OrderItems")]
	public class OrderItemsModel
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		public Guid OrderId { get; set; }
		public string ItemNumber { get; set; }
		public string ItemDescription { get; set; }
		public int Quantity { get; set; }

		public double UnitPrice { get; set; }
		public string ArtworkCode { get; set; }
		public string ArtworkDescription { get; set; }

		public string Currency { get; set; }

		public bool Border { get; set; }

		public string VariantCode { get; set; }

		public string VariantDescription { get; set; }

		/// <summary>
		/// Not persisted, so it is false after loading until the code sets it.
		/// </summary>
		[Ignore]
		public bool IsCvOrderItem { get; set; }

		[Ignore]
		public string UnitPriceDisplay
		{
			// CV order items show no price; other items format UnitPrice through the ToCurrency
			// extension, using the item's own Currency.
			get => IsCvOrderItem ? string.Empty : UnitPrice.ToCurrency(Currency);
		}
	}
}
