/*
 * Supplies the valve configuration's resource manager and limit provider to the base type, and
 * copies NumPositions between the business object and its generated serializer object.
 */
namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
    using B = Agilent.DriverBase.DriverBaseBO.BusinessObject;
    using S = Agilent.LCDrivers.Valve.Serializer;

    public partial class ValveConfig
    {
        #region Base Type overrides

        /// <summary>
        /// Gets resource manager for this configuration
        /// </summary>
        /// <returns>resource manager</returns>
        protected override ResourceManager GetResourceManager()
        {
            // This is the same resource set that the configuration service returns as its
            // IConfigBOService resource manager.
            return ValveConfigResources.ResourceManager;
        }

        protected override LimitProvider GetLimitProvider()
        {
            // Delegates to Get_LimitProvider without adding anything.
            return Get_LimitProvider();
        }

        #endregion

        #region Implement methods that convert business object to a serializer object

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The base copy runs first. The cast throws InvalidCastException if a serializer
            // object of another type is passed.
            S.ValveConfig src = (S.ValveConfig)serObj;
            NumPositions = B.FromSerInt(src.NumPositions);
        }

        protected override object CreateSerializerObject()
        {
            return new S.ValveConfig();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The base fields are written before NumPositions, which is added to the same
            // serializer object.
            base.OnCopyToSerializer(serObj);
            S.ValveConfig dest = (S.ValveConfig)serObj;
            dest.NumPositions = NumPositions;
        }
        #endregion
    }
}
