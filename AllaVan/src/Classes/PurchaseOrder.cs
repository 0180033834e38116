/*
 * Plain data for one order: branch details, billing and selling addresses and customers, shipping
 * cost and a list of item lines. Nothing here checks or computes a value. Each line carries its
 * own item number, quantity, unit price, artwork number, border flag and currency, alongside the
 * order-level currency.
 */
using System.Collections.Generic;

namespace AllaVan.Classes
{
    public class PurchaseOrder
    {
        public string BranchId { get; set; }
        public string SecretKey { get; set; }
        public string Id { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// A double, like UnitPrice on the lines, so amounts are not rounded to pence here.
        /// </summary>
        public double ShippingCost { get; set; }
        public string PurchaseOrderReference { get; set; }
        public string BillToAddress { get; set; }
        public string BillToAddress2 { get; set; }
        public string BillToCity { get; set; }
        public string BillToCounty { get; set; }
        public string BillToCountry { get; set; }
        public string BillToPostcode { get; set; }
        public string BillToCustomerNumber { get; set; }
        public string BillToCustomerName { get; set; }
        public string BillToCustomerEmail { get; set; }
        public string SellToAddress { get; set; }
        public string SellToAddress2 { get; set; }
        public string SellToCity { get; set; }
        public string SellToCounty { get; set; }
        public string SellToCountry { get; set; }
        public string SellToPostcode { get; set; }
        public string SellToCustomerName { get; set; }
        public string SellToCustomerNumber { get; set; }
        public string SellToCustomerEmail { get; set; }
        /// <summary>
        /// Null unless assigned, because no list is created here; a reader must handle an order
        /// with no lines.
        /// </summary>
        public List<ImportDataLine> ImportDataLines { get; set; }
    }

    public class ImportDataLine
    {
        public string Id { get; set; }
        public string ItemNumber { get; set; }
        public int Quantity { get; set; }
        public double UnitPrice { get; set; }
        public string ArtworkNumber { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// A plain on or off flag for the line, unlike the text Border on ItemArtwork.
        /// </summary>
        public bool Border { get; set; }
        /// <summary>
        /// "ENG C", "UNION C", "SCO C" or "CYM C" for flag items.
        /// </summary>
        public string VariantCode { get; set; }
    }
}
