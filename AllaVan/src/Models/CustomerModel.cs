/*
 * Defines two SQLite-mapped tables, customers and their artworks, each keyed by a Guid, plus plain
 * classes shaped as a payload of customers with nested artworks. An artwork row points to its
 * customer through CustomerId. The API classes carry no table mapping.
 */
using SQLite;
using System;
using System.Collections.Generic;

namespace AllaVan.Models
{
	[Table("Customer")]
	public class CustomerModel
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		public string SID { get; set; }
		public string Name { get; set; }
		public string Artwork { get; set; }

		public bool Active { get; set; }

		public DateTime? LastUploaded { get; set; }

		public override string ToString()
		{
			// Without an SID the display is just the name, such as "Acme"; with SID "S1" it
			// becomes "Acme (S1)".
			if (SID == null)
				return Name;

			return Name + " (" + SID + ")";
		}
	}

	[Table("CustomerArtwork")]
	public class CustomerArtworkModel
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		public Guid CustomerId { get; set; }
		public string Artwork { get; set; }

		public bool Active { get; set; }

		public DateTime? LastUploaded { get; set; }

		/// <summary>
		/// Not stored, so it must be set after loading for ToString to strip the branch prefix.
		/// </summary>
		[Ignore]
		public string BranchId { get; set; }
		public override string ToString()
		{
			// For example, "B1_Logo.jpg" with BranchId "B1" shows "Logo". A null BranchId leaves
			// the pattern as "_", which removes every underscore. A null Artwork gives an empty
			// string.
			return this.Artwork?.Replace(".jpg", "").Replace(BranchId + "_", "", StringComparison.OrdinalIgnoreCase) ?? "";
		}
	}

	public class CustomerAPIModel
	{
		public Guid BranchId { get; set; }
		public Guid SecretKey { get; set; }

		public string MACAddress { get; set; }

		public List<CustomerDetails> Customers { get; set; }
	}

	public class CustomerDetails
	{
		public Guid Id { get; set; }
		public string SupplierId { get; set; }
		public string Name { get; set; }
		public bool Active { get; set; }

		public List<CustomerArtworks> Artworks { get; set; }
	}

	public class CustomerArtworks
	{
		public Guid Id { get; set; }
		public Guid RegisteredSupplierId { get; set; }
		public string Artwork { get; set; }
		public bool Active { get; set; }
	}
}
