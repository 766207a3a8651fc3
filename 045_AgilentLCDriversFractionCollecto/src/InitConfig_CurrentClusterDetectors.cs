/*
 * Maps the current detector cluster (CCP) and MSD cluster (CCG) to and from a
 * FractionCollectorConfig. Reading handles CCP first, replacing PeakDetectors, and then matches
 * CCG against the UIB found in that fresh list to set IsMSDInstalled. Writing joins the detector
 * descriptions into CCP and sends the UIB description as CCG only when an MSD is installed.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class InitConfig_CurrentClusterDetectors : ComplexInstructionsBase<FractionCollectorConfig> 
    {
        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            string rawDetectors = FWCmds[this.CurrentDetectorClusterInstr];
            string rawMSD       = FWCmds[this.CurrentMSDClusterInstr];
            if (rawDetectors != null)
            {
                // The list is cleared before parsing, so a present key that yields no detectors
                // leaves PeakDetectors empty.
                ConfigObj.PeakDetectors.Clear();
                PeakDetectorType[] detectors = FractionCollectorModuleAccess.GetPeakDetectorTypes(rawDetectors, ConfigObj);
                if ((detectors != null) && (detectors.Length > 0))
                {
                    foreach (PeakDetectorType detector in detectors)
                        ConfigObj.PeakDetectors.Add(detector);                       
                }
            }

            if (rawMSD != null)
            {
                PeakDetectorType[] msd = FractionCollectorModuleAccess.GetPeakDetectorTypes(rawMSD, ConfigObj);
                if ((msd != null) && (msd.Length > 0))
                {
                    PeakDetectorType UIB = null;
                    // If several detectors are UIBs, the last one in the list is the one used.
                    foreach (PeakDetectorType detector in ConfigObj.PeakDetectors)
                    {
                        if (detector.IsUIB == true)
                            UIB = detector;
                    }
                    // IsMSDInstalled becomes true only if some CCG entry has the same ModuleType
                    // and SerialNumber as the UIB. With no UIB it ends false. Both writes need
                    // IsMSDInstalledSpecified. A missing or empty CCG leaves IsMSDInstalled
                    // untouched.
                    if (ConfigObj.IsMSDInstalledSpecified == true) ConfigObj.IsMSDInstalled = false;
                    foreach (PeakDetectorType detector in msd)
                    {
                        if (UIB != null)
                            if ((detector.ModuleType == UIB.ModuleType) && (detector.SerialNumber == UIB.SerialNumber)) 
                                 if (ConfigObj.IsMSDInstalledSpecified == true)ConfigObj.IsMSDInstalled = true;
                    }
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds)
        {
            // Descriptions are joined with ";" and wrapped in quotes. Detectors "A" and "B" give
            // CCP "A;B", and an empty list gives CCP "". Quote characters inside a description are
            // not escaped.
            string description = string.Empty;
            PeakDetectorType UIB = null;
            foreach(PeakDetectorType detector in ConfigObj.PeakDetectors)
            {
                if(description != string.Empty)
                {
                    description += ";";
                }
                description += detector.ModuleDescription;
                if (detector.IsUIB == true)
                {
                    UIB = detector;
                }
            }
            FWCmds.Add(this.CurrentDetectorClusterInstr + string.Format(" \"{0}\"", description));
            string msdDescription = string.Empty;
            // CCG is always sent, as "" unless the flag is specified, true, and a UIB exists. Here
            // too, the last UIB in the list wins.
            if ((ConfigObj.IsMSDInstalledSpecified == true) && (ConfigObj.IsMSDInstalled) && (UIB != null))
            {
                msdDescription = UIB.ModuleDescription;
            }

            FWCmds.Add(this.CurrentMSDClusterInstr + string.Format(" \"{0}\"", msdDescription));
        }

        private string CurrentDetectorClusterInstr      = "CCP";        
        private string CurrentMSDClusterInstr           = "CCG";      
    } // class InitConfig_CurrentClusterDetectors
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
