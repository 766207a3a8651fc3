using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    /// <summary>
    /// This class is responsible to convert FW instructions associated with SamplerPartner to configuration object
    /// and convert SamplerPartner object to FW instructions.
    /// </summary>
    public class ConfigQueryAvailableSamplerPartners : ComplexInstructionsBase<PumpConfig>
    {
        #region Constants
        /// <summary>
        /// The Instruction for the available sampler partners.
        /// </summary>
        private const string availableSamplerPartnersInstr = "FCCP";
        #endregion

        #region Override methods
        /// <summary>
        /// Convert the passed firmware commands to PumpConfig Compatible Object
        /// </summary>
        /// <param name="configObj">The object of PumpConfig Class to be updated</param>
        /// <param name="fwCmds">a collection of firmware commands</param>
        protected override void ProcessF2M(PumpConfig configObj, NameValueCollection fwCmds)
        {
            // FCCP is read only on devices that support a linked sampler.
            if (configObj.DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported)
            {
                string value = fwCmds[availableSamplerPartnersInstr];
                if (!string.IsNullOrEmpty(value))
                {
                    // Only the surrounding double quotes are removed. For example, "\"A;B\""
                    // yields the partners A and B.
                    string trimmedValue = value.Trim('\"');

                    //Seperate the sampler partners using ',' or ';'
                    //The main reason to seperate using ';' is Nemo, as it doesn't support ','
                    string[] samplerPartners = trimmedValue.Split(new char[] { ',', ';' });

                    //After stopping and starting the driver, the module object will remain the same. So, clear the sampler partners first and polulate it again
                    configObj.AvailableSamplerPartner.Clear();

                    // Empty entries from doubled or trailing separators are added as empty partner
                    // names.
                    foreach (string partner in samplerPartners)
                    {
                        configObj.AddAvailableSamplerPartner(partner);
                    }
                }
            }
        }

        /// <summary>
        /// Converts  PumpConfig Compatible Object into a collection of firmware commands.
        /// </summary>
        /// <param name="configObj">The object of PumpConfig Class to be converted</param>
        /// <param name="fwCmds">Generic collection of firmware commands</param>
        protected override void ProcessM2F(PumpConfig configObj, List<string> fwCmds)
        {
        }
        #endregion
    }
}
