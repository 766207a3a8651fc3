/*
 * Models a parameterless request for the device state. Its only override pairs it with the
 * serializer class of the same name.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorRequest_GetStateType : RequestBaseType
    {
        
        public FractionCollectorRequest_GetStateType(FractionCollectorConfig configuration)
            : base(configuration)
        {
        }
        
        protected override Object CreateSerializerObject()
        {
            // Returns an empty serializer object, because the request has no fields of its own.
            return new SER.FractionCollectorRequest_GetStateType();
        }
    }
}
