/*
 * Read-only thermal expansion values FRO, FDEL and FDR for a method part.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
   public interface IMethodThermalExpansion : IMethodPart
   {
      float FRO { get; }
      int FDEL { get; }
      int FDR { get; } 
   }

}
