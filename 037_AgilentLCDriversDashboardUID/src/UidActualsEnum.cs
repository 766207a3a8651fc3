/*
 * Lists the UID actual values: analog ports, voltage outputs, their users, EriMode and contacts.
 */
namespace Agilent.LCDrivers.Dashboard.UID
{
    // ReSharper disable once InconsistentNaming
   internal enum UidActualsEnum
   {
      AnalogOut,
      AnalogIn,
      VoltageOut5V, 
      VoltageOut24V, 
      GpioUsedBy,
      VolatageOutUsedBy,
      EriMode,
      ExternalContactsState
   }
}
