/*
 * Whether tray illumination is supported: always, never, or depending on serial number.
 */
namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public enum TrayIlluminationSupportEnum
	{
		Always,
		SerialNumberDependent,
		Never
	}
}
