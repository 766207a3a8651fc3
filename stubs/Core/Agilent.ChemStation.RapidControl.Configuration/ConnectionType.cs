// Stand-in for the connection types of a configured module (the host names two of them in two ways).
namespace Agilent.ChemStation.RapidControl.Configuration
{
    public enum ConnectionType
    {
        TCPIP,
        HostName,
        GPIB,
        RS232,
        USB,
        ArcNet,
        SCSI,
        LAN_IP = TCPIP,
        LAN_HOST = HostName
    }
}
