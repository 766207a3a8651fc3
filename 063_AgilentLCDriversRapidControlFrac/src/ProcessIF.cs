using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.FractionCollectorInterfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Process interface of the fraction collector: the host checks and advances the fraction
    /// locations through it; the configuration knows the collector's trays, well plates and the
    /// units reserved for other uses.
    /// </summary>
    public class ProcessIF : LCProcessIFBase<FractionCollectorConfigBO, FractionCollectorMethodBO>, IRCProcessIFFractionCollector
    {
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// The configuration's locations come from its well plates, which the well plate service
        /// keeps in the driver storage the base registers first.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);

            IDriverStorageService storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(IWellPlateService), new WellPlateService(storage));
        }

        #region IRCProcessIFFractionCollector

        public void GetDefaultVial(out string vial)
        {
            using (new LockedReadAccess(DataLock))
            {
                ConfigBO.GetDefaultVial(out vial);
            }
        }

        public bool ValidateVial(string vial, out string error)
        {
            using (new LockedReadAccess(DataLock))
            {
                return ConfigBO.ValidateLocation(vial, out error);
            }
        }

        public bool IncrementVial(string currentVial, int incrementBy, out string nextVial)
        {
            using (new LockedReadAccess(DataLock))
            {
                int remainingIncrement;
                return ConfigBO.IncrementVial(currentVial, incrementBy, out nextVial, out remainingIncrement);
            }
        }

        public void GetValidVialDescription(out string shortLabel, out string completeMessage)
        {
            using (new LockedReadAccess(DataLock))
            {
                ConfigBO.GetValidVialDescription(out shortLabel, out completeMessage);
            }
        }

        /// <summary>
        /// Every valid location from the first to the last, in the order the collector advances
        /// through them.
        /// </summary>
        public void GetValidVialPositions(out IRCVialPositionEntry[] vialPositions)
        {
            using (new LockedReadAccess(DataLock))
            {
                List<IRCVialPositionEntry> positions = new List<IRCVialPositionEntry>();
                string vial;
                string lastVial;
                if (ConfigBO.GetFirstValidVial(out vial) && ConfigBO.GetLastValidVial(out lastVial))
                {
                    positions.Add(new VialPositionEntryHelper(vial));
                    string nextVial;
                    int remainingIncrement;
                    while (vial != lastVial && ConfigBO.IncrementVial(vial, 1, out nextVial, out remainingIncrement))
                    {
                        vial = nextVial;
                        positions.Add(new VialPositionEntryHelper(vial));
                    }
                }
                vialPositions = positions.ToArray();
            }
        }

        #endregion
    }
}
