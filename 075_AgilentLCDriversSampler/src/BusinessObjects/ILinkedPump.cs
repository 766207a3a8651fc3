/*
 * Device setting that names the linked pump as a settable string, next to a read-only sequence of
 * the available pump names.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public interface ILinkedPump
    : IDeviceSettingsPart
  {
    String LinkedPump
    {
      get;
      set;
    }

    IEnumerable<String> AvailablePumps { get; }
  }
}
