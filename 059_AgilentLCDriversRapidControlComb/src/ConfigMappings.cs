using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.LCDrivers.RapidControl.CombinedConfig
{
    // This class maps instrument configuration combinations to module config descriptors. These instrument
    // configuration combinations and their descriptors exist statically so that every number combination doesn't
    // have to have its own sub-dll with associated loading to communicate with.
    // The mapping is from a modspeak instrument number to a list of module identifiers, and from each module identifier
    // to a descriptor holding the main-module-type, module config dll name and class names for easy loading and configuring. 

    internal static class ConfigMappings
    {
        /// <summary>
        /// An explicit static constructor, even an empty one, stops the runtime from running static
        /// initialization early (no beforefieldinit). The null field initializers therefore run on
        /// first use of the class.
        /// </summary>
        static ConfigMappings()
        {
        }

        /// <summary>
        /// Stays null until either getter runs. CreateMappings fills both dictionaries, so after
        /// the first access neither getter rebuilds.
        /// </summary>
        private static Dictionary<String, List<String>> instrumentModuleMappings = null;
        public static Dictionary<String, List<String>> InstrumentModuleMappings
        {
            get
            {
                // Whichever getter is called first builds both maps together.
                if (ConfigMappings.instrumentModuleMappings == null)
                {
                    ConfigMappings.CreateMappings();
                }
                return ConfigMappings.instrumentModuleMappings;
            }
        }

        private static Dictionary<String, ModuleConfigDescriptor> moduleConfigMappings = null;
        public static Dictionary<String, ModuleConfigDescriptor> ModuleConfigMappings
        {
            get
            {
                if (ConfigMappings.moduleConfigMappings == null)
                {
                    ConfigMappings.CreateMappings();
                }
                return ConfigMappings.moduleConfigMappings;
            }
        }

        /// <summary>
        /// All lists and descriptors are built here in one pass. Adding a model needs an entry here
        /// plus a ConfigIF subclass passing the same key. Adding a module type needs a descriptor
        /// entry for its ID.
        /// </summary>
        private static void CreateMappings()
        { 
            // Keys use the default ordinal, case-sensitive string comparer, so "G4286a" is not
            // found. Assigning through the indexer overwrites, so a repeated key silently replaces
            // the earlier list instead of throwing.
            ConfigMappings.instrumentModuleMappings = new Dictionary<String, List<String>>();
            // Every module ID used in any list must have a descriptor here, or InitConfig throws
            // KeyNotFoundException for that model. ConfigIF reads only the ConfigIF assembly and
            // class names. The assembly name is a file name combined with this driver's directory,
            // and the class name must be namespace-qualified.
            ConfigMappings.moduleConfigMappings = new Dictionary<String, ModuleConfigDescriptor>();

            // First initialize instrument to module mappings

            // G4286A is the Compact LC Standard Liquid System (VE 1.X is VWD, VE2.X is DAD)
            ConfigMappings.instrumentModuleMappings["G4286A"] = new List<String>();
            // List order is the order in which sub-module configs are stored and returned by
            // GetModuleConfigurations. Across all models the pump comes first, then sampler, then
            // column compartment, with the detector last.
            ConfigMappings.instrumentModuleMappings["G4286A"].Add( "1d" ); // Iso Pump
            // The "A" models pair the pump IDs "1d" or "1e" with VWD "6b".
            ConfigMappings.instrumentModuleMappings["G4286A"].Add( "6b" ); // VWD Detector (modspeak 6b is VWDs only - no DADs ("m"))

            // G4287A is the Compact LC Standard Liquid System w/ Column Compartment (VE 1.X is VWD, VE2.X is DAD)
            ConfigMappings.instrumentModuleMappings["G4287A"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4287A"].Add( "1d" ); // Iso Pump
            // Manual injector "3b" is listed only for G4287A and G4290A. No B or C model uses it.
            ConfigMappings.instrumentModuleMappings["G4287A"].Add( "3b" ); // Manual Injector Sampler
            ConfigMappings.instrumentModuleMappings["G4287A"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4287A"].Add( "6b" ); // VWD Detector (modspeak 6b is VWDs only - no DADs ("m"))
            
            // G4288A is the Compact LC Biocompatible Liquid System (VE 1.X is VWD, VE2.X is DAD)
            ConfigMappings.instrumentModuleMappings["G4288A"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4288A"].Add( "1e" ); // Grad Pump
            ConfigMappings.instrumentModuleMappings["G4288A"].Add( "6b" ); // VWD Detector (modspeak 6b is VWDs only - no DADs ("m"))
            
            // G4289A is the Compact LC Biocompatible Liquid System w/ Column Compartment (VE 1.X is VWD, VE2.X is DAD)
            ConfigMappings.instrumentModuleMappings["G4289A"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4289A"].Add( "1e" ); // Grad Pump
            ConfigMappings.instrumentModuleMappings["G4289A"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4289A"].Add( "6b" ); // VWD Detector (modspeak 6b is VWDs only - no DADs ("m"))

            // G4290A is the Compact LC Bio Compatible Liquid System w/ Column Compartment and Manual Injector (VE 1.X is VWD, VE2.X is DAD)
            ConfigMappings.instrumentModuleMappings["G4290A"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4290A"].Add( "1e" ); // Grad Pump
            ConfigMappings.instrumentModuleMappings["G4290A"].Add( "3b" ); // Manual Injector Sampler
            ConfigMappings.instrumentModuleMappings["G4290A"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4290A"].Add( "6b" ); // VWD Detector (modspeak 6b is VWDs only - no DADs ("m"))

            // G4286B is the Compact LC 1220 Standard Liquid System (VE is VWD)
            ConfigMappings.instrumentModuleMappings["G4286B"] = new List<String>();
            // The "B" models use pump IDs "1f" or "1g" with VWD "6c". The model key therefore
            // decides which module descriptors, and so which config classes, its sub-module
            // configs come from.
            ConfigMappings.instrumentModuleMappings["G4286B"].Add( "1f" ); // IsoPump with Vial Holder
            ConfigMappings.instrumentModuleMappings["G4286B"].Add( "6c" ); // VWD Detector (modspeak 6c is VWD only ("c" = VWDs only))
                                                                                                           
            // G4287B is the Compact LC 1220 Standard Liquid System w/ Well Plate Autosampler w/ Column Compartment (VE is VWD)
            ConfigMappings.instrumentModuleMappings["G4287B"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4287B"].Add( "1f" ); // IsoPump with Vial Holder
            // Well plate sampler "3d" takes the sampler slot in every B and C model that has a
            // sampler.
            ConfigMappings.instrumentModuleMappings["G4287B"].Add( "3d" ); // Well Plate Autosampler Sampler
            ConfigMappings.instrumentModuleMappings["G4287B"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4287B"].Add( "6c" ); // VWD Detector (modspeak 6c is VWD only ("c" = VWDs only))

            // G4288B is the Compact LC 1220 Biocompatible Liquid System (VE is VWD)
            ConfigMappings.instrumentModuleMappings["G4288B"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4288B"].Add( "1g" ); // Grad Pump with Vial Holder
            ConfigMappings.instrumentModuleMappings["G4288B"].Add( "6c" ); // VWD Detector (modspeak 6c is VWD only ("c" = VWDs only))

            // G4289B is the Compact LC 1220 Biocompatible Liquid System w/ Column Compartment (VE is VWD)
            ConfigMappings.instrumentModuleMappings["G4289B"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4289B"].Add( "1g" ); // Grad Pump with Vial Holder
            ConfigMappings.instrumentModuleMappings["G4289B"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4289B"].Add( "6c" ); // VWD Detector (modspeak 6c is VWD only ("c" = VWDs only))

            // G4290B is the Compact LC 1220 Biocompatible Liquid System w/ the Wellplate Autosampler w/ Column Compartment (VE is VWD)
            ConfigMappings.instrumentModuleMappings["G4290B"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4290B"].Add( "1g" ); // Grad Pump with Vial Holder
            ConfigMappings.instrumentModuleMappings["G4290B"].Add( "3d" ); // Well Plate Autosampler Sampler
            ConfigMappings.instrumentModuleMappings["G4290B"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4290B"].Add( "6c" ); // VWD Detector (modspeak 6c is VWD only ("c" = VWDs only))
            
            // G4291B is the Compact LC 1220 Standard Liquid System w/ Column Compartment (VE is VWD)
            ConfigMappings.instrumentModuleMappings["G4291B"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4291B"].Add( "1f" ); // IsoPump with Vial Holder
            // Column compartment "2b" is shared by every model that has one, through a single
            // descriptor.
            ConfigMappings.instrumentModuleMappings["G4291B"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4291B"].Add( "6c" ); // VWD Detector (modspeak 6c is VWD only ("c" = VWDs only))

            // G4292B is the Compact LC 1220 Standard Liquid System w/ WellPlate Sampler (VE is VWD)
            ConfigMappings.instrumentModuleMappings["G4292B"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4292B"].Add( "1f" ); // IsoPump with Vial Holder
            ConfigMappings.instrumentModuleMappings["G4292B"].Add( "3d" ); // Well Plate Autosampler Sampler
            ConfigMappings.instrumentModuleMappings["G4292B"].Add( "6c" ); // VWD Detector (modspeak 6c is VWD only ("c" = VWDs only))

            // G4293B is the Compact LC 1220 Biocompatible Liquid Pump System w/ WellPlate Sampler (VE is VWD)
            ConfigMappings.instrumentModuleMappings["G4293B"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4293B"].Add( "1g" ); // Gradient Pump with Vial Holder
            ConfigMappings.instrumentModuleMappings["G4293B"].Add( "3d" ); // Well Plate Autosampler Sampler
            ConfigMappings.instrumentModuleMappings["G4293B"].Add( "6c" ); // VWD Detector (modspeak 6c is VWD only ("c" = VWDs only))
            
            // G4288C is the Compact LC Biocompatible Liquid System
            ConfigMappings.instrumentModuleMappings["G4288C"] = new List<String>();
            // The "C" models mix the two sets: pump "1e" as in the A models, with VWD "6c" as in
            // the B models.
            ConfigMappings.instrumentModuleMappings["G4288C"].Add( "1e" ); // Grad Pump
            ConfigMappings.instrumentModuleMappings["G4288C"].Add( "6c" ); // VWD Detector (modspeak 6c)
            
            // G4289C is the Compact LC Biocompatible Liquid System w/ Column Compartment 
            ConfigMappings.instrumentModuleMappings["G4289C"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4289C"].Add( "1e" ); // Grad Pump
            ConfigMappings.instrumentModuleMappings["G4289C"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4289C"].Add( "6c" ); // VWD Detector (modspeak 6c)

            // G4290C is the Compact LC Bio Compatible Liquid System w/ Well Plate Autosampler and Column Compartment 
            ConfigMappings.instrumentModuleMappings["G4290C"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4290C"].Add( "1e" ); // Grad Pump
            ConfigMappings.instrumentModuleMappings["G4290C"].Add( "3d" ); // Well Plate Autosampler Sampler
            ConfigMappings.instrumentModuleMappings["G4290C"].Add( "2b" ); // Column Compartment
            ConfigMappings.instrumentModuleMappings["G4290C"].Add( "6c" ); // VWD Detector (modspeak 6c)
            
            // G4293C is the Compact LC Biocompatible Liquid Pump System w/ WellPlate Sampler
            ConfigMappings.instrumentModuleMappings["G4293C"] = new List<String>();
            ConfigMappings.instrumentModuleMappings["G4293C"].Add( "1e" ); // Grad Pump
            ConfigMappings.instrumentModuleMappings["G4293C"].Add( "3d" ); // Well Plate Autosampler Sampler
            ConfigMappings.instrumentModuleMappings["G4293C"].Add( "6c" ); // VWD Detector (modspeak 6c)
            
            // G4294B is the Compact LC 1220 Biocompatible Liquid Pump System w/ WellPlate Sampler w/ Column Compartment w/ DAD
            ConfigMappings.instrumentModuleMappings["G4294B"] = new List<String>();
            // This is the only model with DAD "4b", and it has no VWD entry.
            ConfigMappings.instrumentModuleMappings["G4294B"].Add( "1g" ); // Gradient Pump with Vial Holder
            ConfigMappings.instrumentModuleMappings["G4294B"].Add( "3d" ); // Well Plate Autosampler Sampler
            ConfigMappings.instrumentModuleMappings["G4294B"].Add( "2b" ); // Column Compartment
            // Pump, sampler and VWD descriptors each share one assembly file between their
            // entries. Entries for the same assembly differ only in class names.
            ConfigMappings.instrumentModuleMappings["G4294B"].Add( "4b" ); // DAD Detector (modspeak 4b is DADs only)


            // Then initialize module to module config descriptor mappings

            // Compact Iso Pump
            ConfigMappings.moduleConfigMappings["1d"] = new ModuleConfigDescriptor(
            "G4280A",
            "Agilent.LCDrivers.RapidControl.Pump.dll",
            "Agilent.LCDrivers.RapidControl.Pump.CompactLCIsoPumpConfigUI",
            "Agilent.LCDrivers.RapidControl.Pump.dll",
            "Agilent.LCDrivers.RapidControl.Pump.CompactLCIsoPumpConfigIF");

            // Compact Grad Pump
            ConfigMappings.moduleConfigMappings["1e"] = new ModuleConfigDescriptor(
            "G4281A",
            "Agilent.LCDrivers.RapidControl.Pump.dll",
            "Agilent.LCDrivers.RapidControl.Pump.CompactLCGradPumpConfigUI",
            "Agilent.LCDrivers.RapidControl.Pump.dll",
            "Agilent.LCDrivers.RapidControl.Pump.CompactLCGradPumpConfigIF");

            // Compact LC 1220 Iso Pump
            ConfigMappings.moduleConfigMappings["1f"] = new ModuleConfigDescriptor(
            "G4280B",
            "Agilent.LCDrivers.RapidControl.Pump.dll",
            "Agilent.LCDrivers.RapidControl.Pump.CompactLC1220IsoPumpConfigUI",
            "Agilent.LCDrivers.RapidControl.Pump.dll",
            "Agilent.LCDrivers.RapidControl.Pump.CompactLC1220IsoPumpConfigIF");

            // Compact LC 1220 Grad Pump
            ConfigMappings.moduleConfigMappings["1g"] = new ModuleConfigDescriptor(
            "G4281B",
            "Agilent.LCDrivers.RapidControl.Pump.dll",
            "Agilent.LCDrivers.RapidControl.Pump.CompactLC1220GradPumpConfigUI",
            "Agilent.LCDrivers.RapidControl.Pump.dll",
            "Agilent.LCDrivers.RapidControl.Pump.CompactLC1220GradPumpConfigIF");
        
            // Compact Sampler
            ConfigMappings.moduleConfigMappings["3b"] = new ModuleConfigDescriptor(
            "G4282A",
            "Agilent.LCDrivers.RapidControl.Sampler.dll",
            "Agilent.LCDrivers.RapidControl.Sampler.CompactLCConfigUI",
            "Agilent.LCDrivers.RapidControl.Sampler.dll",
            "Agilent.LCDrivers.RapidControl.Sampler.CompactLCConfigIF");
         
            // Compact LC 1220 Sampler
            ConfigMappings.moduleConfigMappings["3d"] = new ModuleConfigDescriptor(
            "G4282B",
            "Agilent.LCDrivers.RapidControl.Sampler.dll",
            "Agilent.LCDrivers.RapidControl.Sampler.CompactLC1220ConfigUI",
            "Agilent.LCDrivers.RapidControl.Sampler.dll",
            "Agilent.LCDrivers.RapidControl.Sampler.CompactLC1220ConfigIF");

            // Compact Column Comp
            ConfigMappings.moduleConfigMappings["2b"] = new ModuleConfigDescriptor(
            "G4283A",
            "Agilent.LCDrivers.RapidControl.ColumnComp.dll",
            "Agilent.LCDrivers.RapidControl.ColumnComp.CompactLCConfigUI",
            "Agilent.LCDrivers.RapidControl.ColumnComp.dll",
            "Agilent.LCDrivers.RapidControl.ColumnComp.CompactLCConfigIF");
            
            // Compact VWD
            ConfigMappings.moduleConfigMappings["6b"] = new ModuleConfigDescriptor(
            "G4284A",
            "Agilent.LCDrivers.RapidControl.Vwd.dll",
            "Agilent.LCDrivers.RapidControl.Vwd.CompactLCConfigUI",
            "Agilent.LCDrivers.RapidControl.Vwd.dll",
            "Agilent.LCDrivers.RapidControl.Vwd.CompactLCConfigIF");
            
            // Compact LC 1220 VWD
            ConfigMappings.moduleConfigMappings["6c"] = new ModuleConfigDescriptor(
            "G4284B",
            "Agilent.LCDrivers.RapidControl.Vwd.dll",
            "Agilent.LCDrivers.RapidControl.Vwd.CompactLC1220ConfigUI",
            "Agilent.LCDrivers.RapidControl.Vwd.dll",
            "Agilent.LCDrivers.RapidControl.Vwd.CompactLC1220ConfigIF");

            // Compact DAD
            ConfigMappings.moduleConfigMappings["4b"] = new ModuleConfigDescriptor(
            "G4285B",
            "Agilent.LCDrivers.RapidControl.Dad.dll",
            "Agilent.LCDrivers.RapidControl.Dad.CompactDadConfigUI",
            "Agilent.LCDrivers.RapidControl.Dad.dll",
            "Agilent.LCDrivers.RapidControl.Dad.CompactDadConfigIF");
        }
    }
}
