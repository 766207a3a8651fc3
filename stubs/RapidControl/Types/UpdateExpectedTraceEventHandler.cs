// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UpdateExpectedTraceEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UpdateExpectedTraceEventHandler(int nTraceNumber, double[] dTime, double[] dData);
}
