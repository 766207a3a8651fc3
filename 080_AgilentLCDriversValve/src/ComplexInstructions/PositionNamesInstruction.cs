using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Collections.Specialized;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.ModuleAccess;

namespace Agilent.LCDrivers.Valve.ComplexInstructions
{
    class PositionNamesInstruction : ComplexInstructionsBase<ValveMethod>
    {
        private const string TOKEN_SEPERATOR = "\"";
        private const string B0650_001 = "B.06.50 [001]";

        /// <summary>
        /// process a special instruction from device to the method object.
        /// </summary>
        /// <param name="methodObj">method</param>
        /// <param name="fwCmds">parameter</param>
        protected override void ProcessF2M(ValveMethod methodObj, NameValueCollection fwCmds)
        {
            for (int i = 1; i <= methodObj.PositionDescription.Count; i++)
            {
                string key = string.Format("POS:NAME{0}", i);
                string fwCmd = fwCmds[key];

                if (fwCmd != null)
                {
                    // The first and last characters are dropped as the surrounding quote marks, so
                    // an upload must hold at least two characters.
                    string strVal = fwCmd.Substring(1, fwCmd.Length - 2);

                    if (!string.IsNullOrEmpty(strVal))
                    {
                        methodObj.PositionDescription[i - 1].Description = strVal;
                    }
                    else
                    {
                        // An empty name restores the position's default description.
                        methodObj.PositionDescription[i - 1].Description = methodObj.PositionDescription[i - 1].Default.Description;
                    }
                }
            }
        }

        /// <summary>
        /// process method to the parameter
        /// </summary>
        /// <param name="methodObj">method</param>
        /// <param name="fwCmds">parametres</param>
        protected override void ProcessM2F(ValveMethod methodObj, List<string> fwCmds)
        {
            // Only names that differ from the device's current method are sent.
            ValveMethod deviceMethod = (ValveMethod)base.ModuleAccess.GetDeviceMethod();

            for (int i = 1; i <= methodObj.PositionDescription.Count; i++)
            {
                if (!methodObj.PositionDescription[i - 1].Description.Equals(deviceMethod.PositionDescription[i - 1].Description))
                {
                    string strVal = string.Format("\"{0}\"", methodObj.PositionDescription[i - 1].Description);
                    // A name that contains a double quote is wrapped in single quotes instead.
                    if (methodObj.PositionDescription[i - 1].Description.Contains(TOKEN_SEPERATOR))
                    {
                        strVal = string.Format("'{0}'", methodObj.PositionDescription[i - 1].Description);
                    }

                    // The firmware revision picks the command syntax, which is chosen per name.
                    FirmwareVersionType minCompareFw = new FirmwareVersionType(methodObj.Configuration.FirmwareRevision);

                    // there is a separate comma that needs to be sent in the 
                    // command before 6k used to work. However in the CS 
                    // when they changed it, they broke it going backwards, 
                    // so I am making an exception here. 
                    if (minCompareFw.CheckStrict(new FirmwareVersionType(B0650_001), false) &&
                        (methodObj.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus))
                    {
                        // CS-platform firmware at or above B.06.50 [001] takes the index attached
                        // to the keyword, as in POS:NAME2 "x", and all other firmware takes
                        // POS:NAME 2,"x".
                        fwCmds.Add(string.Format("POS:NAME{0} {1}", i, strVal));
                    }
                    else
                    {
                        fwCmds.Add(string.Format("POS:NAME {0},{1}", i, strVal));
                    }
                }
            }
        }

        /// <summary>
        /// check whether SetParameter is necessary.
        /// Call GetDeviceMethod in this method to get current method in device.
        /// If the command doesn't support GetMatehod process, do not need create this
        /// </summary>
        /// <param name="downloadData">method to be downloaded</param>
        /// <param name="deviceData">method in device</param>
        /// <returns>true if parameter has met requirements for being downloaded to the device</returns>
        protected override bool IsDownloadNecessary(ValveMethod downloadData, ValveMethod deviceData)
        {
            // This assumes the device method has at least as many position descriptions as the
            // method being downloaded.
            for (int i = 0; i < downloadData.PositionDescription.Count; i++)
            {
                if (!downloadData.PositionDescription[i].Equals(deviceData.PositionDescription[i]))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
