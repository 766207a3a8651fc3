namespace Agilent.LCDrivers.ColumnComp.ModuleAccess {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ColumnCompModuleAccessRes {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ColumnCompModuleAccessRes() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.ColumnComp.ModuleAccess.ColumnCompModuleAccessRes", typeof(ColumnCompModuleAccessRes).Assembly);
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

        internal static string ColumnCompDeviceSettings2FW {
            get {
                return ResourceManager.GetString("ColumnCompDeviceSettings2FW", resourceCulture);
            }
        }

        internal static string ColumnCompIdTagLeft2FW {
            get {
                return ResourceManager.GetString("ColumnCompIdTagLeft2FW", resourceCulture);
            }
        }

        internal static string ColumnCompIdTagRight2FW {
            get {
                return ResourceManager.GetString("ColumnCompIdTagRight2FW", resourceCulture);
            }
        }

        internal static string ColumnCompMethod2FW {
            get {
                return ResourceManager.GetString("ColumnCompMethod2FW", resourceCulture);
            }
        }

        internal static string String_ConfigurationChanged {
            get {
                return ResourceManager.GetString("String_ConfigurationChanged", resourceCulture);
            }
        }

        internal static string String_ProtocolError {
            get {
                return ResourceManager.GetString("String_ProtocolError", resourceCulture);
            }
        }
    }
}
