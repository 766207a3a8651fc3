/*
 * Copies NextValvePosition between the valve device settings and their generated serializer
 * object, after the base type has copied its own fields.
 */
namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using S = Agilent.LCDrivers.Valve.Serializer;
    using B = Agilent.DriverBase.DriverBaseBO.BusinessObject;

    public sealed partial class ValveDeviceSettings
    {
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast throws InvalidCastException if the object is of another serializer type.
            S.ValveDeviceSettings src = (S.ValveDeviceSettings)serObj;
            NextValvePosition = B.FromSerInt(src.NextValvePosition);

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // Same cast on the write side; only the base fields have been written before it.
            S.ValveDeviceSettings dest = (S.ValveDeviceSettings)serObj;
            dest.NextValvePosition = NextValvePosition;

        }
    }
}
