/*
 * Capability part reporting, read-only, whether the external contacts board is supported.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
   public interface ISupportedElsdCapabilities:IDeviceCapabilitiesPart
   {
      bool IsExternalContactsBoardSupported
      {
         get;
      }
   }
}
