/*
 * Converts the fraction collector's needle-movement setting between firmware instruction values
 * and a FractionCollectorConfig, in both directions. Reading collapses the two flags VCAP and DRSF
 * into one of three NeedleMovementEnum modes, and stores only the distance that belongs to that
 * mode. Writing always emits the two flags plus one distance instruction. IsDownloadNecessary uses
 * the same mode-to-distance pairing to decide whether the device must be updated.
 */
using System;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_NeedleMovement : ComplexInstructionsBase<FractionCollectorConfig>
    {
        /// <summary>
        /// Does nothing unless both flags are present in the reply. A flag counts as set only when
        /// it parses to exactly 1. The distance fields of the modes not chosen keep their old
        /// values. Non-numeric text makes Convert throw FormatException.
        /// </summary>
        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            string vialsCapped = FWCmds[this.VialsCappedInstr];
            string dropAtSurface = FWCmds[this.DropAtSurfaceInstr];
            string piercingDepth = FWCmds[this.PiercingDepthInstr];
            string aboveLocation = FWCmds[this.AboveLoactionInstr];
            string offsetToSurface = FWCmds[this.OffsetToSurfaceInstr];

            if ((vialsCapped != null) && (dropAtSurface != null))
            {
                bool myvialsCapped = (System.Convert.ToInt32(vialsCapped, System.Globalization.CultureInfo.InvariantCulture) == 1);
                bool myDropAtSurface = (System.Convert.ToInt32(dropAtSurface, System.Globalization.CultureInfo.InvariantCulture) == 1);
                // DRSF is tested before VCAP, so it wins. For example, VCAP 1 with DRSF 1 gives
                // CONTACTCONTROL, and the PDEP value is ignored.
                if(myDropAtSurface)
                {
                    ConfigObj.NeedleMovement = NeedleMovementEnum.CONTACTCONTROL;
                    // If the mode's distance key is missing, the mode is still changed but the
                    // stored distance stays as it was.
                    if (offsetToSurface != null)
                    {
                        ConfigObj.ContactControlDistance = System.Convert.ToDouble(offsetToSurface, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                else 
                {
                    if(myvialsCapped)
                    {
                        ConfigObj.NeedleMovement = NeedleMovementEnum.VIALSCAPPED;
                        if (piercingDepth != null)
                        {
                            ConfigObj.IntoLocationDepth = System.Convert.ToDouble(piercingDepth, System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                    else 
                    {
                        // This branch is reached only when both flags are something other than 1.
                        ConfigObj.NeedleMovement = NeedleMovementEnum.ABOVELOCATION;
                        if (aboveLocation != null)
                        {
                            ConfigObj.AboveLocationDistance = System.Convert.ToDouble(aboveLocation, System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Preparative-scale devices always get the above-location triple, whatever NeedleMovement
        /// holds. Distances are written with one decimal in invariant culture, so 12.34 becomes
        /// "ABLO 12.3".
        /// </summary>
        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, System.Collections.Generic.List<string> FWCmds)
        {
            if (ConfigObj.DeviceCapability.SupportedFractionCollectorCapabilities.IsPreparativeScaleSupported == true)
            {
                FWCmds.Add(VialsCappedInstr + " 0");
                FWCmds.Add(DropAtSurfaceInstr + " 0");
                FWCmds.Add(AboveLoactionInstr + " " + ConfigObj.AboveLocationDistance.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                // A NeedleMovement value outside the three cases below adds no instruction at all.
                switch (ConfigObj.NeedleMovement)                
                {
                    case NeedleMovementEnum.ABOVELOCATION:
                        FWCmds.Add(VialsCappedInstr + " 0");
                        FWCmds.Add(DropAtSurfaceInstr + " 0");
                        FWCmds.Add(AboveLoactionInstr + " " + ConfigObj.AboveLocationDistance.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    case NeedleMovementEnum.CONTACTCONTROL:
                        FWCmds.Add(VialsCappedInstr + " 0");
                        FWCmds.Add(DropAtSurfaceInstr + " 1");
                        FWCmds.Add(OffsetToSurfaceInstr + " " + ConfigObj.ContactControlDistance.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    case NeedleMovementEnum.VIALSCAPPED:
                        FWCmds.Add(VialsCappedInstr + " 1");
                        FWCmds.Add(DropAtSurfaceInstr + " 0");
                        FWCmds.Add(PiercingDepthInstr + " " + ConfigObj.IntoLocationDepth.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                }
            }
        }

        /// <summary>
        /// Any preparative-scale device always needs a download. Otherwise a mode change forces
        /// one, and within the same mode only that mode's distance is compared, using exact double
        /// equality. For example, two CONTACTCONTROL configs that differ only in
        /// AboveLocationDistance return false.
        /// </summary>
        protected override bool IsDownloadNecessary(FractionCollectorConfig downloadData, FractionCollectorConfig deviceData)
        {
            if (downloadData.DeviceCapability.SupportedFractionCollectorCapabilities.IsPreparativeScaleSupported == true)
                return true;

            if (downloadData.NeedleMovement != deviceData.NeedleMovement)
                return true;
            switch (downloadData.NeedleMovement)
            {
                case NeedleMovementEnum.ABOVELOCATION:
                    if (downloadData.AboveLocationDistance != deviceData.AboveLocationDistance)
                        return true;
                    break;
                case NeedleMovementEnum.CONTACTCONTROL:
                    if (downloadData.ContactControlDistance != deviceData.ContactControlDistance)
                        return true;
                    break;
                case NeedleMovementEnum.VIALSCAPPED:
                    if (downloadData.IntoLocationDepth != deviceData.IntoLocationDepth)
                        return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// These names serve both as lookup keys in ProcessF2M and as command prefixes in
        /// ProcessM2F, so each one must match the device's reply key exactly.
        /// </summary>
        private string VialsCappedInstr = "VCAP";      // Needle movement in vialscapped
        private string DropAtSurfaceInstr = "DRSF";    // Needle movement to surface
        private string PiercingDepthInstr = "PDEP";    // Vial Cap Height (needle piercing)
        private string AboveLoactionInstr = "ABLO";    // Needle Height Adjustment
        private string OffsetToSurfaceInstr = "OTSU";  // Contact Control Height

    } // class Config_NeedleMovement
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
