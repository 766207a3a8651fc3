/*
 * An ApplicationException subclass that adds only a message-only constructor.
 */
using System;

namespace Agilent.ChemStation.RapidControl.ObveTo
{

  internal class RapidControlAdapterException : ApplicationException
  {
    public RapidControlAdapterException(string message)
      : base(message)
    {
    }
  }
}
