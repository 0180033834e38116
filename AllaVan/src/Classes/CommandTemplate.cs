/*
 * XML-bound print template. A template root holds identity and display fields, a ribbon colour and
 * one PrinterType each from the tspl and zpl elements. Each PrinterType holds one Feed with a
 * wrapped command list plus repeated plate elements, and each Plate carries its size, flag
 * placement, border flag and its own wrapped PrintCommand list. Country, Category and RibbonColour
 * keep the raw XML value in backing fields and normalise only when read. GetInstance and the copy
 * constructor build a partial copy that shares the printer objects.
 */
using System.Xml;
using System.Xml.Serialization;

namespace AllaVan.Classes
{
    [XmlRoot("template")]
    public class CommandTemplate
    {
        /// <summary>
        /// Backing fields keep values exactly as set or deserialised; the getters below normalise
        /// on each read.
        /// </summary>
        private string _country,
            _category,
            _ribbonColour;

        [XmlElement("id")]
        public System.Guid Id { get; set; }

        [XmlElement("displayname")]
        public string DisplayName { get; set; }

        [XmlElement("country")]
        public string Country
        {
            // Upper-cases on every read, so "gb" reads as "GB"; null stays null.
            get { return _country?.ToUpper(); }
            set { _country = value; }
        }

        [XmlElement("category")]
        public string Category
        {
            get { return _category?.ToUpper(); }
            set { _category = value; }
        }

        [XmlElement("ribboncolour")]
        public string RibbonColour
        {
            get
            {
                // Blank or whitespace-only colour reads as "Black"; otherwise surrounding spaces
                // are trimmed, so " Red " reads as "Red".
                if (!string.IsNullOrWhiteSpace(_ribbonColour))
                {
                    return _ribbonColour.Trim();
                }

                return "Black";
            }
            set { _ribbonColour = value; }
        }

        /// <summary>
        /// Filled from the tspl element; ZPLPrinter below is filled from the zpl element, and
        /// either is null when its element is absent.
        /// </summary>
        [XmlElement("tspl")]
        public PrinterType TSPPrinter { get; set; }

        [XmlElement("zpl")]
        public PrinterType ZPLPrinter { get; set; }

        public CommandTemplate() { }
        
        /// <summary>
        /// Copies only the ribbon colour and both printer references; Id, DisplayName, Country and
        /// Category stay at their defaults. The colour passes through the source getter, so a blank
        /// source colour is stored as "Black". The PrinterType objects are shared, not cloned, so
        /// editing plates or commands on the copy also changes the source. A null template throws.
        /// </summary>
        public CommandTemplate(CommandTemplate template)
        {
            this.RibbonColour = template.RibbonColour;
            TSPPrinter = template.TSPPrinter;
            ZPLPrinter = template.ZPLPrinter;
        }

        public override string ToString()
        {
            // Returns null when no display name was set.
            return DisplayName;
        }

        /// <summary>
        /// Static factory wrapping the copy constructor, with the same partial, reference-sharing
        /// copy.
        /// </summary>
        public static CommandTemplate GetInstance(CommandTemplate template)
        {
            return new CommandTemplate(template);
        }
    }

    public class PrinterType
    {
        [XmlElement("feed")]
        public Feed Feed { get; set; }

        /// <summary>
        /// Plates are repeated plate elements directly under the printer element, with no wrapper,
        /// unlike the commands lists.
        /// </summary>
        [XmlElement("plate")]
        public Plate[] PlatesList { get; set; }
    }

    [System.Serializable()]
    [XmlRoot("feed")]
    public class Feed
    {
        /// <summary>
        /// Commands sit inside a commands wrapper element, each as a command element, read in
        /// document order.
        /// </summary>
        [XmlArray("commands")]
        [XmlArrayItem("command")]
        public PrintCommand[] PrintCommands { get; set; }
    }

    [System.Serializable()]
    public class Plate
    {
        [XmlElement("background")]
        public string BackgroundColour { get; set; }

        [XmlElement("flag")]
        public bool Flag { get; set; }

        [XmlElement("flagprinted")]
        public bool FlagPrinted { get; set; }

        /// <summary>
        /// The four flag values give the flag's top, left, width and height in millimetres on the
        /// plate.
        /// </summary>
        [XmlElement("flagtopmm")]
        public float FlagTopMM { get; set; }

        [XmlElement("flagleftmm")]
        public float FlagLeftMM { get; set; }

        [XmlElement("flagwidthmm")]
        public float FlagWidthMM { get; set; }

        [XmlElement("flagheightmm")]
        public float FlagHeightMM { get; set; }

        [XmlElement("border")]
        public bool Border { get; set; }

        [XmlElement("widthmm")]
        public float WidthMM { get; set; }

        [XmlElement("heightmm")]
        public float HeightMM { get; set; }

        [XmlArray("commands")]
        [XmlArrayItem("command")]
        public PrintCommand[] PrintCommands { get; set; }

        /// <summary>
        /// XmlIgnore keeps this computed text out of XML; it is rebuilt from WidthMM and HeightMM
        /// on each read.
        /// </summary>
        [XmlIgnore]
        public string PlateSize
        {
            // Width 520 and height 111 give "520x111"; floats use the current culture, so a
            // fractional width may print with a comma separator.
            get { return string.Format("{0}x{1}", WidthMM, HeightMM); }
        }
    }

    [System.Serializable()]
    public class PrintCommand
    {
        [XmlElement("text")]
        public string Command { get; set; }

        [XmlElement("type")]
        public string Type { get; set; }

        [XmlElement("format")]
        public string Format { get; set; }

        [XmlElement("xpos")]
        public float XPosition { get; set; }

        [XmlElement("ypos")]
        public float YPosition { get; set; }

        [XmlElement("xend")]
        public float XEnd { get; set; }

        [XmlElement("yend")]
        public float YEnd { get; set; }

        [XmlElement("yheight")]
        public float YHeight { get; set; }

        [XmlElement("topmm")]
        public float TopMM { get; set; }

        [XmlElement("leftmm")]
        public float LeftMM { get; set; }

        [XmlElement("widthmm")]
        public float WidthMM { get; set; }

        [XmlElement("heightmm")]
        public float HeightMM { get; set; }

        [XmlElement("thicknessmm")]
        public float ThicknessMM { get; set; }

        [XmlElement("colour")]
        public string Colour { get; set; }

        [XmlElement("fontname")]
        public string FontName { get; set; }

        [XmlElement("fontsizemm")]
        public float FontSizeMM { get; set; }

        [XmlElement("charactersizex")]
        public float CharacterSizeX { get; set; }

        [XmlElement("charactersizey")]
        public float CharacterSizeY { get; set; }

        /// <summary>
        /// The XML element name must match this spelling exactly or the count stays 0.
        /// </summary>
        [XmlElement("numberofoharacters")]
        public int NumberOfCharacters { get; set; }

        [XmlElement("registrationpart")]
        public int RegistrationPart { get; set; }

        [XmlElement("alignment")]
        public int Alignment { get; set; }

        [XmlElement("gaptopmm")]
        public float GapTopMM { get; set; }

        [XmlElement("gapbottommm")]
        public float GapBottomMM { get; set; }

        [XmlElement("image")]
        public string Image { get; set; }

        [XmlElement("isprinted")]
        public bool IsPrinted { get; set; }
    }
}
