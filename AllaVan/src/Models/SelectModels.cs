/*
 * Picker entries for templates, flags and artworks: a name with its image as raw bytes, and an id
 * for templates.
 */
namespace AllaVan.Models
{
	public class SelectTemplateModel
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public byte[] ImageBytes { get; set; }
	}

	public class SelectFlagModel
	{
		public string Name { get; set; }
		public byte[] ImageBytes { get; set; }
	}

	public class SelectArtworkModel
	{
		public string Name { get; set; }
		public byte[] ImageBytes { get; set; }
	}
}
