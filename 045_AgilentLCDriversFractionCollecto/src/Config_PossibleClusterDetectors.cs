/*
 * Reads the possible detector cluster partners from the PCCP reply into ConfigObj.PeakDetectors,
 * keeping only the first UIB detector. This is read-only: ProcessM2F sends nothing.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_PossibleClusterDetectors : ComplexInstructionsBase<FractionCollectorConfig> 
    {
        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            string rawDetectors = FWCmds[this.PossibleDetectorClusterPartnersInstr];

            // A missing key leaves PeakDetectors untouched. A key that is present but parses to
            // null or to no entries clears the list and leaves it empty.
            if (rawDetectors != null)
            {
                PeakDetectorType[] detectors = FractionCollectorModuleAccess.GetPeakDetectorTypes(rawDetectors, ConfigObj);
                ConfigObj.PeakDetectors.Clear();
                if ((detectors != null) && (detectors.Length > 0))
                {
                    bool uibAdded = false;
                    foreach (PeakDetectorType detector in detectors)
                    {
                        // Order is preserved. For example, [A(UIB), B, C(UIB)] becomes [A, B].
                        if (detector.IsUIB == true)
                        {
                            // just add the first UIB to the list, ignore all other
                            if (uibAdded == false)
                            {
                                uibAdded = true;
                                ConfigObj.PeakDetectors.Add(detector);
                            }
                        }
                        else
                        {
                            ConfigObj.PeakDetectors.Add(detector);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// There is no outgoing instruction for this setting.
        /// </summary>
        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds) { }

        private string PossibleDetectorClusterPartnersInstr = "PCCP";
    } // class PossibleClusterDetectors
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
