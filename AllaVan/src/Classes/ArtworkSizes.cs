/*
 * XML-bound list of character sizes: a sizes root holds repeated size elements, each mapped to a
 * name, a translated label, a size in millimetres and an x position.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using AllaVan.Interfaces;
using Xamarin.Forms;

namespace AllaVan.Classes
{
    [XmlRoot("sizes")]
    public class ArtworkCharacterSizes
    {
        [XmlElement("size")]
        public List<ArtworkCharacterSize> SizeList { get; set; }
    }


    public class ArtworkCharacterSize
    {
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("translation")]
        public string Translation { get; set; }

        [XmlElement("mm")]
        public float SizeMM { get; set; }

        [XmlElement("xpos")]
        public float XPos { get; set; }

        public override string ToString()
        {
            // Shows the Translation text; a null Translation gives an empty string.
            return string.Format("{0:-6}", Translation);
        }
    }
}
