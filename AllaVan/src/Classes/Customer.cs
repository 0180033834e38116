/*
 * Customer record with an id, SID, name and artwork value, whose text form is the name with the
 * SID in brackets when present.
 */
using System;

namespace AllaVan.Classes
{
    public class Customer
    {
        public Guid Id { get; set; }
        public string SID { get; set; }
        public string Name { get; set; }
        public string Artwork { get; set; }

        public override string ToString()
        {
            // Name "Smith" with SID "42" gives "Smith (42)"; a blank SID gives just the name, or
            // an empty string when the name is null.
            if (string.IsNullOrWhiteSpace(SID))
            {
                return Name ?? "";
            }

            return Name + " (" + SID + ")";
        }
    }
}
