/*
 * XML-bound font catalogue: a fonts root holds repeated font elements, each read into a FontItem
 * with a display label and a file name.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace AllaVan.Classes
{
    [XmlRoot("fonts")]
    public class ArtworkFonts
    {
        [XmlElement("font")]
        public List<FontItem> FontList
        {
            get; set;
        }
    }

    public class FontItem
    {
        [XmlElement("display")]
        public string Display { get; set; }

        [XmlElement("filename")]
        public string Filename { get; set; }

        /// <summary>
        /// Falls back to an empty string when Display is null, so callers that format or show the
        /// item never receive null.
        /// </summary>
        public override string ToString()
        {
            return Display ?? "";
        }
    }
}
