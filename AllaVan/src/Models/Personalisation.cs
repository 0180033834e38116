/*
 * SQLite row holding text personalisation: a company name and a postcode, each with font, size,
 * bold and italic settings, plus supplier, modification and default flags. The FontItem properties
 * are not stored. Setting one copies its Display text into the saved font string, so the saved
 * name follows the chosen item. Summaries, colour and character sizes are marked Ignore and are
 * not saved.
 */
using AllaVan.Classes;
using AllaVan.Extensions;
using SQLite;
using System;
using Xamarin.Forms;

namespace AllaVan.Models
{
	[Table("Personalisation")]
	public class Personalisation
	{
		[PrimaryKey]
		public Guid Id { get; set; }
		public string Company { get; set; }

		public string CompanyFont { get; set; }

		[Ignore]
		public FontItem CompanyFontItem
		{
			get => _companyFontItem;
			// The value must be non-null, because its Display is read right away. Rows loaded from
			// the database fill only CompanyFont, so this property stays unset until it is
			// assigned.
			set
			{
				_companyFontItem = value;
				CompanyFont = _companyFontItem.Display;
			}
		}

		private FontItem _companyFontItem;

		public string CompanySize { get; set; }

		public bool CompanyBold { get; set; }
		public bool CompanyItalic { get; set; }

		public string Postcode { get; set; }

		public string PostcodeFont { get; set; }

		[Ignore]
		public FontItem PostcodeFontItem
		{
			get => _postcodeFontItem;
			set
			{
				_postcodeFontItem = value;
				PostcodeFont = _postcodeFontItem.Display;
			}
		}

		private FontItem _postcodeFontItem;

		public string PostcodeSize { get; set; }

		public bool PostcodeBold { get; set; }
		public bool PostcodeItalic { get; set; }


		public string SupplierId { get; set; }
		public DateTime LastModified { get; set; }
		public string ModifiedByName { get; set; }

		public bool PSDefault { get; set; }
		public bool RMPDefault { get; set; }
		public bool Active { get; set; }

		[Ignore]
		public string CompanySummary => $"{Company} ({CompanyFont}{(CompanyBold ? ", Bold" : "")}{(CompanyItalic ? ", Italic" : "")})";
		[Ignore]
		public string PostcodeSummary => string.IsNullOrEmpty(Postcode)
			? string.Empty
			: $"{Postcode} ({PostcodeFont}{(PostcodeBold ? ", Bold" : "")}{(PostcodeItalic ? ", Italic" : "")})";
		[Ignore]
		public Color BackgroundColour { get; set; }

		[Ignore]
		public ArtworkCharacterSize CompanyNameCharacterSize { get; set; }

		[Ignore]
		public ArtworkCharacterSize CompanyPostcodeCharacterSize { get; set; }
	}
}
