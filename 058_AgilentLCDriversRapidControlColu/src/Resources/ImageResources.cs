/*
 * Serves the cluster visualization's bitmaps from the assembly's embedded resources. Every getter
 * shares one ResourceManager, which is created lazily. Each getter looks up one image by a fixed
 * name, passes the optional Culture override and casts the result to Bitmap. The images come in
 * long and short versions in eight colors each, plus two module pictures, one with a valve and one
 * without. Nothing has to be called first, because the first property access builds the manager.
 */
namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up the pictures of the cluster's visualization.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ImageResources {
        
        /// <summary>
        /// Stays null until the first ResourceManager access creates it; every later lookup reuses
        /// it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null unless Culture is set, and a null culture makes ResourceManager use the
        /// current thread's UI culture for each lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so lookups never need an instance.
        /// </summary>
        internal ImageResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The reference check makes sure the manager is built only once; later calls
                // return the cached instance.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name has to match the full name of the embedded resource in this
                    // assembly, or lookups throw MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources.ImageResources", typeof(ImageResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Column_long_black {
            get {
                // GetObject returns null when no resource has this name, and the cast then yields
                // null, so callers get null rather than an exception. The name string must match
                // the resource entry exactly.
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_long_black", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_long_dark_blue {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_long_dark_blue", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_long_gray {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_long_gray", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_long_green {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_long_green", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_long_light_blue {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_long_light_blue", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_long_red {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_long_red", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_long_white {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_long_white", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_long_yellow {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_long_yellow", resourceCulture)));
            }
        }
        
        /// <summary>
        /// The short variants cover the same eight colors as the long ones, so a caller can pick an
        /// image by length and color alone.
        /// </summary>
        internal static System.Drawing.Bitmap Column_short_black {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_short_black", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_short_dark_blue {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_short_dark_blue", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_short_gray {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_short_gray", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_short_green {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_short_green", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_short_light_blue {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_short_light_blue", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_short_red {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_short_red", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_short_white {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_short_white", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Column_short_yellow {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Column_short_yellow", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Paired with TCC_valve below; the two getters differ only in the resource name they look
        /// up.
        /// </summary>
        internal static System.Drawing.Bitmap TCC_no_valve {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TCC_no_valve", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap TCC_valve {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TCC_valve", resourceCulture)));
            }
        }
    }
}
