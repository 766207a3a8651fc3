/*
 * Exchanges the method peak width with firmware through PKWD. On devices that support an output
 * data rate it also sends DRAT. Reading back only takes PKWD into the method.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
	// Instruction for the peak width and data rate.
	internal class PeakwidthInstruction : ComplexInstructionsBase<VwdMethod>
	{
        #region Members
        private string m_PeakwidthCommand = "PKWD";
        private string m_DatarateCommand = "DRAT";
        #endregion Members

        protected override void ProcessF2M(VwdMethod MethodObj, NameValueCollection FWCmds)
		{
			string fwCmd = FWCmds[this.m_PeakwidthCommand];
			// Without a PKWD entry, Peakwidth keeps its current value.
			if (fwCmd != null)
			{
				MethodObj.Peakwidth = Convert.ToInt32(fwCmd, CultureInfo.InvariantCulture);
			}
		}


		protected override void ProcessM2F(VwdMethod MethodObj, System.Collections.Generic.List<string> FWCmds)
		{
            VwdConfig aVwdConfig = (VwdConfig)MethodObj.Root.Configuration;
            VwdDeviceCapabilityType vwdDeviceCapabilityType = aVwdConfig.DeviceCapability;
            // PKWD is written whatever the device capabilities are.
            FWCmds.Add(this.m_PeakwidthCommand + " " + MethodObj.Peakwidth.ToString(CultureInfo.InvariantCulture));
            if (vwdDeviceCapabilityType.SupportedVwdCapabilities.IsOutputDataRateSupported)
            {
                // DRAT carries the Peakwidth value as well, so a peak width of 5 sends 'PKWD 5'
                // and then 'DRAT 5'.
                FWCmds.Add(this.m_DatarateCommand + " " + MethodObj.Peakwidth.ToString(CultureInfo.InvariantCulture));
            }
        }

	}
}
