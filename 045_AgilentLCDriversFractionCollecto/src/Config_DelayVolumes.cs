/*
 * Reads peak detector delay volumes from PDDL replies into the matching configured detectors,
 * converting each value to microlitres. Micro-scale devices report nanolitres and others
 * microlitres. In the other direction it sends only a GPDL command for the UIB detector, and only
 * when an MSD is installed and that flag is specified.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_DelayVolumes : ComplexInstructionsBase<FractionCollectorConfig>
    {
        // ConfigObj specific data         PDDL,"moduletype:serial",timeOut,delayVolume

        // Set peak detector delay volume	PDDL,"moduletype:serial",timeOut,delayVolume	DV = delay volume in clock ticks 	
        private string PeakDetectorDelayInstr = "PDDL";

        // Query ms delay	                           GPDL?
        // Set ms delay	                              GPDL,"moduletype:serial",timeOut,msDelayVolume	DV = ms delay in clock ticks 	
        private string MSDDetectorDelayInstr = "GPDL";

        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            if (FWCmds[PeakDetectorDelayInstr] != null)
            {
                string[] cmds = FWCmds[PeakDetectorDelayInstr].Split(',');
                int j = 3;
                int i = 0;
                // The reply is a flat list of name, timeout, volume triples. A field count that is
                // not a multiple of three causes the whole reply to be skipped.
                if (cmds.Length % j == 0)
                {
                    for (i = 0; i < cmds.Length / j; i++)
                    {
                        // Triple i starts at field 3·i, so with six fields the second detector is
                        // read from fields 3, 4 and 5.
                        string name = cmds[(i * j) + 0];
                        int timeout = Convert.ToInt32(cmds[(i * j) + 1], CultureInfo.InvariantCulture);
                        double delayVolume = Convert.ToDouble(cmds[(i * j) + 2], CultureInfo.InvariantCulture);

                        PeakDetectorType detector = FractionCollectorModuleAccess.GetPeakDetectorType(name, ConfigObj);
                        // Names that match no configured detector are passed over without error.
                        if (detector != null)
                        {
                            // The source unit depends on device capability: nanolitres when micro
                            // scale is supported, microlitres otherwise. The target is always
                            // microlitres.
                            UnitEnum UnitType = UnitEnum.Volume_mul;
                            if (ConfigObj.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
                            {
                                UnitType = UnitEnum.Volume_nl;
                            }
                            detector.DelayVolume = (double)UnitConversion.ConvertUnitValue(UnitType,
                                                                                           UnitEnum.Volume_mul,
                                                                                           delayVolume);
                        }
                    }
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds)
        {
            PeakDetectorType uib = null;
            if (ConfigObj.PeakDetectors != null)
            {
                // With several UIB detectors the last one found is used.
                foreach (PeakDetectorType detector in ConfigObj.PeakDetectors)
                {
                    if (detector.IsUIB)
                    {
                        uib = detector;
                    }
                }
            }

            {
                string name;
                // The name is built as "moduletype:serial", the form used by the instruction
                // comments above. It is sent with 0 for both timeout and volume, and no command is
                // added when any condition fails.
                if (ConfigObj.IsMSDInstalledSpecified && ConfigObj.IsMSDInstalled && uib != null)
                {
                    name = uib.ModuleType + ":" + uib.SerialNumber;
                    FWCmds.Add(MSDDetectorDelayInstr + string.Format(" \"{0}\",{1},{2}", name, 0, 0));
                }
            }
        }
    }
}
