/*
 * Models a funnel-tray-volume reset command that carries only what CommandBaseType holds. Its
 * single override supplies the serializer class of the same name.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorCommand_ResetFunnelTrayVolumeType : CommandBaseType, ICommandResetFunnelTrayVolume
    {
        
        public FractionCollectorCommand_ResetFunnelTrayVolumeType(FractionCollectorConfig configuration)
            : base(configuration)
        {
        }
        
        
        protected override Object CreateSerializerObject()
        {
            // The serializer object starts empty, and there is nothing of this class's own to copy
            // into it.
            return new SER.FractionCollectorCommand_ResetFunnelTrayVolumeType();
        }
    }
}
