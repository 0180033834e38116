/*
 * XML-mapped number plate template with a Plate root. Properties without attributes map to
 * elements of the same name, and the Element list describes positioned items on the plate with
 * their font, colour, border and fill settings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AllaVan.Classes
{
    [XmlRoot("Plate")]
    public class NumberPlateTemplate
    {
        public string ID { get; set; }
        public string PlateName { get; set; }
        public string PlateCategory { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string Display { get; set; }
        public string RegistrationFormat { get; set; }
        public string Separator { get; set; }
        public bool GridOn { get; set; }
        public int GridX { get; set; }
        public int GridY { get; set; }
        public string GridColour { get; set; }
        public string BackgroundColour { get; set; }
        public bool HasLip { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// Serialised as an Elements wrapper holding one Element child per item.
        /// </summary>
        public List<Element> Elements { get; set; }
        public string Country { get; set; }
        public string PlatePreview { get; set; }

        public NumberPlateTemplate()
        {
            // XmlSerializer runs this constructor first, so Country stays "GB" unless the XML
            // supplies a Country element.
            this.Country = "GB";
        }
    }

    public class Element
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ElementType { get; set; }
        public float Top { get; set; }
        public float Left { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string TextAlignment { get; set; }
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public string FontUnit { get; set; }

        /// <summary>
        /// Property names differ from the XML element names, which begin with "Font"; the XML must
        /// use those element names.
        /// </summary>
        [XmlElement("FontBold")]
        public bool Bold { get; set; }

        [XmlElement("FontItalic")]
        public bool Italic { get; set; }

        /// <summary>
        /// The element name is matched exactly as spelled here; any other spelling leaves Strikeout
        /// false.
        /// </summary>
        [XmlElement("FontStrinkeout")]
        public bool Strikeout { get; set; }

        [XmlElement("FontUnderline")]
        public bool Underline { get; set; }

        /// <summary>
        /// Colour and BorderColour are whole ints, not colour names like the string colour fields.
        /// </summary>
        [XmlElement("FontColour")]
        public int Colour { get; set; }

        [XmlElement("FontEditable")]
        public bool Editable { get; set; }

        public string Characters { get; set; }
        public string Text { get; set; }
        public int BorderColour { get; set; }
        public float BorderWidth { get; set; }
        public float BorderRounding { get; set; }
        public string Image { get; set; }

        /// <summary>
        /// XmlIgnore means this is never read from or written to XML and is only set in code.
        /// </summary>
        [XmlIgnore]
        public string OptionalImages { get; set; }

        public string BackStyle { get; set; }
        public string FillColour { get; set; }
        public bool IsPrinted { get; set; }
    }
}
