/*
 * Exposes the unified control's localized strings through static properties. Each property looks
 * up its key in one ResourceManager, which is created on first use from the resources embedded in
 * this assembly. Every lookup passes the Culture override; while that override is null,
 * ResourceManager uses the current UI culture.
 */
namespace Agilent.LCDrivers.RapidControl.UnifiedControl.Resources {
    
    
    /// <summary>
    ///   The unified control's texts: offline reasons and module warnings.
    /// </summary>
    internal class UnifedControlResources {
        
        /// <summary>
        /// Cached after the first access, so all later lookups share one manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until Culture is set, which means the thread's current UI culture decides the
        /// language.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal UnifedControlResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource's name, or lookups fail with
                    // MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("Agilent.LCDrivers.RapidControl.UnifiedControl.Resources.UnifedControlResources", typeof(UnifedControlResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // Applies to every later string lookup in this class, not to one caller only.
                resourceCulture = value;
            }
        }
        
        internal static string String_OfflineReason_ConnectionFailure {
            get {
                // GetString returns null when the key is found neither in the chosen culture nor
                // in any fallback culture.
                return ResourceManager.GetString("String_OfflineReason_ConnectionFailure", resourceCulture);
            }
        }
        
        internal static string String_OfflineReason_ConnectionLost {
            get {
                return ResourceManager.GetString("String_OfflineReason_ConnectionLost", resourceCulture);
            }
        }
        
        internal static string String_OfflineReason_NotInitialized {
            get {
                return ResourceManager.GetString("String_OfflineReason_NotInitialized", resourceCulture);
            }
        }
        
        internal static string String_Warning_UnconfiguredModule {
            get {
                return ResourceManager.GetString("String_Warning_UnconfiguredModule", resourceCulture);
            }
        }
        
        internal static string String_Warning_UnknownModule {
            get {
                return ResourceManager.GetString("String_Warning_UnknownModule", resourceCulture);
            }
        }
    }
}
