// Stand-in for the host's module registration database: the *ModuleRegistration.xml files of the driver folder, read with XmlSerializer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class RCNetRegistrationHelper
    {
        public RCNetRegistrationHelper(ModuleRegistration moduleRegistration)
        {
            ModuleRegistration = moduleRegistration;
        }

        public ModuleRegistration ModuleRegistration { get; private set; }

        /// <summary>Reads every *ModuleRegistration.xml of the folder into one registration; files that do not read are reported in errorMessages.</summary>
        public static RCNetRegistrationHelper LoadRCNetRegistrationFromDirectory(string directory, out string[] errorMessages)
        {
            var errors = new List<string>();
            var instruments = new List<Instrument>();
            var globalModules = new List<Module>();
            if (Directory.Exists(directory))
            {
                var serializer = new XmlSerializer(typeof(ModuleRegistration));
                var files = Directory.GetFiles(directory, "*ModuleRegistration.xml");
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                foreach (var file in files)
                {
                    try
                    {
                        using (var stream = File.OpenRead(file))
                        {
                            var registration = (ModuleRegistration)serializer.Deserialize(stream);
                            if (registration.Instruments != null) instruments.AddRange(registration.Instruments);
                            if (registration.GlobalModules != null) globalModules.AddRange(registration.GlobalModules);
                        }
                    }
                    catch (Exception ex)
                    {
                        errors.Add(file + ": " + (ex.InnerException ?? ex).Message);
                    }
                }
            }
            else
            {
                errors.Add("Directory not found: " + directory);
            }
            errorMessages = errors.ToArray();
            return new RCNetRegistrationHelper(new ModuleRegistration { Instruments = instruments.ToArray(), GlobalModules = globalModules.ToArray() });
        }

        private static bool Same(string a, string b)
        {
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase) == 0;
        }

        private static Module Find(Module[] modules, string uniqueModuleID)
        {
            if (modules != null)
            {
                foreach (var module in modules)
                {
                    if (module != null && Same(module.UniqueModuleID, uniqueModuleID)) return module;
                }
            }
            return null;
        }

        public bool IsGlobalModule(string uniqueModuleID)
        {
            return GetGlobalModule(uniqueModuleID) != null;
        }

        public Module GetGlobalModule(string uniqueModuleID)
        {
            return Find(ModuleRegistration.GlobalModules, uniqueModuleID);
        }

        public bool IsInstrumentModule(string uniqueModuleID)
        {
            return GetParentInstrument(uniqueModuleID) != null;
        }

        /// <summary>The instrument that lists the module (as a module or a combined module).</summary>
        public Instrument GetParentInstrument(string uniqueModuleID)
        {
            foreach (var instrument in ModuleRegistration.Instruments ?? new Instrument[0])
            {
                if (Find(instrument.Module, uniqueModuleID) != null || Find(instrument.CombinedModule, uniqueModuleID) != null) return instrument;
            }
            return null;
        }

        public string GetParentInstrumentID(string uniqueModuleID)
        {
            var instrument = GetParentInstrument(uniqueModuleID);
            return instrument == null ? null : instrument.UniqueInstID;
        }

        public Instrument GetInstrument(string uniqueInstID)
        {
            foreach (var instrument in ModuleRegistration.Instruments ?? new Instrument[0])
            {
                if (Same(instrument.UniqueInstID, uniqueInstID)) return instrument;
            }
            return null;
        }

        public Module GetInstrumentModule(string uniqueInstID, string uniqueModuleID)
        {
            var instrument = GetInstrument(uniqueInstID);
            return instrument == null ? null : Find(instrument.Module, uniqueModuleID) ?? Find(instrument.CombinedModule, uniqueModuleID);
        }

        /// <summary>A module of the instrument or a global one.</summary>
        public bool GetModule(string uniqueModuleID, out Module module)
        {
            module = GetGlobalModule(uniqueModuleID);
            if (module == null)
            {
                var instrument = GetParentInstrument(uniqueModuleID);
                if (instrument != null) module = GetInstrumentModule(instrument.UniqueInstID, uniqueModuleID);
            }
            return module != null;
        }

        /// <summary>Whether the module is one of the combined modules of the instrument (of any instrument for an empty ID).</summary>
        public bool IsCombinedModule(string uniqueInstID, string uniqueModuleID)
        {
            foreach (var instrument in ModuleRegistration.Instruments ?? new Instrument[0])
            {
                if ((string.IsNullOrEmpty(uniqueInstID) || Same(instrument.UniqueInstID, uniqueInstID)) && Find(instrument.CombinedModule, uniqueModuleID) != null) return true;
            }
            return false;
        }

        /// <summary>The module of the instrument whose auto configuration ID is the device ID an auto configuration found.</summary>
        public Module GetInstrumentModuleForAutoConfiguration(string uniqueInstID, string deviceID)
        {
            var instrument = GetInstrument(uniqueInstID);
            if (instrument != null)
            {
                foreach (var modules in new[] { instrument.Module, instrument.CombinedModule })
                {
                    foreach (var module in modules ?? new Module[0])
                    {
                        if (module.AutoConfigID != null)
                        {
                            foreach (var id in module.AutoConfigID.Split(';', ','))
                            {
                                if (Same(id.Trim(), deviceID)) return module;
                            }
                        }
                    }
                }
            }
            return null;
        }
    }
}
