namespace Agilent.ChemStation.UI.Dialogs.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.ChemStation.UI.Dialogs.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static global::System.Drawing.Bitmap imHyperion {
            get {
                object obj = ResourceManager.GetObject("imHyperion", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string resLbUpdateMethods {
            get {
                return ResourceManager.GetString("resLbUpdateMethods", resourceCulture);
            }
        }
        
        internal static string resLbUpdateReportTemplates {
            get {
                return ResourceManager.GetString("resLbUpdateReportTemplates", resourceCulture);
            }
        }
        
        internal static string resLbUpdateSequenceTemplates {
            get {
                return ResourceManager.GetString("resLbUpdateSequenceTemplates", resourceCulture);
            }
        }
        
        internal static string resSaveReadOnlyFile {
            get {
                return ResourceManager.GetString("resSaveReadOnlyFile", resourceCulture);
            }
        }
        
        internal static string resTextPartialReview {
            get {
                return ResourceManager.GetString("resTextPartialReview", resourceCulture);
            }
        }
    }
}
