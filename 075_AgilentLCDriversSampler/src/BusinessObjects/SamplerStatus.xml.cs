namespace Agilent.LCDrivers.Sampler.BusinessObjects {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class XmlResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal XmlResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Sampler.BusinessObjects.Serializer.XmlResources", typeof(XmlResources).Assembly);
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

        internal static string G1313A_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1313A_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1313A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1313A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1313A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G1313A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1313A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G1313A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1313A_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1313A_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1313A_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G1313A_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1313A_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G1313A_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1313A_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1313A_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1329A_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1329A_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1329A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1329A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1329A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G1329A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1329A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G1329A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1329A_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1329A_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1329A_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G1329A_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1329A_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G1329A_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1329A_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1329A_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1367_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1367_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1367A_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1367A_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1367A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1367A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1367A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G1367A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1367A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G1367A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1367A_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1367A_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1367A_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G1367A_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1367A_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G1367A_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1367D_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1367D_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1367D_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1367D_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1367D_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G1367D_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1367D_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G1367D_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1367D_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1367D_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1367D_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G1367D_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1367D_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G1367D_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1377_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1377_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1377_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1377_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1377_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G1377_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1377_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G1377_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1377_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1377_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1377_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G1377_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1377_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G1377_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1377_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1377_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1389A_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1389A_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1389A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1389A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1389A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G1389A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1389A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G1389A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1389A_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1389A_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1389A_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G1389A_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1389A_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G1389A_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G1389A_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1389A_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G2258A_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G2258A_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G2258A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G2258A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G2258A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G2258A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G2258A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G2258A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G2258A_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G2258A_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G2258A_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G2258A_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G2258A_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G2258A_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G2258A_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G2258A_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G2260A_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G2260A_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G2260A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G2260A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G2260A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G2260A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G2260A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G2260A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G2260A_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G2260A_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G2260A_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G2260A_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G2260A_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G2260A_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G2260A_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G2260A_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4226A_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4226A_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4226A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4226A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4226A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G4226A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G4226A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G4226A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G4226A_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4226A_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4226A_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G4226A_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G4226A_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G4226A_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G4282A_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4282A_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4282A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4282A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4282A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G4282A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G4282A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G4282A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G4282A_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4282A_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4282A_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G4282A_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G4282A_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G4282A_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G4282A_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4282A_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4282B_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4282B_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4282B_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4282B_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4282B_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G4282B_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G4282B_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G4282B_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G4282B_PRETREATMENT_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4282B_PRETREATMENT_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G4282B_PRETREATMENT_LOWER_XML {
            get {
                return ResourceManager.GetString("G4282B_PRETREATMENT_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G4282B_PRETREATMENT_UPPER_XML {
            get {
                return ResourceManager.GetString("G4282B_PRETREATMENT_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string G4282B_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G4282B_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string SAMPLERCONFIGDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("SAMPLERCONFIGDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string SamplerDeviceCapabilities_XML {
            get {
                return ResourceManager.GetString("SamplerDeviceCapabilities_XML", resourceCulture);
            }
        }
        
        internal static string SAMPLERDEVICECAPABILITIESDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("SAMPLERDEVICECAPABILITIESDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string SAMPLERDIAGDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("SAMPLERDIAGDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string SAMPLERINSTALLEDWELLPLATESDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("SAMPLERINSTALLEDWELLPLATESDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string SAMPLERMETHODDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("SAMPLERMETHODDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string SAMPLERPRETREATMENTDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("SAMPLERPRETREATMENTDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string SAMPLERSTATUSDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("SAMPLERSTATUSDRIVERITEMS_XML", resourceCulture);
            }
        }
    }
}
