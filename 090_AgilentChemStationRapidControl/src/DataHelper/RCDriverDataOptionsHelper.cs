/*
 * Holds a driver data mode and scope for the IRCDriverDataOptions interface; the object
 * constructor hands its source to CopyFrom, and both values start at their enum defaults until
 * set.
 */
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
	public class RCDriverDataOptionsHelper : DataHelperBase, IRCDriverDataOptions
	{
		private EDriverDataMode      mode  ;
		private EDriverDataScope     scope ;
    
    public RCDriverDataOptionsHelper()
    {
    }

    public RCDriverDataOptionsHelper(object source)
    {
      this.CopyFrom(source);
    }

    public EDriverDataMode Mode
    {
      get
      {
        return this.mode;
      }
      set
      {
        this.mode = value;
      }
    }
    public EDriverDataScope Scope
    {
      get
      {
        return this.scope;
      }
      set
      {
        this.scope = value;
      }
    }

    /// <summary>
    /// Writes the same field as the Mode setter, so whichever of the two runs last decides the
    /// mode; SetScope matches Scope likewise.
    /// </summary>
    public void SetMode(EDriverDataMode dataMode)
    {
      this.mode = dataMode;
    }

    public void SetScope(EDriverDataScope dataScope)
    {
      this.scope = dataScope;
    }
  }
}
