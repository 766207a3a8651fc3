/*
 * Carries one driver data string for the IRCDriverData interface; the object constructor hands its
 * source to CopyFrom, while the parameterless one leaves DriverData null.
 */
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
	/// <summary>
	/// Implements the IRCDriverData interface
	/// </summary>
	public class RCDriverDataHelper : DataHelperBase, IRCDriverData
	{
		public RCDriverDataHelper()
		{
		}

    public RCDriverDataHelper(object source)
    {
      this.CopyFrom(source);
    }

		public string DriverData{ get; set; }
	}
}
