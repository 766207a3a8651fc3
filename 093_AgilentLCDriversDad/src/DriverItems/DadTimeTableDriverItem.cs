/*
 * Builds the set of timetable entry kinds a DAD timetable offers. It takes the base list, always
 * adds balance and signal entries, and adds spectra-related entries only when the device supports
 * spectra acquisition.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.DriverItems;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Dad.DriverItems
{
  /// <summary>
  /// Dad timetable driver item
  /// </summary>
  /// <seealso cref="Agilent.LCDrivers.DriverItems.LCTimeTableDriverItem&lt;Agilent.LCDrivers.Dad.BusinessObjects.DadConfig, Agilent.LCDrivers.Dad.BusinessObjects.DadMethod&gt;" />
  public sealed class DadTimeTableDriverItem : LCTimeTableDriverItem<DadConfig, DadMethod>
  {
    protected override List<Agilent.DriverBase.DriverItems.ComplexTimeTableEntry> GetPossibleTableEntries()
    {
      var result = base.GetPossibleTableEntries();
      result.Add(new TimeTableDriverItemBalance());
      result.Add(new TimeTableDriverItemSignal());
      if (Config.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
      {
          // Under the full-spectra-only customization, threshold and peak-width entries are
          // skipped, just as the acquisition-mode entry then offers only None and All.
          if (!this.Config.DeviceCapability.ApplicationCustomization.OnlyFullSpectraSupported)
          {
              result.Add(new TimeTableDriverItemThreshold());
              result.Add(new TimeTableDriverItemPeakDetectorPeakwidth());
          }
        // The acquisition-mode entry is added whenever spectra acquisition is supported, with or
        // without that restriction.
        result.Add(new TimeTableDriverItemSpectraAcqMode());
      }
      return result;
    }
  }
}
