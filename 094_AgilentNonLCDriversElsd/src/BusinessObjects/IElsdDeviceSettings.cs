/*
 * Device settings contract holding the lamp and gas valve on/off states as two read-write flags.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
   public interface IElsdDeviceSettings:IDeviceSettings
   {
      bool LampOn
      {
         get;
         set;
      }

      bool GasValveOn
      {
         get;
         set;
      }
   }
}
