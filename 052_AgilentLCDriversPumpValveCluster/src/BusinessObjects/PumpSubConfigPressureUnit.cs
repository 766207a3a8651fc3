/*
 * Lists the bar, psi and MPa pressure units. Values 0 to 2 follow the serializer
 * PumpConfigTypePressureUnit order.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public enum PumpSubConfigPressureUnit
	{
		Unit_Bar = 0,
		Unit_Psi = 1,
		Unit_MPa = 2,
	}
}
