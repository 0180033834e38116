/*
 * JSON-mapped records. OnlineArtworkItem carries an artwork file's identity, its branch, its
 * display name and who created and last modified it, with camelCase keys mapped to PascalCase
 * properties. BranchDetails is a plain settings bag for one branch. Nothing in this file
 * validates, converts or links the two types.
 */
using Newtonsoft.Json;
using System;

namespace AllaVan.Classes
{
    public class OnlineArtworkItem
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("branchID")]
        public Guid BranchId { get; set; }

        [JsonProperty("fileName")]
        public string Filename { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("createdByID")]
        public Guid CreatedByID { get; set; }

        [JsonProperty("createdDate")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Reads the "modifiedByID" key into a Guid; the matching human-readable name comes
        /// separately through ModifiedByName.
        /// </summary>
        [JsonProperty("modifiedByID")]
        public Guid ModifiedBy { get; set; }

        [JsonProperty("modifiedDate")]
        public DateTime ModifiedDate { get; set; }

        [JsonProperty("modifiedByName")]
        public string ModifiedByName { get; set; }

        [JsonProperty("createdByName")]
        public string CreatedByName { get; set; }
    }

    /// <summary>
    /// Has no JsonProperty attributes, so Json.NET matches keys to these property names directly,
    /// ignoring case when reading.
    /// </summary>
    public class BranchDetails
    {
        public bool Checked { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public string Website { get; set; }
        public string HelpTelephone { get; set; }
        public string HelpEmail { get; set; }
        /// <summary>
        /// Held as a string, not a number, so any day arithmetic needs a parse first.
        /// </summary>
        public string LicenseDays { get; set; }
        /// <summary>
        /// Speed and darkness come in one int pair per colour; no range is enforced here.
        /// </summary>
        public int BlackSpeed { get; set; }
        public int BlackDarkness { get; set; }
        public int RedSpeed { get; set; }
        public int RedDarkness { get; set; }
        public int GreenSpeed { get; set; }
        public int GreenDarkness { get; set; }
        public int WhiteSpeed { get; set; }
        public int WhiteDarkness { get; set; }
        public bool AutoLogout { get; set; }
        public bool HideOrdering { get; set; }

        public bool CheckDuplicatePrints { get; set; }
    }
}
