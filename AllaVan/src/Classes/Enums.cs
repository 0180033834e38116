/*
 * Holds the CommandType enum, numbered 0 for Registration through 8 for Guide in declaration
 * order.
 */
namespace AllaVan.Classes
{
    public class Enums
    {
        public enum CommandType
        {
            Registration,
            Border,
            BSMarkGap,
            BSMark,
            ArtworkGap,
            Artwork,
            Feed,
            Print,
            Guide
        }

    }
}
