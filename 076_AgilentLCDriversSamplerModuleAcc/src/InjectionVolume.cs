/*
 * Transfers the method's injection volume through the IVOL command. Reading updates it only when a
 * reply is present, and writing always sends it.
 */
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    // Various Methods Injection Settings
    internal class InjectionVolume : ComplexInstructionsBase<SamplerMethod>
    {
        private const string InstructionVolume = "IVOL";

        private const string InstructionName = "OVFL";
        private const string InstructionVolumeFormatString = "IVOL {0}";
        private const string InstructionFormatString = "OVFL {0},{1}";

        // Constructor(s)
        public InjectionVolume()
            : base()
        {
        }

        // Base Overridden Methods
        protected override void ProcessF2M(
            SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            // IVOL 
            string val;
            val = FWCmds[InstructionVolume];

            if (val != null)
            {
                // Parsed with the invariant culture. A missing reply leaves the volume unchanged,
                // and a non-numeric one throws FormatException.
                double dtemp = System.Convert.ToDouble(val, CultureInfo.InvariantCulture);
                MethodObj.Injection.InjectionVolume = dtemp;
            }
        }

        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            // The volume uses default numeric formatting under the invariant culture, so 2.5 gives
            // IVOL 2.5.
            string cmd = string.Format(CultureInfo.InvariantCulture, InstructionVolumeFormatString,
                                       MethodObj.Injection.InjectionVolume);
            FWCmds.Add(cmd);
        }
    }
}
