#pragma warning disable 1591

namespace AllaVan.Droid {
	
	
	/// <summary>
	///  Helper classes that expose any resources in the Resources.* API surface.
	/// </summary>
	public partial class Resource {
		
		public partial class Style {
			
			// aapt resource value: 0x7F100000
			public const int MainTheme = 2131755008;
			
			static Style() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
