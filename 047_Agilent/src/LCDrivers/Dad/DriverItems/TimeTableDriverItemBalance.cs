/*
 * Declares the balance-change timetable entry type, with a fixed key and a localized display name.
 */
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.BaseTypes;

namespace Agilent.LCDrivers.Dad.DriverItems
{
    public sealed class TimeTableDriverItemBalance : ComplexTimeTableEntry<DadConfig, DadMethod, Agilent.LCDrivers.Dad.BusinessObjects.ChangeBalance>
    {
        #region ComplexTimeTableEntry
        

        /// <summary>
        /// The ID is a constant key, while Name comes from resources and may differ by language.
        /// </summary>
        public override string ID
        {
            get { return "Balance"; }
        }

        public override string Name
        {
            get { return DadMethodResources.TT_ChangeBalance; }
        }
        #endregion ComplexTimeTableEntry
    }
}
