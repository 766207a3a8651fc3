/*
 * Request business object with no fields of its own. Its only override, CreateSerializerObject,
 * gives the base class a new Serializer.PumpRequest_GetPrepPurgingParametersType. All other
 * behavior comes from RequestBaseType.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// PumpRequest_GetPrepPurgingParametersType business object class
    /// </summary>
    public sealed class PumpRequest_GetPrepPurgingParametersType : RequestBaseType
    {
        # region constructor/destructor
        public PumpRequest_GetPrepPurgingParametersType(PumpConfig configuration) : base(configuration)
        {
        }
        # endregion
        #region BusinessObject methods

        /// <summary>
        /// Each call returns a new serializer instance of the same name from the Serializer
        /// namespace.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType();
        }
        #endregion

    }
}
