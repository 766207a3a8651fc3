/*
 * Selects the primary solvent channel or Automatic. Values 0 to 4 follow the serializer
 * PrimaryChannelEnum order.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public enum PrimaryChannelEnum
	{
      Automatic=0,
      ChannelA=1,
      ChannelB=2,
      ChannelC=3,
      ChannelD=4,
	}
}
