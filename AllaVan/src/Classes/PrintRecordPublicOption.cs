/*
 * An option with an id that lists show by its description.
 */
namespace AllaVan.Classes
{
    public class PrintRecordPublicOption
    {
        public int Id { get; set; }
        public string Description { get; set; }

        public override string ToString() => Description;
    }
}
