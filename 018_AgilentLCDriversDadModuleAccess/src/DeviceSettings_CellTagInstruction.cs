/*
 * Translates the detector's cell tag setting between the device-settings object and the CTAG
 * firmware instruction, in both directions. ProcessF2M reads a CTAG reply value into CellTag and
 * ProcessM2F writes CellTag out as CTAG. Both do nothing when the configured device capability
 * reports that cell tags are unsupported.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Dad.BusinessObjects;
using System.Globalization;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    class DeviceSettings_CellTagInstruction : ComplexInstructionsBase<DadDeviceSettings>
    {
        string m_CellTagCommand = "CTAG";

        protected override void ProcessF2M(DadDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            // The root configuration must be a DadConfig, otherwise this cast throws
            // InvalidCastException.
            DadConfig config = (DadConfig)MethodObj.Root.Configuration;
            DadDeviceCapabilityType capability = config.DeviceCapability; 
            
            if (!capability.SupportedDadCapabilities.IsCellTagSupported)
                return;

            string param = FWCmds[m_CellTagCommand];

            // When the reply has no CTAG key, CellTag keeps its current value.
            if (param != null)
            {
                // A non-numeric reply makes Convert.ToInt32 throw FormatException.
                int tag = Convert.ToInt32(param, CultureInfo.InvariantCulture);

                // Only 1 means Protect; any other number, such as 0 or 5, becomes Unprotected.
                switch (tag)
                {
                    case 1:
                        MethodObj.CellTag = DadCellTagEnum.Protect;
                        break;
                    default:
                        MethodObj.CellTag = DadCellTagEnum.Unprotected;
                        break;
                }
            }
        }

        protected override void ProcessM2F(DadDeviceSettings MethodObj, List<string> FWCmds)
        {
            DadConfig config = (DadConfig)MethodObj.Root.Configuration;
            DadDeviceCapabilityType capability = config.DeviceCapability; 
            
            if (!capability.SupportedDadCapabilities.IsCellTagSupported)
                return;

            // Protect is written as "CTAG 1" and every other value as "CTAG 0", so a reply of 5
            // read earlier goes back to the device as 0.
            switch (MethodObj.CellTag)
            {
                case DadCellTagEnum.Protect:
                    FWCmds.Add(m_CellTagCommand + " 1");
                    break;
                default:
                    FWCmds.Add(m_CellTagCommand + " 0");
                    break;
            }
        }
    }
}
