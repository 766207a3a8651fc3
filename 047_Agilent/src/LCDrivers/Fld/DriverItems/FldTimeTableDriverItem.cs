/*
 * Builds the list of timetable commands offered for this detector's method. It takes the base
 * class list, appends six fixed entries, and appends six spectra and peak-detector entries only
 * when the device configuration enables spectra.
 */
namespace Agilent.LCDrivers.Fld.DriverItems {
	using Agilent.DriverBase.DriverItems;
	using Agilent.LCDrivers.DriverItems;
	using Agilent.LCDrivers.Fld.BusinessObjects;
	using System.Collections.Generic;


	public sealed class FldTimeTableDriverItem : LCTimeTableDriverItem<FldConfig, FldMethod> {
    protected override List<ComplexTimeTableEntry> GetPossibleTableEntries() {
      List<ComplexTimeTableEntry> 
        result = base.GetPossibleTableEntries();

      result.Add(new TimeTableDriverItemBaseline());
      result.Add(new TimeTableDriverItemSignalAEmission());
      result.Add(new TimeTableDriverItemSignalAExcitation());
      result.Add(new TimeTableDriverItemMultiWavelengthSignalEmission());
      result.Add(new TimeTableDriverItemMultiWavelengthSignalExcitation());
      result.Add(new TimeTableDriverItemPMTGain());
      // The flag is read from Config on every call, so the list follows the configuration current
      // at that moment. With the flag off, the result is the base entries plus six.
      if (this.Config.DeviceCapability.ApplicationCustomization.FLDSpectraEnabled) {
        result.Add(new TimeTableDriverItemEmissionSpectraMode());
        result.Add(new TimeTableDriverItemExcitationSpectraMode());
        result.Add(new TimeTableDriverItemEmissionSpectraVariables());
        result.Add(new TimeTableDriverItemExcitationSpectraVariables());
        result.Add(new TimeTableDriverItemPeakwidthPeakDetector());
        result.Add(new TimeTableDriverItemPeakDetectorThreshold());
      }

      return result;
    }
  }
}
