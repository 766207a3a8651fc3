/*
 * Header information that builds its own new cluster device description for each instance.
 */
namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
  internal class PumpValveClusterHeaderInformation : LCDriversModulesUtil.LCDeviceHeaderInformation
  {
    public PumpValveClusterHeaderInformation() : base(new PumpValveClusterDeviceDescription())
    {
    }
  }
}
