/*
 * Synchronises the cluster's peak detectors (CCP) and its MSD (CCG) with the configuration.
 * Reading a reply, CCP rebuilds the detector list and CCG marks the MSD as installed only if one
 * of its entries matches the UIB detector in that list. CCP is handled first, so the UIB lookup
 * sees the freshly parsed detectors. Writing joins the detector descriptions for CCP and sends the
 * UIB description for CCG. A download is needed when the detector count, the MSD flag, any
 * detector description or the UIB description differ between the two configurations.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_CurrentClusterDetectors : ComplexInstructionsBase<FractionCollectorConfig>
    {
        // Set the system cluster peak detectors	CCP,"moduletype:serial; . . .;moduletype:serial"
        private string CurrentDetectorClusterInstr = "CCP";

        // Set the system cluster MSDs	                CCG,"moduletype:serial; . . . . . .;moduletype:serial"
        private string CurrentMSDClusterInstr = "CCG";

        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            if (FWCmds[CurrentDetectorClusterInstr] != null)
            {
                // The list is cleared before parsing, so if parsing yields null or nothing the
                // configuration ends up with no peak detectors.
                ConfigObj.PeakDetectors.Clear();

                PeakDetectorType[] detectorTypes = FractionCollectorModuleAccess.GetPeakDetectorTypes(FWCmds[CurrentDetectorClusterInstr],
                                                                                                      ConfigObj);


                if(detectorTypes != null && detectorTypes.Length > 0)
                {
                    foreach(PeakDetectorType detector in detectorTypes)
                    {
                        ConfigObj.PeakDetectors.Add( detector );
                    }
                }
            }

            if (FWCmds[CurrentMSDClusterInstr] != null)
            {
                // Reset first, so a CCG reply without a matching UIB leaves the MSD marked as not
                // installed.
                ConfigObj.IsMSDInstalled = false;

                PeakDetectorType[] detectorTypes = FractionCollectorModuleAccess.GetPeakDetectorTypes(FWCmds[CurrentMSDClusterInstr],
                                                                                                      ConfigObj);


                if (detectorTypes != null && detectorTypes.Length > 0)
                {
                    PeakDetectorType uib = null;

                    // With several UIB detectors the last one in the list is the one compared.
                    foreach (PeakDetectorType detector in ConfigObj.PeakDetectors)
                    {
                        if (detector.IsUIB)
                        {
                            uib = detector;
                        }
                    }

                    foreach (PeakDetectorType detector in detectorTypes)
                    {
                        // The match needs both module type and serial number to be equal. A UIB
                        // detector is required, so nothing matches without one.
                        if (uib != null && detector.ModuleType == uib.ModuleType && detector.SerialNumber == uib.SerialNumber)
                        {
                            // A match marks the MSD as installed; its Specified flag follows the UIB.
                            ConfigObj.IsMSDInstalled = true;
                        }
                    }
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds)
        {
            //CCP
            string currentPeakDetectors = "";
            PeakDetectorType uib = null;

            // Descriptions are joined with ';', e.g. detectors "A" and "B" give CCP "A;B". An
            // empty list sends CCP "".
            foreach (PeakDetectorType detector in ConfigObj.PeakDetectors)
            {
                if (currentPeakDetectors != "")
                {
                    currentPeakDetectors = currentPeakDetectors + ";";
                }

                currentPeakDetectors = currentPeakDetectors + detector.ModuleDescription;

                if (detector.IsUIB)
                {
                    uib = detector;
                }
            }
            FWCmds.Add(CurrentDetectorClusterInstr + string.Format(" \"{0}\"", currentPeakDetectors));


            //CCG
            string currentMSD = "";

            // The MSD is sent as the UIB's description only when it is marked installed, that flag
            // is specified, and a UIB exists. Otherwise CCG is sent with an empty string.
            if (ConfigObj.IsMSDInstalled &&  ConfigObj.IsMSDInstalledSpecified && uib != null)
            {
                currentMSD = uib.ModuleDescription;
            }
            FWCmds.Add(CurrentMSDClusterInstr + string.Format(" \"{0}\"", currentMSD));
        }

        protected override bool IsDownloadNecessary(FractionCollectorConfig downloadData, FractionCollectorConfig deviceData)
        {
            // A count difference settles the answer without comparing descriptions.
            if (downloadData.PeakDetectors.Count != deviceData.PeakDetectors.Count)
            {
                return true;
            }

            if (downloadData.IsMSDInstalled != deviceData.IsMSDInstalled)
            {
                return true;
            }

            string downloadUIB = string.Empty;
            string deviceUIB = string.Empty;


            // Each detector to download must have an entry with the same ModuleDescription in the
            // device list. The first one without a match returns true.
            foreach (PeakDetectorType downloadDevice in downloadData.PeakDetectors)
            {
                if (downloadDevice.IsUIB)
                {
                    downloadUIB = downloadDevice.ModuleDescription;
                }

                bool foundDevice = false;
                foreach (PeakDetectorType deviceDevice in deviceData.PeakDetectors)
                {
                    if (deviceDevice.IsUIB)
                    {
                        deviceUIB = deviceDevice.ModuleDescription;
                    }

                    if (downloadDevice.ModuleDescription == deviceDevice.ModuleDescription)
                    {
                        foundDevice = true;
                        break;
                    }
                }

                if (!foundDevice)
                {
                    return true;
                }
            }

            // The UIB descriptions default to empty, so two lists without any UIB compare equal
            // here.
            if (downloadUIB != deviceUIB)
            {
                return true;
            }

            return false;
        }
    }
}
