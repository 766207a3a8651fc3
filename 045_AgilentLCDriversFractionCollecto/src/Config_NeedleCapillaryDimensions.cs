/*
 * Maps the needle and inner capillary setup of the configuration to the DCCN firmware instruction,
 * which carries five integer fields. Reading a reply uses only the inner capillary I.D. and valve
 * type codes; codes that are not known leave the matching property unchanged. Writing starts from
 * fixed default dimensions, translates needle type and inner capillary back into codes, then
 * overrides the needle sizes by device scale. Micro scale is checked last, so it wins over
 * preparative scale when both are supported.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_NeedleCapillaryDimensions : ComplexInstructionsBase<FractionCollectorConfig>
    {
        // Set the capillary dimensions for needle calculations	
        private string NeedleCapillaryDimensionsInstr = "DCCN";

        //"DCCN",needle I.D.,needle O.D.,inner capillary I.D.,inner capillary O.D.,fraction valve type
        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            if (FWCmds[NeedleCapillaryDimensionsInstr] != null)
            {
                string[] cmds = FWCmds[NeedleCapillaryDimensionsInstr].Split(',');
                // Only a reply with exactly five fields is parsed. Needle I.D., needle O.D. and
                // capillary O.D. are read and checked as integers, but they are not stored.
                if (cmds.Length == 5)
                {
                    int needleid = Convert.ToInt32(cmds[0], CultureInfo.InvariantCulture);
                    int needleod = Convert.ToInt32(cmds[1], CultureInfo.InvariantCulture);
                    int innerid = Convert.ToInt32(cmds[2], CultureInfo.InvariantCulture);
                    int innerod = Convert.ToInt32(cmds[3], CultureInfo.InvariantCulture);
                    int valve = Convert.ToInt32(cmds[4], CultureInfo.InvariantCulture);

                    // Inner capillary I.D. codes: 800, 250, 150 and 0 map to their enum values.
                    // Any other code keeps the current setting.
                    switch (innerid)
                    {
                        case 800:
                            ConfigObj.InnerCapillary = InnerCapillaryEnum._8mmi_d;
                            break;
                        case 250:
                            ConfigObj.InnerCapillary = InnerCapillaryEnum._250um_i_d;
                            break;
                        case 150:
                            ConfigObj.InnerCapillary = InnerCapillaryEnum._150um_i_d;
                            break;
                        case 0:
                            ConfigObj.InnerCapillary = InnerCapillaryEnum.None;
                            break;
                        default:
                            break;
                    }

                    // Valve codes 0–4 map to needle types; this is the inverse of the mapping used
                    // when writing.
                    switch (valve)
                    {
                        case 4:
                            ConfigObj.NeedleType = NeedleTypeEnum.TwoPositionValveOuterNeedle;
                            break;
                        case 3:
                            ConfigObj.NeedleType = NeedleTypeEnum.TwoPositionValveInnerNeedle;
                            break;
                        case 2:
                            ConfigObj.NeedleType = NeedleTypeEnum.TwoPositionValve;
                            break;
                        case 1:
                            ConfigObj.NeedleType = NeedleTypeEnum.ThreePositionValve;
                            break;
                        case 0:
                            ConfigObj.NeedleType = NeedleTypeEnum.None;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds)
        {
            // Defaults used unless device scale overrides them. A NeedleType or InnerCapillary
            // value outside the switches keeps valve 2 or capillary I.D. 250.
            int needleid = 250;
            int needleod = 1000;
            int innerCapillaryid = 250;
            int innerCapillaryod = 217;

            int valve = 2;
            switch (ConfigObj.NeedleType)
            {
                case NeedleTypeEnum.TwoPositionValve:
                    valve = 2;
                    break;
                case NeedleTypeEnum.ThreePositionValve:
                    valve = 1;
                    break;
                case NeedleTypeEnum.None:
                    valve = 0;
                    break;
                case NeedleTypeEnum.TwoPositionValveOuterNeedle:
                    valve = 4;
                    break;
                case NeedleTypeEnum.TwoPositionValveInnerNeedle:
                    valve = 3;
                    break;
            }

            switch (ConfigObj.InnerCapillary)
            {
                case InnerCapillaryEnum._150um_i_d:
                    innerCapillaryid = 150;
                    break;
                case InnerCapillaryEnum._250um_i_d:
                    innerCapillaryid = 250;
                    break;
                case InnerCapillaryEnum._8mmi_d:
                    innerCapillaryid = 800;
                    break;
                case InnerCapillaryEnum.None:
                    innerCapillaryid = 0;
                    break;
            }

            // Preparative scale changes only the needle I.D. Micro scale below can overwrite it
            // again.
            if (ConfigObj.DeviceCapability.SupportedFractionCollectorCapabilities.IsPreparativeScaleSupported)
            {
                needleid = 800;
            }

            // Example: a micro-scale device with TwoPositionValve and a 150 µm capillary sends
            // "DCCN 50,700,150,0,2".
            if (ConfigObj.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
            {
                needleid = 50;
                needleod = 700;
                innerCapillaryod = 0;
            }
             
            // The "0" format with the invariant culture writes each integer as plain digits, with
            // no separators, whatever the current culture is.
            FWCmds.Add(NeedleCapillaryDimensionsInstr + " " + needleid.ToString("0", System.Globalization.CultureInfo.InvariantCulture) +
                                                                        "," + needleod.ToString("0", System.Globalization.CultureInfo.InvariantCulture) +
                                                                        "," + innerCapillaryid.ToString("0", System.Globalization.CultureInfo.InvariantCulture) +
                                                                        "," + innerCapillaryod.ToString("0", System.Globalization.CultureInfo.InvariantCulture) +
                                                                        "," + valve.ToString("0", System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
