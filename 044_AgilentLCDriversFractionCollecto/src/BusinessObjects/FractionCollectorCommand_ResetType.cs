/*
 * Models a plain reset command with no parameters beyond CommandBaseType. CreateSerializerObject
 * pairs it with the serializer class of the same name.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorCommand_ResetType : CommandBaseType, ICommandReset
    {
        
        public FractionCollectorCommand_ResetType(FractionCollectorConfig configuration)
            : base(configuration)
        {
        }
        
        
        protected override Object CreateSerializerObject()
        {
            // Returns a new serializer instance that matches this command type.
            return new SER.FractionCollectorCommand_ResetType();
        }
    }
}
