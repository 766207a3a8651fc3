/*
 * Command contract that carries a settable pretreatment text together with a settable integer
 * cookie.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public interface ICommandUpdatePretreatment : ICommand
  {
    int Cookie
    {
      get;
      set;
    }

    string Pretreatment
    {
      get;
      set;
    }
  }

}
