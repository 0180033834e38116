/*
 * Holds one catalogue item as received, together with the state of its order line, for a
 * Xamarin.Forms list. Only SelectedArtwork and QuantityBackground raise PropertyChanged, so the
 * other properties change without notifying bindings. The display properties are computed on each
 * read, and prices show only when IsNonCvBranch is set. Clone gives the basket its own copy of the
 * item.
 */
using AllaVan.Extensions;
using System.Collections.Generic;
using System.ComponentModel;

namespace AllaVan.Classes
{
    /// <summary>
    /// A consumable from the catalogue, as the server sends it, with the state of its order line.
    /// </summary>
    public class RegularItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Quantity fields start on a white background until something sets another colour.
        /// </summary>
        private Xamarin.Forms.Color _quantityBackground = Xamarin.Forms.Color.White;
        private ItemArtwork _selectedArtwork;

        public event PropertyChangedEventHandler PropertyChanged;

        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string WebDescription { get; set; }
        public string ItemCategoryCode { get; set; }
        public string Customer { get; set; }
        public string Currency { get; set; }
        public double UnitPrice { get; set; }
        public double Weight { get; set; }
        public int MinimumOrderQuantity { get; set; }
        public int PackSize { get; set; }
        public int OrderQuantity { get; set; }
        public bool Flag { get; set; }
        public bool Lipped { get; set; }
        public bool RequiresArtwork { get; set; }
        public bool IsNonCvBranch { get; set; }
        public bool GreatBritainChecked { get; set; }
        public bool EnglandChecked { get; set; }
        public bool ScotlandChecked { get; set; }
        public bool WalesChecked { get; set; }
        public List<ItemArtwork> Artworks { get; set; }
        public List<ItemVariant> Variants { get; set; }

        public ItemArtwork SelectedArtwork
        {
            get => _selectedArtwork;
            set { _selectedArtwork = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedArtwork))); }
        }

        public Xamarin.Forms.Color QuantityBackground
        {
            get => _quantityBackground;
            set { _quantityBackground = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(QuantityBackground))); }
        }

        /// <summary>
        /// An empty string hides the price unless IsNonCvBranch is set. ItemTotalDisplay works the
        /// same way: a unit price of 2.5 and an order quantity of 4 in "GBP" give "£10.00".
        /// </summary>
        public string UnitPriceDisplay => IsNonCvBranch ? UnitPrice.ToCurrency(Currency) : string.Empty;
        public string ItemTotalDisplay => IsNonCvBranch ? (UnitPrice * OrderQuantity).ToCurrency(Currency) : string.Empty;
        /// <summary>
        /// An artwork shows as its Description, so "Plate" with the artwork "Gold" becomes "Plate
        /// (Gold)".
        /// </summary>
        public string BasketDescription => SelectedArtwork == null ? WebDescription : $"{WebDescription} ({SelectedArtwork})";

        /// <summary>
        /// A copy for the basket; it shares no listeners with this item.
        /// </summary>
        public RegularItem Clone()
        {
            // MemberwiseClone is shallow, so the copy still shares the Artworks and Variants lists
            // and the selected artwork object with this item.
            var item = (RegularItem)MemberwiseClone();
            // Clearing the event keeps the original item's bindings from reacting to changes made
            // to the copy.
            item.PropertyChanged = null;
            return item;
        }
    }

    public class ItemArtwork
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Lipped { get; set; }
        /// <summary>
        /// "no border" (any case) means the plate has none.
        /// </summary>
        public string Border { get; set; }

        /// <summary>
        /// Pickers and BasketDescription show an artwork by its description.
        /// </summary>
        public override string ToString() => Description;
    }

    public class ItemVariant
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
