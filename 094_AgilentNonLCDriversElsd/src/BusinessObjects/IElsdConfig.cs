/*
 * Extends the base configuration with a read-write pressure unit, COM port and firmware version.
 * PressureUnit binds to the BusinessObjects enum, not the imported Serializer one, because types
 * in the enclosing namespace take precedence over a using directive.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
   public interface IElsdConfig:IConfiguration
   {

      ElsdConfigPressureUnit PressureUnit
      {
         get;
         set;
      }

      string ComPort
      {
         get;
         set;
      }

      string FirmwareVersion
      {
         get;
         set;
      }
   }
}
