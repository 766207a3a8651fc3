/*
 * Chooses a compressibility display unit from a manufacturer name that callers push in through
 * UpdateManufacturer after construction.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    public sealed class CompressiblityValueHelper : DisplayValueHelper {
        string m_manufacturer = string.Empty;
        public CompressiblityValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName) : base(config, host, propertyName){}

        /// <summary>
        /// Stores the name before calling the inherited Update, because GetDisplayUnit reads
        /// m_manufacturer.
        /// </summary>
        public void UpdateManufacturer(string manufacturer) {
            m_manufacturer = manufacturer;
            Update();
        }
        protected override UnitEnum GetDisplayUnit() {
            // The match is exact and case-sensitive, so an empty, null or any other name falls
            // through to the per-bar unit.
            switch(m_manufacturer)
            {case "Shimadzu":
                    return UnitEnum.Compress_1_GPa;
                
                default:
                    return UnitEnum.Compress_1_bar;
            }
        }
    }
}
