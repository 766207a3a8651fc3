/*
 * Maps a sampler method's needle-wash settings to firmware instructions, using one of two
 * instruction sets chosen by device type. HipALS, HipASX and MCIALS use WSPA for the location,
 * wash time and cycles, plus WPOS for the wash position. MicroALS, RFALS and ULA use only WSVI,
 * for the position. Positions read from the firmware are converted through the sampler module
 * access into intermediate locations, and other device types are left untouched in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class NeedleWash : ComplexInstructionsBase<SamplerMethod>
    {
        private string WashPositionALS = "WSVI";
        private string WashPositionHIPALS = "WPOS";
        private string WashParameterHIPALS = "WSPA";

        /// <summary>
        /// Delegates to SamplerModuleAccess, so the inherited ModuleAccess must be of that type or
        /// the cast throws InvalidCastException.
        /// </summary>
        private string FWLocationToIntermediateLocation(string fwLoc)
        {
            return ((SamplerModuleAccess)ModuleAccess).FWLocationToIntermediateLocation(fwLoc);
        }

        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);
            switch (capability.SupportedSamplerCapabilities.SamplerDeviceType)
            {
                case SamplerDeviceTypeEnum.HipALS:
                case SamplerDeviceTypeEnum.HipASX:
                case SamplerDeviceTypeEnum.MCIALS:
                    string wposCmds = FWCmds[WashPositionHIPALS];
                    // A missing WPOS leaves WashPosition as it was.
                    if (wposCmds != null)
                    {
                        MethodObj.Injection.NeedleWash.WashPosition = FWLocationToIntermediateLocation(wposCmds);
                    }

                    string wspaCmds = FWCmds[WashParameterHIPALS];
                    if (wspaCmds != null)
                    {
                        // WSPA 2,5.0,6
                        string[] items = wspaCmds.Split(',');
                        // A value with any other item count is ignored, leaving time, cycles and
                        // location unchanged. In the example above, the items give location code
                        // 2, wash time 5.0 and 6 cycles.
                        if (items.Length == 3)
                        {
                            MethodObj.Injection.NeedleWash.WashTime = Convert.ToDouble(items[1], CultureInfo.InvariantCulture);
                            MethodObj.Injection.NeedleWash.WashCycles = Convert.ToInt32(items[2], CultureInfo.InvariantCulture);

                            // The first item is cast straight to NeedleWashLocationSettingEnum. A
                            // code that matches none of the three cases falls to default and keeps
                            // the current location.
                            NeedleWashLocationSettingEnum location = (NeedleWashLocationSettingEnum)Convert.ToInt32(items[0], CultureInfo.InvariantCulture);
                            switch (location)
                            {
                                default: 
                                    break;
                                case NeedleWashLocationSettingEnum.INV_OUT:
                                    MethodObj.Injection.NeedleWash.NeedleWashLocation = NeedleWashLocationEnum.Out;
                                    break;
                                case NeedleWashLocationSettingEnum.INV_IN:
                                    MethodObj.Injection.NeedleWash.NeedleWashLocation = NeedleWashLocationEnum.In;
                                    break;
                                // The location is reported as Out, and ForceNextDownload is called
                                // on the module access. When written back, Out becomes the INV_OUT
                                // code.
                                case NeedleWashLocationSettingEnum.INV_NOT_MODIFY:
                                    MethodObj.Injection.NeedleWash.NeedleWashLocation = NeedleWashLocationEnum.Out;
                                    ((SamplerModuleAccess)ModuleAccess).ForceNextDownload();
                                    break;
                            }
                        }
                    }
                    break;
                case SamplerDeviceTypeEnum.MicroALS:
                case SamplerDeviceTypeEnum.RFALS:
                case SamplerDeviceTypeEnum.ULA:
                    MethodObj.Injection.NeedleWash.WashPosition = FWLocationToIntermediateLocation(FWCmds[WashPositionALS]);
                    break;
            }
        }

        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);
            switch (capability.SupportedSamplerCapabilities.SamplerDeviceType)
            {
                case SamplerDeviceTypeEnum.HipALS:
                case SamplerDeviceTypeEnum.HipASX:
                case SamplerDeviceTypeEnum.MCIALS:
                    // Only Out and In can be written; any other location throws before a command
                    // is built.
                    int wsspsItem = 0;
                    switch (MethodObj.Injection.NeedleWash.NeedleWashLocation)
                    {
                        case NeedleWashLocationEnum.Out:
                            wsspsItem = (int)NeedleWashLocationSettingEnum.INV_OUT;
                            break;
                        case NeedleWashLocationEnum.In:
                            wsspsItem = (int)NeedleWashLocationSettingEnum.INV_IN;
                            break;
                        default:
                            throw new Exception(string.Format(CultureInfo.InvariantCulture, "Unknown needle wash location: {0}", MethodObj.Injection.NeedleWash.NeedleWashLocation));
                    }

                    // Unspecified cycles and time fall back to 3 and 3.0. A method with neither
                    // set and location Out therefore yields WSPA x,3.0,3, where x is the INV_OUT
                    // code.
                    string washCycles = "3";
                    if (MethodObj.Injection.NeedleWash.WashCyclesSpecified)
                    {
                        washCycles = MethodObj.Injection.NeedleWash.WashCycles.ToString(CultureInfo.InvariantCulture);
                    }

                    string washTime = "3.0";
                    if (MethodObj.Injection.NeedleWash.WashTimeSpecified)
                    {
                        washTime = MethodObj.Injection.NeedleWash.WashTime.ToString(CultureInfo.InvariantCulture);
                    }

                    // The order is location, time, cycles, which matches the item positions the
                    // read path expects.
                    FWCmds.Add(WashParameterHIPALS + " " + wsspsItem.ToString(CultureInfo.InvariantCulture) + "," + washTime + "," + washCycles);

                    // The wash position is sent only in Metering mode, and only when it is
                    // specified and non-empty, so Overlapped methods send no WPOS at all.
                    if (MethodObj.Injection.InjectionMode == InjectionModeEnum.Metering
                        && MethodObj.Injection.NeedleWash.WashPositionSpecified
                        && MethodObj.Injection.NeedleWash.WashPosition != string.Empty)
                    {
                        FWCmds.Add(WashPositionHIPALS + " " + MethodObj.Injection.NeedleWash.WashPosition);
                    }
                    break;
                case SamplerDeviceTypeEnum.MicroALS:
                case SamplerDeviceTypeEnum.RFALS:
                case SamplerDeviceTypeEnum.ULA:
                    // Same condition as above. On these device types no other needle-wash command
                    // is written.
                    if (MethodObj.Injection.InjectionMode == InjectionModeEnum.Metering
                        && MethodObj.Injection.NeedleWash.WashPositionSpecified
                        && MethodObj.Injection.NeedleWash.WashPosition != string.Empty)
                    {
                        FWCmds.Add(WashPositionALS + " " + MethodObj.Injection.NeedleWash.WashPosition);
                    }
                    break;
            }
        }
    }
}
