using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    /// <summary>
    /// Converts tube dimensions between the DHDV instruction and TubeHeight and TubeVolume, only
    /// for DIN30 trays.
    /// </summary>
    class Config_TubeDimensions : ComplexInstructionsBase<FractionCollectorConfig> 
    {
        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            string values = FWCmds[this.TubeDimensionsInstr];

            if (values != null)
            {
                // this instruction will send mutliple values separated just by ','
                // we are interested in: [0],[1],[2],[3],[4],[5] - [0] & [1] are unneccessary

                string[] val = values.Split(new char[] { ',' });
                // Any other field count is ignored silently and leaves height and volume as they
                // were.
                if (val.Length == 6)
                {
                    int tubeRack     = System.Convert.ToInt32(val[0], System.Globalization.CultureInfo.InvariantCulture);
                    int tubePosition = System.Convert.ToInt32(val[1], System.Globalization.CultureInfo.InvariantCulture);                    
                    double diameter  = System.Convert.ToDouble(val[2], System.Globalization.CultureInfo.InvariantCulture);
                    double height    = System.Convert.ToDouble(val[3], System.Globalization.CultureInfo.InvariantCulture);
                    double skirtHt   = System.Convert.ToDouble(val[4], System.Globalization.CultureInfo.InvariantCulture); // from over the tube to over skirt height
                    double volume    = System.Convert.ToDouble(val[5], System.Globalization.CultureInfo.InvariantCulture); // always microliters

                    // Height and volume are taken only when the left tray is one of the DIN30
                    // types.
                    switch (ConfigObj.TrayConfig.TrayTypeLeft)
                    {
                        case TrayType.Item215Tubes:
                        case TrayType.Item126Tubes:
                        case TrayType.Item60Tubes:
                        case TrayType.Item40Tubes:
                            break;
                        default:
                            return;
                    }
                    // Diameter and skirt height are parsed but not stored; only height and volume
                    // reach the config.
                    ConfigObj.TubeHeight = height;

                    // need to convert UL to Milli Liters
                    if (ConfigObj.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported == true)
                        ConfigObj.TubeVolume = volume / 1000000;
                    else
                        ConfigObj.TubeVolume = volume / 1000;
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds) 
        {
            int tubeRack        = 1;    // default left rack
            int tubePosition    = 1;    // default left position
            // we send 2 values of the same type if there are 2 tubeposition (row) per rack (cabinet)

            // we need to send skirthHeight & diameter
            // for now, we just send tube height and set diameter to zero.
            double diameter     = 0;
            // Skirt height is sent equal to tube height and diameter as 0, so a read-back diameter
            // is lost.
            double tubeHeight   = ConfigObj.TubeHeight;
            double skirtHeight  = ConfigObj.TubeHeight;
            // Inverse of the read path: micro scale gives volume times 1e6, otherwise times 1e3.
            // For example 0.005 at micro scale is sent as 5000.0.
            double tubeVolume   = ConfigObj.TubeVolume * 1000; // make it milli liters

             // need to convert back to micro liters
            if (ConfigObj.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported == true)
                tubeVolume *= 1000;

            // calculate how many racks are set to use the Well Plate
            int numberOfRacks;
            // WithParUZF trays send one DHDV line and NonParUZF trays send two; other trays send
            // none.
            switch (ConfigObj.TrayConfig.TrayTypeLeft)
            {
                case TrayType.Item126Tubes:
                case TrayType.Item40Tubes:
                    numberOfRacks = 1;
                    break;

                case TrayType.Item215Tubes:
                case TrayType.Item60Tubes:
                    numberOfRacks = 2;
                    break;

                default:
                    numberOfRacks = 0;
                    break;
            }

            // The rack stays 1, and only the position runs from 1 to numberOfRacks.
            for (tubePosition = 1; tubePosition <= numberOfRacks; tubePosition++)
            {
                FWCmds.Add(this.TubeDimensionsInstr       + " "       + 
                            tubeRack.ToString(System.Globalization.CultureInfo.InvariantCulture) +  ","   +
                            tubePosition.ToString(System.Globalization.CultureInfo.InvariantCulture) + ","   +
                            diameter.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) +          ","   +
                            tubeHeight.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) +          ","   +
                            skirtHeight.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) +          ","   +
                            tubeVolume.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture)
                         );
            }
         }

        private string TubeDimensionsInstr      = "DHDV";        
    } // class Config_TubeDimensions
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
