using Agilent.LCDrivers.Pump.Serializer;
using S = Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface IThermalExpansion : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// Thermal Expansion (FRO).
        /// </summary>
        float FRO
        {
            // FRO is a float, FDEL and FDR integers, the same types as in
            // ISolventCompressibilityThermalExpansion.
            get;
            set;
        }

        /// <summary>
        /// Initial drift constance.
        /// </summary>
        int FDEL
        {
            get;
            set;
        }

        /// <summary>
        /// Drift delay.
        /// </summary>
        int FDR
        {
            get;
            set;
        }
    }
}
