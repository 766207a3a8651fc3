/*
 * Device setting that names the linked Flexcube as a settable string, next to a read-only sequence
 * of the available Flexcube names.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public interface ILinkedFlexcube
    : IDeviceSettingsPart
  {
    String LinkedFlexcube
    {
      get;
      set;
    }

    IEnumerable<String> AvailableFlexcubes { get; }
  }
}
