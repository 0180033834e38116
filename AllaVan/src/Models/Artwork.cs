/*
 * Describes one artwork record stored in the SQLite table Artwork, with its branch, file name,
 * display name and audit fields recording who created and last modified it.
 */
using System;
using SQLite;

namespace AllaVan.Models
{
    [Table("Artwork")]
    public class Artwork
    {
        /// <summary>
        /// Id is the SQLite primary key, so no two rows can share a Guid.
        /// </summary>
        [PrimaryKey]
        public Guid Id { get; set; }
        public Guid BranchId { get; set; }
        public String Filename { get; set; }
        public String DisplayName { get; set; }
        public Guid CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public Guid ModifiedByID { get; set; }
        public DateTime ModifiedDate { get; set; }
        public String ModifiedByName { get; set; }
        public String CreatedByName { get; set; }
        public bool IsLocal { get; set; }
    }
}
