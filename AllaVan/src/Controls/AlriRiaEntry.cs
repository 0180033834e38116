/*
 * Defines Entry subclasses that differ only in the soft keyboard they request. Each subclass
 * constructor replaces the inherited Keyboard with one built from a single capitalization flag.
 * Most derive from the empty AlriRiaEntry base.
 */
using Xamarin.Forms;

namespace AllaVan.Controls
{
    public class AlriRiaEntry : Entry
    {
        public AlriRiaEntry()
        {

        }
    }
    public class RegEntry: AlriRiaEntry
    {
		public RegEntry()
		{
            // CapitalizeCharacter asks for every typed letter to be upper-case; it is only a
            // keyboard hint, so Text set from code can still hold lower case.
            base.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeCharacter);
		}
    }

    public class RegistrationEntry : AlriRiaEntry
    {
        public RegistrationEntry()
        {
            base.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeCharacter);
        }
    }

    public class ArtworkCompanyEntry : AlriRiaEntry
    {
        public ArtworkCompanyEntry()
        {
            // CapitalizeWord upper-cases only the first letter of each word, unlike the
            // character-capitalized entries here.
            base.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeWord);
        }
    }
    public class ArtworkPostcodeEntry : AlriRiaEntry
    {
        public ArtworkPostcodeEntry()
        {
            base.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeCharacter);
        }
    }
    public class SupplierIdEntry : AlriRiaEntry
    {
        public SupplierIdEntry()
        {
            base.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeCharacter);
        }
        
    }
    public class ImportArtworkEntry : AlriRiaEntry
    {
        public ImportArtworkEntry()
        {
            // CapitalizeNone requests no automatic capitalization, so text keeps the case the user
            // types.
            base.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeNone);
        }
    }
    /// <summary>
    /// Derives from Entry directly, not AlriRiaEntry, so it skips anything later added to the
    /// shared base.
    /// </summary>
    public class QuantityEntry : Entry
    {
        public QuantityEntry()
        {
            base.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeNone);
        }
    }


}
