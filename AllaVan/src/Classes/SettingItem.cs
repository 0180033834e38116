namespace AllaVan.Classes
{
    public class SettingItem
    {
        public string Category { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The lowest user RoleId that sees the item.
        /// </summary>
        public int UserLevel { get; set; }
    }
}
