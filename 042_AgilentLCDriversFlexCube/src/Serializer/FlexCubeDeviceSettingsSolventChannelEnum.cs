/*
 * Two serializable positions, Position1 (value 0) and Position2 (value 1).
 */
namespace Agilent.LCDrivers.FlexCube.Serializer
{
    [System.SerializableAttribute()]
    public enum FlexCubeDeviceSettingsSolventChannelEnum
    {
        Position1,
        Position2,
    }
}
