// Stand-in for the RapidControl contract delegate Agilent.RapidControl.CommnicationInterfaces.DirectDeviceCommunicationEventHandler (members as the project calls them).
namespace Agilent.RapidControl.CommnicationInterfaces
{
    public delegate void DirectDeviceCommunicationEventHandler(string eventData);
}
