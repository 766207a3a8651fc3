// Stand-in for a module of the module registration: the driver's assemblies and classes per interface slot and the host's options for it.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class Module
    {
        [XmlAttribute]
        public string UniqueModuleID { get; set; }

        [XmlAttribute]
        public string ModuleToken { get; set; }

        [XmlAttribute]
        public EModuleType ModuleType { get; set; }

        [XmlAttribute]
        public string NLSModuleName { get; set; }

        [XmlAttribute]
        public string NLSFullModuleName { get; set; }

        [XmlAttribute]
        public string NLSVendorName { get; set; }

        /// <summary>Device IDs (separated by ';') an auto configuration reports for this module.</summary>
        [XmlAttribute]
        public string AutoConfigID { get; set; }

        [XmlAttribute]
        public bool IsInstalled { get; set; } = true;

        [XmlAttribute]
        public bool IsHidden { get; set; }

        [XmlAttribute]
        public bool WantUploadSettingsSupport { get; set; }

        [XmlAttribute]
        public EConfigurationMode ConfigurationMode { get; set; }

        /// <summary>Whether the module holds the modules of a combined configuration.</summary>
        [XmlAttribute]
        public bool IsCombinedContainer { get; set; }

        public AppFilter AppFilter { get; set; }

        public Interfaces Interfaces { get; set; }

        public UnifiedStatus UnifiedStatus { get; set; }

        public Customization Customization { get; set; }

        public MethodConversion MethodConversion { get; set; }

        public MethodMigration MethodMigration { get; set; }

        public MethodCrossCheck MethodCrossCheck { get; set; }

        public SampleLocationConversion SampleLocationConversion { get; set; }

        public AuxTraceMapping AuxTraceMapping { get; set; }

        [XmlArrayItem("Item")]
        public GenericItem[] GenericItemMapping { get; set; }

        [XmlArrayItem("Injector")]
        public Injector[] InjectorMapping { get; set; }

        [XmlArrayItem("Provider")]
        public ResourceProvider[] ResourceMapping { get; set; }

        public FractionCollectorMapping FractionCollectorMapping { get; set; }

        public Debugging Debugging { get; set; }

        public IconSource ModuleIconSmall { get; set; }

        public IconSource ModuleIconLarge { get; set; }

        public IconSource UnconfiguredModuleIconSmall { get; set; }

        public IconSource UnconfiguredModuleIconLarge { get; set; }

        /// <summary>The trigger module and channel registered for a peak detector module and its trigger source.</summary>
        public bool GetFractionCollectorTriggerInfo(string moduleID, string triggerSourceID, out TriggerModule triggerModule, out TriggerChannel channel)
        {
            triggerModule = null;
            channel = null;
            if (FractionCollectorMapping != null && FractionCollectorMapping.TriggerModule != null)
            {
                foreach (var module in FractionCollectorMapping.TriggerModule)
                {
                    if (string.Compare(module.ModuleID, moduleID, true) == 0)
                    {
                        triggerModule = module;
                        foreach (var c in module.Channel ?? new TriggerChannel[0])
                        {
                            if (string.Compare(c.TriggerSourceID, triggerSourceID, true) == 0)
                            {
                                channel = c;
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            return triggerModule != null;
        }

        public bool GetFractionCollectorDefaultTriggerToken(out string token)
        {
            token = FractionCollectorMapping == null ? null : FractionCollectorMapping.DefaultTriggerToken;
            return token != null;
        }

        public bool GetFractionCollectorSpecialLocationToken(ESpecialLocationType type, out string token)
        {
            token = null;
            if (FractionCollectorMapping != null && FractionCollectorMapping.SpecialLocation != null)
            {
                foreach (var location in FractionCollectorMapping.SpecialLocation)
                {
                    if (location.Type == type)
                    {
                        token = location.Token;
                        break;
                    }
                }
            }
            return token != null;
        }
    }
}
