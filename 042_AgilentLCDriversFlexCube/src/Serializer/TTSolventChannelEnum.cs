/*
 * The same two members as FlexCubeDeviceSettingsSolventChannelEnum, but a separate type.
 */
namespace Agilent.LCDrivers.FlexCube.Serializer
{
    [System.SerializableAttribute()]
    public enum TTSolventChannelEnum
    {
        Position1,
        Position2,
    }
}
