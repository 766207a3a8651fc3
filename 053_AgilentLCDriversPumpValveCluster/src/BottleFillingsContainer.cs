/*
 * Tracks the current and maximum fill level of each configured solvent bottle and keeps those
 * levels in step with the pump. Each bottle is keyed by pump channel, internal
 * solvent-selection-valve position and valve position. A master list holds one entry per
 * configured solvent, while a second list holds the entries used by the active method, laid out in
 * the pump's A to D slot order. Levels move between the pump's device settings, a fillings file
 * stored on the pump, bottle-solvent binding lists and cluster status objects.
 * InitializeBottleFillings must run before the file can be written, and method or pump change
 * events refresh the active slots, mostly under a lock on the master list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Common.ModuleAccess;
using IPumpStatus = Agilent.LCDrivers.Pump.BusinessObjects.IPumpStatus;
using BottleFillingsType = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.BottleFillingsType;

namespace Agilent.LCDrivers.PumpValveCluster.ModuleAccess
{
    /// <summary>
    /// Subscribes to the pump's bottle-fillings event from construction until Dispose; the master
    /// list doubles as the lock object for multi-step updates.
    /// </summary>
    internal sealed class BottleFillingsContainer : IDisposable
    {
        /// <summary>
        /// UpdateConfiguration copies new settings into this same instance rather than replacing
        /// the reference.
        /// </summary>
        private readonly IPumpValveClusterConfig m_config;
        private readonly PumpModuleAccess        m_pumpModule;
        /// <summary>
        /// Starts with one entry per configured solvent; entries are added but never removed, and
        /// their order defines the index alignment used by the bottle-solvent copy methods.
        /// </summary>
        private readonly List<BottleFilling>  m_bottleFillings        = new List<BottleFilling>();
        /// <summary>
        /// Slots for the active method; each real slot is the same object as a master-list entry,
        /// so writing to a slot also updates the master data, while blank objects pad slots when a
        /// solvent selection valve is installed.
        /// </summary>
        private readonly List<BottleFilling>  m_currentBottleFillings = new List<BottleFilling>();
        /// <summary>
        /// Null until SetMethod; this is the method whose ObjectChanged event is subscribed.
        /// </summary>
        private PumpValveClusterMethod        m_deviceMethod;
        /// <summary>
        /// False between BeforeMethodUpdateConfiguration and AfterMethodUpdateConfiguration; while
        /// false, method change events are ignored and SelectCurrentBottles leaves the slots
        /// untouched.
        /// </summary>
        private bool                          m_isMethodConsistent;
        /// <summary>
        /// Set only after the first file read and method selection, and WriteBottleFillingsFile
        /// sends nothing until it is true.
        /// </summary>
        private bool m_isInitialized = false;

        /// <summary>
        /// Used to reject external lists whose length differs from the master list.
        /// </summary>
        public int Count => m_bottleFillings.Count;

        public BottleFillingsContainer(IPumpValveClusterConfig config, PumpModuleAccess pumpModule)
        {
            m_config     = config;
            m_pumpModule = pumpModule;

            // Every configured solvent starts at zero current and maximum filling until the pump
            // file or device settings supply values.
            foreach (SolventConfiguration solventConfig in m_config.SolventConfigs)
                m_bottleFillings.Add(new BottleFilling(solventConfig.PumpChannel, solventConfig.InternalSSVPosition, solventConfig.ValvePosition, 0d, 0d));

            // Subscribed before any method exists; with no slots yet, the handler's loop copies
            // nothing.
            m_pumpModule.BottlefillingsChanged += PumpModule_BottlefillingsChanged;
        }

        internal void InitializeBottleFillings(PumpValveClusterMethod deviceMethod)
        {
            // The file is read first so stored levels for all bottles are loaded; SetMethod then
            // overwrites the active slots with the levels held in the pump's device settings.
            ReadBottleFillingsFile();
            SetMethod(deviceMethod);
            m_isInitialized = true;
        }

        internal void UpdateConfiguration(IPumpValveClusterConfig config)
        {
            lock (m_bottleFillings)
            {
                m_config.CopyFrom(config);
                // Only triples not yet present get a new zero entry; existing entries keep their
                // levels, and entries for triples no longer configured stay in the list.
                foreach (SolventConfiguration solventConfig in m_config.SolventConfigs)
                {
                    BottleFilling filling = FindFilling(solventConfig.PumpChannel, solventConfig.InternalSSVPosition, solventConfig.ValvePosition);
                    if (filling == null)
                        m_bottleFillings.Add(new BottleFilling(solventConfig.PumpChannel, solventConfig.InternalSSVPosition, solventConfig.ValvePosition, 0d, 0d));
                }
            }
        }

        /// <summary>
        /// Used when the stored file cannot be parsed, so no partially loaded levels remain.
        /// </summary>
        private void SetToDefaults()
        {
            foreach (var filling in m_bottleFillings)
            {
                filling.CurrentFilling = 0;
                filling.MaxFilling = 0;
            }
        }

        /// <summary>
        /// Maps slot 0 to bottle A, 1 to B, 2 to C and 3 to D, setting each written bottle's
        /// download flag; slots beyond 3 are not written. Example: with the valve installed and two
        /// solvents at internal positions 0 and 1, the slots are [first, blank, blank, second], so
        /// the blanks go to B and C.
        /// </summary>
        internal void CopyCurrentToDeviceSettings(PumpDeviceSettings pumpDeviceSettings)
        {
            lock (m_bottleFillings)
            {
                for (int index = 0; index < m_currentBottleFillings.Count; index++)
                {
                    switch (index)
                    {
                        case 0:
                            pumpDeviceSettings.BottleSolvents.BottleFillingA = m_currentBottleFillings[index].CurrentFilling;
                            pumpDeviceSettings.BottleSolvents.DownloadBottleFillingAOn = true;
                            pumpDeviceSettings.BottleSolvents.BottleMaxFillingA = m_currentBottleFillings[index].MaxFilling;
                            break;

                        case 1:
                            pumpDeviceSettings.BottleSolvents.BottleFillingB = m_currentBottleFillings[index].CurrentFilling;
                            pumpDeviceSettings.BottleSolvents.DownloadBottleFillingBOn = true;
                            pumpDeviceSettings.BottleSolvents.BottleMaxFillingB = m_currentBottleFillings[index].MaxFilling;
                            break;

                        case 2:
                            pumpDeviceSettings.BottleSolvents.BottleFillingC = m_currentBottleFillings[index].CurrentFilling;
                            pumpDeviceSettings.BottleSolvents.DownloadBottleFillingCOn = true;
                            pumpDeviceSettings.BottleSolvents.BottleMaxFillingC = m_currentBottleFillings[index].MaxFilling;
                            break;

                        case 3:
                            pumpDeviceSettings.BottleSolvents.BottleFillingD = m_currentBottleFillings[index].CurrentFilling;
                            pumpDeviceSettings.BottleSolvents.DownloadBottleFillingDOn = true;
                            pumpDeviceSettings.BottleSolvents.BottleMaxFillingD = m_currentBottleFillings[index].MaxFilling;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Index-aligned with the master list, so the binding list must be in the same order; the
        /// current level is taken only where that row's download flag is on, while the maximum is
        /// always taken.
        /// </summary>
        internal void CopyFromBottleSolvents(BindingList<BottleSolvent> bottleSolvents)
        {
            // A length mismatch is logged and thrown before any entry is changed.
            if (bottleSolvents.Count != Count)
            {
                CustomLogger.AddDebugLog("Count mismatch in bottle fillings and bottle fillings device settings!", LoggingPriorities.Fatal);
                throw new Exception("Count mismatch in bottle fillings and bottle fillings device settings!");
            }

            lock (m_bottleFillings)
            {
                for (int i = 0; i < bottleSolvents.Count; i++)
                {
                    if(bottleSolvents[i].DownloadBottleFillingOn)
                        m_bottleFillings[i].CurrentFilling = bottleSolvents[i].BottleFilling;
                    m_bottleFillings[i].MaxFilling = bottleSolvents[i].BottleMaxFilling;
                }
            }
        }

        /// <summary>
        /// Reverse of CopyFromBottleSolvents, also index-aligned; both current and maximum are
        /// always copied, with no flag check.
        /// </summary>
        internal void CopyToBottleSolvents(BindingList<BottleSolvent> bottleSolvents)
        {
            if (bottleSolvents.Count != Count)
            {
                CustomLogger.AddDebugLog("Count mismatch in bottle fillings and bottle fillings device settings!", LoggingPriorities.Fatal);
                throw new Exception("Count mismatch in bottle fillings and bottle fillings device settings!");
            }

            lock (m_bottleFillings)
            {
                for (int i = 0; i < bottleSolvents.Count; i++)
                {
                    bottleSolvents[i].BottleFilling = m_bottleFillings[i].CurrentFilling;
                    bottleSolvents[i].BottleMaxFilling = m_bottleFillings[i].MaxFilling;
                }
            }
        }

        /// <summary>
        /// First writes absolute levels into every status entry, then, for each solvent in the
        /// status composition, has the matching status entry take the pump's own fill data for that
        /// channel and internal valve position.
        /// </summary>
        internal void CopyToStatus(PumpValveClusterStatus clusterStatus, IPumpStatus pumpStatus)
        {
            IList<BottleFillingsType> bottleFillings = clusterStatus.BottleFillings;
            CopyToStatus(bottleFillings);

            foreach (var solventElement in clusterStatus.SolventComposition)
            {
                // Matched on all three keys; the lookup logs and returns null when no status entry
                // matches.
                var activeBottleFillings = GetActiveStatusBottleFillings(bottleFillings, solventElement.PumpChannel, solventElement.InternalSSVPosition, solventElement.ValvePosition);
                activeBottleFillings.OnCopyFromPump(pumpStatus.GetBottleFillings(solventElement.PumpChannel, solventElement.InternalSSVPosition));
            }
        }

        /// <summary>
        /// Linear search returning the first status entry whose three keys all match.
        /// </summary>
        private static BottleFillingsType GetActiveStatusBottleFillings(IEnumerable<BottleFillingsType> statusBottleFillings, int pumpChannel, int innerValvePosition, int valvePosition)
        {
            foreach (var fillings in statusBottleFillings)
            {
                if (fillings.PumpChannel == pumpChannel && fillings.InternalSSVPosition == innerValvePosition && fillings.ValvePosition == valvePosition)
                    return fillings;
            }

            CustomLogger.AddDebugLog(string.Format("no active BottleFillind in CLusterStatus found on channel {0}", pumpChannel), LoggingPriorities.Normal);
            return null;
        }

        /// <summary>
        /// Matches entries by key rather than by index, so the status list may be ordered
        /// differently from the master list, but its length must equal Count and each of its
        /// triples is looked up in the master list.
        /// </summary>
        private void CopyToStatus(IList<BottleFillingsType> bottleFillings)
        {
            if (bottleFillings.Count != Count)
            {
                CustomLogger.AddDebugLog("Count missmatch in bottlefillings and bottlefillings status!", LoggingPriorities.Fatal);
                throw new Exception("Count missmatch in bottlefillings and bottlefillings status!");
            }

            lock (m_bottleFillings)
            {
                for (int i = 0; i < bottleFillings.Count; i++)
                {
                    BottleFilling filling = FindFilling(bottleFillings[i].PumpChannel, bottleFillings[i].InternalSSVPosition, bottleFillings[i].ValvePosition);
                    bottleFillings[i].BottleFillingAbsolute = filling.CurrentFilling;
                    bottleFillings[i].BottleMaxFillingAbsolute = filling.MaxFilling;
                }
            }
        }

        /// <summary>
        /// Marks the method as being reconfigured so change events raised during the update are
        /// ignored.
        /// </summary>
        internal void BeforeMethodUpdateConfiguration()
        {
            m_isMethodConsistent = false;
        }

        /// <summary>
        /// Re-enables reactions and applies the finished method once, which reselects the slots and
        /// pushes their levels to the pump.
        /// </summary>
        internal void AfterMethodUpdateConfiguration()
        {
            m_isMethodConsistent = true;

            if (m_deviceMethod != null)
                OnMethodChanged(m_deviceMethod);
        }

        /// <summary>
        /// Sends the whole master list to the pump's file as one quoted string only when
        /// initialized and connected; a refused or missing reply is logged, not thrown.
        /// </summary>
        internal void WriteBottleFillingsFile()
        {
            if ((true == m_isInitialized) && (((ModuleAccessBase)m_pumpModule).ConnectionState == DeviceConnectionStates.Connected))
            {
                // Example: two entries produce FILE:DATA
                // "BOTTLEFILLINGS","FILLINGS","1,0,1,0.5,1;2,0,0,1,2".
                string command = string.Format(CultureInfo.InvariantCulture, "FILE:DATA \"BOTTLEFILLINGS\",\"FILLINGS\",\"{0}\"", Serialize());
                LCReplyData reply = ((IClusterableModuleAccess)m_pumpModule).Send(command);
                if (reply == null || !reply.IsAcceptedCommand)
                {
                    CustomLogger.AddDebugLog("Could not write bottle fillings file to pump!", LoggingPriorities.Fatal);
                }
            }
            else
            {
                CustomLogger.AddDebugLog(string.Format("Bottle fillings file not written to pump m_isInitialized = {0}, ConnectionState= {1}!", m_isInitialized, ((ModuleAccessBase)m_pumpModule).ConnectionState), LoggingPriorities.Fatal);
            }
        }

        /// <summary>
        /// A refused, missing or malformed reply is logged and leaves the master list unchanged.
        /// </summary>
        internal void ReadBottleFillingsFile()
        {
            LCReplyData reply = ((IClusterableModuleAccess)m_pumpModule).Send("FILE:DATA? \"BOTTLEFILLINGS\",\"FILLINGS\"");
            if (reply != null && reply.IsAcceptedCommand)
            {
                string message = reply.UnParsed;
                // Splitting on quotes puts quoted contents at odd indices, so index 5 holds the
                // contents of the third quoted string; fewer than six pieces means the reply has
                // fewer than five quotes.
                string[] helper = message.Split('"');
                if (helper.Length < 6)
                {
                    CustomLogger.AddDebugLog("Wrong reply format for bottle fillings file!", LoggingPriorities.Fatal);
                    return;
                }
                string fillings = helper[5];

                // Monitor locks are reentrant, so Deserialize taking the same lock again on this
                // thread does not block.
                lock (m_bottleFillings)
                {
                    Deserialize(fillings);
                }
            }
            else
            {
                CustomLogger.AddDebugLog("Could not read bottle fillings file from pump!", LoggingPriorities.Fatal);
            }
        }

        /// <summary>
        /// Builds "channel,ssvPosition,valvePosition,current,max" entries in master-list order,
        /// separated by semicolons; invariant culture writes decimals with a point, which cannot
        /// clash with the comma separator. Example: entries (1,0,1,0.5,1) and (2,0,0,1,2) give
        /// "1,0,1,0.5,1;2,0,0,1,2;" before the trailing semicolon is trimmed.
        /// </summary>
        private string Serialize()
        {
            string bottlefillings = string.Empty;
            lock (m_bottleFillings)
            {
                foreach (var filling in m_bottleFillings)
                {
                    bottlefillings = bottlefillings +
                                     string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4};", filling.PumpChannel,
                                                   filling.InternalSSVPosition,
                                                   filling.ValvePosition, filling.CurrentFilling, filling.MaxFilling);
                }
                bottlefillings = bottlefillings.TrimEnd(';');
            }
            return bottlefillings;
        }

        /// <summary>
        /// Entries are matched by their three keys, so their order may differ from the master list,
        /// but their count must equal it; unknown triples are logged and skipped. Any exception,
        /// such as a count mismatch, a wrong field count or an unparsable number, resets every
        /// bottle to zero.
        /// </summary>
        internal void Deserialize(string bottlefillings)
        {
            try
            {
                lock (m_bottleFillings)
                {
                    // Example: with three master entries, "a;b;c" yields three items and passes,
                    // while a trailing semicolon would add an empty fourth item and fail the count
                    // check.
                    string[] list = bottlefillings.Split(';');
                    if (list.Length != m_bottleFillings.Count)
                    {
                        throw new System.Exception("Count missmatch in Bottlefillings file!");

                    }

                    foreach (string filling in list)
                    {
                        string[] split = filling.Split(',');
                        if (split.Length != 5)
                            throw new System.Exception("Invalid number of parameters in bottle filling!");

                        int pumpChannel = Convert.ToInt32(split[0], CultureInfo.InvariantCulture);
                        int innerSSV = Convert.ToInt32(split[1], CultureInfo.InvariantCulture);
                        int valve = Convert.ToInt32(split[2], CultureInfo.InvariantCulture);
                        double current = Convert.ToDouble(split[3], CultureInfo.InvariantCulture);
                        double max = Convert.ToDouble(split[4], CultureInfo.InvariantCulture);

                        var loadedBottleFilling = FindFilling(pumpChannel, innerSSV, valve);
                        if (loadedBottleFilling != null)
                        {
                            loadedBottleFilling.CurrentFilling = current;
                            loadedBottleFilling.MaxFilling = max;
                        }
                        else
                        {
                            CustomLogger.AddDebugLog(string.Format("In Deserialize of bottle fillings file. No filling on {0},{1},{2}", pumpChannel, innerSSV, valve), LoggingPriorities.Fatal);
                        }
                    }
                }
            }
            catch
            {
                SetToDefaults();                
            }
        }

        /// <summary>
        /// Detaches from the previous method, selects slots for the new one and fills them from the
        /// pump's device settings, without sending values to the pump.
        /// </summary>
        private void SetMethod(PumpValveClusterMethod deviceMethod)
        {
            CustomLogger.AddDebugLog("BottleFillingsContainer.SetMethod()", LoggingPriorities.Normal);
            lock (m_bottleFillings)
            {
                if (m_deviceMethod != null)
                    m_deviceMethod.ObjectChanged -= Method_ObjectChanged;

                // Forced to true so the selection below runs even if a configuration update was
                // still marked as in progress.
                m_isMethodConsistent = true;
                m_deviceMethod       = deviceMethod;

                // The pump event is detached while the slots are rebuilt and filled, so the
                // handler cannot run against a half-built slot list; it is reattached at the end.
                m_pumpModule.BottlefillingsChanged -= PumpModule_BottlefillingsChanged;
                SelectCurrentBottles(deviceMethod);
                UploadCurrentBottleCounters();
                m_deviceMethod.ObjectChanged += Method_ObjectChanged;
                m_pumpModule.BottlefillingsChanged += PumpModule_BottlefillingsChanged;
            }
        }

        /// <summary>
        /// Reacts to any change of the method object, but only while the configuration is marked
        /// consistent.
        /// </summary>
        private void Method_ObjectChanged(object sender, EventArgs e)
        {
            if (m_isMethodConsistent)
                OnMethodChanged(m_deviceMethod);
        }

        /// <summary>
        /// Rebuilds the slots, then pushes their stored levels to the pump, the opposite direction
        /// to SetMethod.
        /// </summary>
        private void OnMethodChanged(PumpValveClusterMethod deviceMethod)
        {
            lock (m_bottleFillings)
            {
                m_pumpModule.BottlefillingsChanged -= PumpModule_BottlefillingsChanged;
                SelectCurrentBottles(deviceMethod);
                DownloadCurrentBottleCounters();
                m_pumpModule.BottlefillingsChanged += PumpModule_BottlefillingsChanged;
            }
        }

        /// <summary>
        /// Linear search of the master list; returns the first entry whose three keys all match, or
        /// null.
        /// </summary>
        private BottleFilling FindFilling(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            foreach (BottleFilling filling in m_bottleFillings)
            {
                if (filling.PumpChannel == pumpChannel && filling.InternalSSVPosition == internalSSVPosition && filling.ValvePosition == valvePosition)
                    return filling;
            }
            return null;
        }

        /// <summary>
        /// Builds slots in solvent-composition order. Without a solvent selection valve each
        /// solvent takes one slot; with the valve installed each solvent takes two, its real entry
        /// first when its internal position is 0 and second otherwise, padded with a blank.
        /// Example: solvents at internal positions 0 and then 1 give [first, blank, blank, second].
        /// </summary>
        private void SelectCurrentBottles(PumpValveClusterMethod method)
        {
            CustomLogger.AddDebugLog("BottleFillingsContainer.SelectCurrentBottles()", LoggingPriorities.Normal);
            if (m_isMethodConsistent == false)
            {
                CustomLogger.AddDebugLog("BottleFillingsContainer.SelectCurrentBottles() ignored", LoggingPriorities.Normal);
                return;
            }

            m_currentBottleFillings.Clear();
            for (int i = 0; i < method.SolventComposition.Count; i++)
            {
                SolventConfiguration sconf = method.Configuration.FindSolventConfig(method.SolventComposition[i].SolventName);
                BottleFilling filling = FindFilling(sconf.PumpChannel, sconf.InternalSSVPosition, sconf.ValvePosition);

                // The valve counts as installed only when its flag is both specified and true.
                if (method.Configuration.PumpConfig.IsSolventSelectionValveInstalledSpecified == true &&
                    method.Configuration.PumpConfig.IsSolventSelectionValveInstalled)
                {
                    if (sconf.InternalSSVPosition == 0)
                    {
                        m_currentBottleFillings.Add(filling);
                        m_currentBottleFillings.Add(new BottleFilling(0, 0, 0));
                    }
                    else
                    {
                        m_currentBottleFillings.Add(new BottleFilling(0, 0, 0));
                        m_currentBottleFillings.Add(filling);
                    }
                }
                else
                {
                    m_currentBottleFillings.Add(filling);
                }
            }
        }

        /// <summary>
        /// Slot 0 reads bottle A, 1 reads B, 2 reads C and 3 reads D; because real slots are
        /// master-list objects, this also updates the master data.
        /// </summary>
        private void CopyCurrentFromDeviceSettings(PumpDeviceSettings pumpDeviceSettings)
        {
            for (int index = 0; index < m_currentBottleFillings.Count; index++)
            {
                switch (index)
                {
                    case 0:
                        m_currentBottleFillings[index].CurrentFilling = pumpDeviceSettings.BottleSolvents.BottleFillingA;
                        m_currentBottleFillings[index].MaxFilling = pumpDeviceSettings.BottleSolvents.BottleMaxFillingA;
                        break;

                    case 1:
                        m_currentBottleFillings[index].CurrentFilling = pumpDeviceSettings.BottleSolvents.BottleFillingB;
                        m_currentBottleFillings[index].MaxFilling = pumpDeviceSettings.BottleSolvents.BottleMaxFillingB;
                        break;

                    case 2:
                        m_currentBottleFillings[index].CurrentFilling = pumpDeviceSettings.BottleSolvents.BottleFillingC;
                        m_currentBottleFillings[index].MaxFilling = pumpDeviceSettings.BottleSolvents.BottleMaxFillingC;
                        break;

                    case 3:
                        m_currentBottleFillings[index].CurrentFilling = pumpDeviceSettings.BottleSolvents.BottleFillingD;
                        m_currentBottleFillings[index].MaxFilling = pumpDeviceSettings.BottleSolvents.BottleMaxFillingD;
                        break;
                }
            }
        }

        /// <summary>
        /// Index-aligned copy; the pump's list needs at least as many entries as there are slots.
        /// </summary>
        private void CopyCurrentFromPumpBottleFillings(IList<Agilent.LCDrivers.Pump.ModuleAccess.BottleFilling> fillingsFromPump)
        {
            for (int index = 0; index < m_currentBottleFillings.Count; index++)
            {
                m_currentBottleFillings[index].CurrentFilling = fillingsFromPump[index].BottleFillingAbsolute;
                m_currentBottleFillings[index].MaxFilling = fillingsFromPump[index].BottleMaxFillingAbsolute;
            }
        }

        /// <summary>
        /// Runs without taking the master-list lock and overwrites the slots with the absolute
        /// levels the pump reports.
        /// </summary>
        private void PumpModule_BottlefillingsChanged(object sender, BottlefillingsEventArgs e)
        {
            CopyCurrentFromPumpBottleFillings(e.Fillings);
        }

        /// <summary>
        /// Read-modify-write: fetches the full device settings, overwrites only the bottle fields
        /// for the slots, and sends the whole settings object back.
        /// </summary>
        private void DownloadCurrentBottleCounters()
        {
            CustomLogger.AddDebugLog("BottleFillingsContainer.DownloadCurrentBottleCounters()", LoggingPriorities.Normal);
            ILCDeviceSettings deviceSettings;
            ((IClusterableModuleAccess) m_pumpModule).UploadDeviceSettings(out deviceSettings);
            var pumpSettings = (PumpDeviceSettings) deviceSettings;
            CopyCurrentToDeviceSettings(pumpSettings);
            ((IClusterableModuleAccess) m_pumpModule).DownloadDeviceSettings(pumpSettings);
        }

        /// <summary>
        /// Fetches the device settings and copies their bottle fields into the slots without
        /// sending anything back.
        /// </summary>
        private void UploadCurrentBottleCounters()
        {
            CustomLogger.AddDebugLog("BottleFillingsContainer.UploadCurrentBottleCounters()", LoggingPriorities.Normal);
            ILCDeviceSettings deviceSettings;
            ((IClusterableModuleAccess) m_pumpModule).UploadDeviceSettings(out deviceSettings);
            var pumpSettings = (PumpDeviceSettings) deviceSettings;
            CopyCurrentFromDeviceSettings(pumpSettings);
        }

        /// <summary>
        /// Detaching the handler means the pump module no longer holds a reference to this
        /// container through its event.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing && m_pumpModule != null)
                m_pumpModule.BottlefillingsChanged -= PumpModule_BottlefillingsChanged;
        }
    }
}
