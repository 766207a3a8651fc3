/*
 * Builds a generic status business object from a generic configuration business object.
 */
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IStatusBOService : IBOService
  {
    IGenericStatusBO Create(IGenericConfigBO configBO);
  }
}
