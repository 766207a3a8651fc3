namespace Agilent.ClientServices.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.ClientServices.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}@{1}.
        /// </summary>
        internal static string IdentityUI {
            get {
                return ResourceManager.GetString("IdentityUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}@{1}/{2}.
        /// </summary>
        internal static string IdentityUIWithTenantKey {
            get {
                return ResourceManager.GetString("IdentityUIWithTenantKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not authenticated.
        /// </summary>
        internal static string IdentityUIDisconnected {
            get {
                return ResourceManager.GetString("IdentityUIDisconnected", resourceCulture);
            }
        }
    }
}
