/*
 * Defines the command and response contracts for the detector. Two switch commands carry a single
 * on/off flag. Two update commands each pair an integer Cookie with a text payload, and one
 * response returns device settings as text. All of them only add properties to the driver base
 * ICommand and IResponse, so any handling comes from the implementers.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
   public interface ICommandSwitchLamp:ICommand
   {

      bool SwitchOn
      {
         get;
         set;
      }
   }

   /// <summary>
   /// Opens (true) or closes (false) the nebulizer gas valve.
   /// </summary>
   public interface ICommandSwitchGasValve:ICommand
   {
      bool SwitchOn
      {
         get;
         set;
      }
   }

   /// <summary>
   /// The settings travel as a plain string rather than as IElsdDeviceSettings, so whoever builds
   /// or reads this command works with the text form.
   /// </summary>
   public interface ICommandUpdateDeviceSettings:ICommand
   {
      int Cookie
      {
         get;
         set;
      }

      string DeviceSettings
      {
         get;
         set;
      }
   }

   public interface ICommandUpdateMethod:ICommand
   {
      int Cookie
      {
         get;
         set;
      }

      string Method
      {
         get;
         set;
      }
   }

   public interface IResponseReturnDeviceSettings:IResponse
   {
      string DeviceSettings
      {
         get;
         set;
      }
   }
}
