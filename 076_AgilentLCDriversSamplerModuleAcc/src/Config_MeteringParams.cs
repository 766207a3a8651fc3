/*
 * Transfers syringe volume and seat capillary, plus loop capillary on HIP ALS samplers, through
 * the MPRM command. Reading accepts two or more comma-separated fields, and writing emits three
 * fields on HIP ALS or two otherwise, with different decimal precision for the seat capillary.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// Handles Seat/Loop Sizes for HIP ALS and ALS
    /// </summary>
    internal class Config_MeteringParams : ComplexInstructionsBase<SamplerConfig>
    {
        private string MeteringParamsInstr = "MPRM";

		protected override void ProcessF2M(SamplerConfig MethodObj, 
                                         NameValueCollection FWCmds)
		{
            string val;
            val = FWCmds[MeteringParamsInstr];

            if (val != null)
            {
                string Cmd = val;
                string[] wordarray = Cmd.Split(',');
                double tmp1, tmp2, tmp3;

                // At least two fields are needed: syringe volume, then seat capillary. Fewer
                // fields leave all values unchanged.
                if (wordarray.Length >= 2)
                {
                    // Parsing uses the invariant culture, so a field that is not a number throws
                    // FormatException.
                    tmp1 =
                        System.Convert.ToDouble(
                            wordarray[0],
                            System.Globalization.CultureInfo.InvariantCulture) as System.Double? ?? 0;
                    tmp2 =
                        System.Convert.ToDouble(
                            wordarray[1],
                            System.Globalization.CultureInfo.InvariantCulture) as System.Double? ?? 0;

                    MethodObj.SyringeVolume = tmp1;
                    MethodObj.SeatCapillary = tmp2;

                    // The loop capillary is read only on HIP ALS and only when exactly three
                    // fields arrive. Four or more fields still set the first two values but skip
                    // the loop.
                    if (MethodObj.DeviceCapability.SupportedSamplerCapabilities.IsHipAls && wordarray.Length == 3)
					{
						tmp3 =
							System.Convert.ToDouble(
								wordarray[2],
								System.Globalization.CultureInfo.InvariantCulture) as System.Double? ?? 0;

						MethodObj.LoopCapillary = tmp3;
	                }
                }
            }
		}

		protected override void ProcessM2F(SamplerConfig MethodObj, List<string> FWCmds)
		{
            // HIP ALS writes the seat capillary with two decimals and adds the loop, so 40, 0.12
            // and 100 give MPRM 40,0.12,100. Other samplers round the seat to one decimal, so 40
            // and 0.12 give MPRM 40,0.1.
            if (MethodObj.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				FWCmds.Add(
						MeteringParamsInstr
						+ " "
						+ (MethodObj.SyringeVolume.ToString("0",CultureInfo.InvariantCulture))
						+ ","
						+ (MethodObj.SeatCapillary.ToString("0.00", CultureInfo.InvariantCulture))
						+ ","
						+ (MethodObj.LoopCapillary.ToString("0", CultureInfo.InvariantCulture)));
			}
			else
			{
				FWCmds.Add(
						MeteringParamsInstr
                        + " "
                        + (MethodObj.SyringeVolume.ToString("0", CultureInfo.InvariantCulture))
                        + ","
                        + (MethodObj.SeatCapillary.ToString("0.0", CultureInfo.InvariantCulture)));
			}
		}
    }
}
