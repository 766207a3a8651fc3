namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Dashboard.ModulesUtilInterface.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string ActualNameColumnHeader {
            get {
                return ResourceManager.GetString("ActualNameColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The following actuals are offline as long as the sampling is running:.
        /// </summary>
        internal static string ActualsOfflineDisplayString {
            get {
                return ResourceManager.GetString("ActualsOfflineDisplayString", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        internal static string ActualUnitColumnName {
            get {
                return ResourceManager.GetString("ActualUnitColumnName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string ActualValueColumnHeader {
            get {
                return ResourceManager.GetString("ActualValueColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A connection is established.
        /// </summary>
        internal static string ConnectionCondition {
            get {
                return ResourceManager.GetString("ConnectionCondition", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The device reported an error.
        /// </summary>
        internal static string ErrorCondition {
            get {
                return ResourceManager.GetString("ErrorCondition", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to open help file.
        /// </summary>
        internal static string FailedToOpenHelpFile {
            get {
                return ResourceManager.GetString("FailedToOpenHelpFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The device is not ready yet..
        /// </summary>
        internal static string NotreadyCondition {
            get {
                return ResourceManager.GetString("NotreadyCondition", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string resError {
            get {
                return ResourceManager.GetString("resError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ExternalContacts.
        /// </summary>
        internal static string resExternalContactsInstalled {
            get {
                return ResourceManager.GetString("resExternalContactsInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No options..
        /// </summary>
        internal static string resExternalContactsNotInstalled {
            get {
                return ResourceManager.GetString("resExternalContactsNotInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Idle.
        /// </summary>
        internal static string resIdle {
            get {
                return ResourceManager.GetString("resIdle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Injecting.
        /// </summary>
        internal static string resInjecting {
            get {
                return ResourceManager.GetString("resInjecting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No further information available..
        /// </summary>
        internal static string resNoInfo {
            get {
                return ResourceManager.GetString("resNoInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No options.
        /// </summary>
        internal static string resNoOptions {
            get {
                return ResourceManager.GetString("resNoOptions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos;: Value is not an integer number..
        /// </summary>
        internal static string resNotAnIntegerNumber {
            get {
                return ResourceManager.GetString("resNotAnIntegerNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos;: Value is not a number..
        /// </summary>
        internal static string resNotANumber {
            get {
                return ResourceManager.GetString("resNotANumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Setting the value &apos;{0}&apos; reported the status &apos;Not Ready&apos;.
        /// </summary>
        internal static string resNotready {
            get {
                return ResourceManager.GetString("resNotready", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Offline.
        /// </summary>
        internal static string resOffline {
            get {
                return ResourceManager.GetString("resOffline", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Postrun.
        /// </summary>
        internal static string resPostrun {
            get {
                return ResourceManager.GetString("resPostrun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Prerun.
        /// </summary>
        internal static string resPrerun {
            get {
                return ResourceManager.GetString("resPrerun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run.
        /// </summary>
        internal static string resRun {
            get {
                return ResourceManager.GetString("resRun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to solOem.
        /// </summary>
        internal static string resSolventSelectionValveInstalled {
            get {
                return ResourceManager.GetString("resSolventSelectionValveInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Standby.
        /// </summary>
        internal static string resStandby {
            get {
                return ResourceManager.GetString("resStandby", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to tcOem.
        /// </summary>
        internal static string resThermostatInstalled {
            get {
                return ResourceManager.GetString("resThermostatInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ltOem.
        /// </summary>
        internal static string resTrayIlluminationInstalled {
            get {
                return ResourceManager.GetString("resTrayIlluminationInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Control....
        /// </summary>
        internal static string ShowControlDialogName {
            get {
                return ResourceManager.GetString("ShowControlDialogName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opens the device control dialog..
        /// </summary>
        internal static string ShowControlDialogText {
            get {
                return ResourceManager.GetString("ShowControlDialogText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Turn Lamp Off.
        /// </summary>
        internal static string TurnLampOffToolTip {
            get {
                return ResourceManager.GetString("TurnLampOffToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Turn Lamp On.
        /// </summary>
        internal static string TurnLampOnToolTip {
            get {
                return ResourceManager.GetString("TurnLampOnToolTip", resourceCulture);
            }
        }
    }
}
