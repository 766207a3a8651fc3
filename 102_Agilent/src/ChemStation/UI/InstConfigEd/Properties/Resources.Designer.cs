namespace Agilent.ChemStation.UI.InstConfigEd.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.ChemStation.UI.InstConfigEd.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap _112_DownArrowLong_Grey {
            get {
                object obj = ResourceManager.GetObject("112_DownArrowLong_Grey", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _112_LeftArrowLong_Grey {
            get {
                object obj = ResourceManager.GetObject("112_LeftArrowLong_Grey", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _112_RightArrowLong_Grey {
            get {
                object obj = ResourceManager.GetObject("112_RightArrowLong_Grey", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _112_UpArrowLong_Grey {
            get {
                object obj = ResourceManager.GetObject("112_UpArrowLong_Grey", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AUTOCONF_EMPTY_CONFIGURATION_MSG {
            get {
                return ResourceManager.GetString("AUTOCONF_EMPTY_CONFIGURATION_MSG", resourceCulture);
            }
        }
        
        internal static string AUTOCONF_EMPTY_CONFIGURATION_TITLE {
            get {
                return ResourceManager.GetString("AUTOCONF_EMPTY_CONFIGURATION_TITLE", resourceCulture);
            }
        }
        
        internal static string AUTOCONF_REMOVE_WARNING_MSG {
            get {
                return ResourceManager.GetString("AUTOCONF_REMOVE_WARNING_MSG", resourceCulture);
            }
        }
        
        internal static string AUTOCONF_REMOVE_WARNING_TITLE {
            get {
                return ResourceManager.GetString("AUTOCONF_REMOVE_WARNING_TITLE", resourceCulture);
            }
        }
        
        internal static string CONFIGURATION_CHANGED_MSG {
            get {
                return ResourceManager.GetString("CONFIGURATION_CHANGED_MSG", resourceCulture);
            }
        }
        
        internal static string CONFIGURATION_CHANGED_TITLE {
            get {
                return ResourceManager.GetString("CONFIGURATION_CHANGED_TITLE", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap DefaultModuleIconConfigured {
            get {
                object obj = ResourceManager.GetObject("DefaultModuleIconConfigured", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap DefaultModuleIconUnconfigured {
            get {
                object obj = ResourceManager.GetObject("DefaultModuleIconUnconfigured", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap delete_16x {
            get {
                object obj = ResourceManager.GetObject("delete_16x", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GENERIC_MODULES_HEADER {
            get {
                return ResourceManager.GetString("GENERIC_MODULES_HEADER", resourceCulture);
            }
        }
        
        internal static string INVALID_ARGUMENT_TITLE {
            get {
                return ResourceManager.GetString("INVALID_ARGUMENT_TITLE", resourceCulture);
            }
        }
        
        internal static string LOAD_ERROR_TITLE {
            get {
                return ResourceManager.GetString("LOAD_ERROR_TITLE", resourceCulture);
            }
        }
        
        internal static string PROVIDER_CREATE_ERROR_TITLE {
            get {
                return ResourceManager.GetString("PROVIDER_CREATE_ERROR_TITLE", resourceCulture);
            }
        }
        
        internal static string PROVIDER_ERROR_INSTRUMENT_ID_NOT_UNIQUE {
            get {
                return ResourceManager.GetString("PROVIDER_ERROR_INSTRUMENT_ID_NOT_UNIQUE", resourceCulture);
            }
        }
        
        internal static string PROVIDER_ERROR_MODULE_ID_NOT_UNIQUE {
            get {
                return ResourceManager.GetString("PROVIDER_ERROR_MODULE_ID_NOT_UNIQUE", resourceCulture);
            }
        }
        
        internal static string PROVIDER_PARSING_ERROR_TITLE {
            get {
                return ResourceManager.GetString("PROVIDER_PARSING_ERROR_TITLE", resourceCulture);
            }
        }
        
        internal static string REMOVE_ALL_QUESTION_MSG {
            get {
                return ResourceManager.GetString("REMOVE_ALL_QUESTION_MSG", resourceCulture);
            }
        }
        
        internal static string REMOVE_ALL_QUESTION_TITLE {
            get {
                return ResourceManager.GetString("REMOVE_ALL_QUESTION_TITLE", resourceCulture);
            }
        }
        
        internal static string SAVE_ERROR_TITLE {
            get {
                return ResourceManager.GetString("SAVE_ERROR_TITLE", resourceCulture);
            }
        }
        
        internal static string SELECT_REMOVE_WARNING_MSG {
            get {
                return ResourceManager.GetString("SELECT_REMOVE_WARNING_MSG", resourceCulture);
            }
        }
        
        internal static string SELECT_REMOVE_WARNING_TITLE {
            get {
                return ResourceManager.GetString("SELECT_REMOVE_WARNING_TITLE", resourceCulture);
            }
        }
        
        internal static string UNCONFIGURED_MODULES_MSG {
            get {
                return ResourceManager.GetString("UNCONFIGURED_MODULES_MSG", resourceCulture);
            }
        }
        
        internal static string UNCONFIGURED_MODULES_TITLE {
            get {
                return ResourceManager.GetString("UNCONFIGURED_MODULES_TITLE", resourceCulture);
            }
        }
    }
}
