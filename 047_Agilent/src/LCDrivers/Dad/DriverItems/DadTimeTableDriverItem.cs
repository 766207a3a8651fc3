/*
 * Builds the list of timetable entry types a DAD method may contain. It starts from the base list,
 * always adds balance and signal changes, and adds the spectra-related types only when the
 * device's configuration allows them.
 */
using System.Collections.Generic;
using Agilent.DriverBase.Exceptions;

using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.BaseTypes;

using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.DriverItems
{   
    /// <summary>
    /// This timetable driver item contains all possible TT entry types for DAD.
    /// </summary>
    public sealed class DadTimeTableDriverItem : LCTimeTableDriverItem<DadConfig,DadMethod>
    {
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            // The base entries come first and the DAD-specific ones follow, so the list order
            // matches the order of these Add calls.
            List<ComplexTimeTableEntry> entries = base.GetPossibleTableEntries();
            entries.Add(new TimeTableDriverItemBalance());
            entries.Add(new TimeTableDriverItemSignal());

            // For example, a device that supports spectra acquisition but only full spectra gets
            // base + Balance + Signal + SpectraAcqMode, with no threshold or peakwidth entries.
            if (Config.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
            {
                if (!Config.DeviceCapability.ApplicationCustomization.OnlyFullSpectraSupported)
                {
                    entries.Add(new TimeTableDriverItemThreshold());
                    entries.Add(new TimeTableDriverItemPeakDetectorPeakwidth());
                }

                entries.Add(new TimeTableDriverItemSpectraAcqMode());
            }


            return entries;
        }
    }
}
