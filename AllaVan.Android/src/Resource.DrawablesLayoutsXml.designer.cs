#pragma warning disable 1591

namespace AllaVan.Droid {
    
    
    /// <summary>
    ///  Xamarin.Android resource file
    /// </summary>
    public partial class Resource {
        
        public partial class Drawable {
            
            // aapt resource value: 0x7F080000
            public const int fontbutton_selector = 2131230720;
            
            private Drawable() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7F0B0000
            public const int Tabbar = 2131427328;
            
            // aapt resource value: 0x7F0B0001
            public const int Toolbar = 2131427329;
            
            private Layout() {
            }
        }
        
        public partial class Styleable {
            
            private Styleable() {
            }
        }
        
        public class Xml {
            /// <summary>
            ///  Xamarin.Android file XML resource
            /// </summary>
            public const int device_filter = 2131820544;
            
            /// <summary>
            ///  Xamarin.Android file XML resource
            /// </summary>
            public const int image_share_filepaths = 2131820545;
            
            /// <summary>
            ///  Xamarin.Android file XML resource
            /// </summary>
            public const int standalone_badge = 2131820546;
            
            /// <summary>
            ///  Xamarin.Android file XML resource
            /// </summary>
            public const int standalone_badge_gravity_bottom_end = 2131820547;
            
            /// <summary>
            ///  Xamarin.Android file XML resource
            /// </summary>
            public const int standalone_badge_gravity_bottom_start = 2131820548;
            
            /// <summary>
            ///  Xamarin.Android file XML resource
            /// </summary>
            public const int standalone_badge_gravity_top_start = 2131820549;
            
            /// <summary>
            ///  Xamarin.Android file XML resource
            /// </summary>
            public const int standalone_badge_offset = 2131820550;
            
            /// <summary>
            ///  Xamarin.Android file XML resource
            /// </summary>
            public const int xamarin_essentials_fileprovider_file_paths = 2131820551;
            
            static Xml() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {
            }
        }
    }
}
#pragma warning restore 1591
