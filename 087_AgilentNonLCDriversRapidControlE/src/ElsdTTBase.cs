using System.Windows.Forms;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Config = Agilent.NonLCDrivers.Elsd.BusinessObjects.ElsdConfig;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
	/// <summary>
	/// Base for the ELSD timetable entry editors. It keeps the entry being edited so subclasses can
	/// reach its configuration.
	/// </summary>
	public class ElsdTTBase : ParameterEditorControl
	{
	  //m_instruction is the TimeTableEntry this control is created for
    private TimeTableEntryBaseType m_instruction;

    /// <summary>
    /// The instruction stays null here, so Configuration and DeviceCapability throw if this
    /// constructor is used.
    /// </summary>
    public ElsdTTBase()
      : this(null, null)
    {
    }

    /// <summary>
    /// Base class for the editing controls for ElsdTimeTableEntries (e.g. Lamp, GasValve) since all of them are derived from this class.
    /// </summary>
    /// <param name="instruction"></param>
    /// <param name="timeTableUltraGrid"></param>
    public ElsdTTBase(TimeTableEntryBaseType instruction, UltraGrid timeTableUltraGrid)
      : base(timeTableUltraGrid)
    {
      m_instruction = instruction;
    }

    /// <summary>
    /// Gets the ELSD configuration object.
    /// </summary>
    protected Config Configuration
    {
      // The entry's root configuration must be an ElsdConfig, otherwise the cast throws
      // InvalidCastException.
      get { return (Config)m_instruction.Root.Configuration; }
    }

    protected ElsdDeviceCapabilityType DeviceCapability
    {
      get { return (ElsdDeviceCapabilityType)Configuration.DeviceCapability; }
    }

		/// <summary>
		/// Registers a HelpProvider instance for this control and its resulting behaviour (what happens when F1 is pressed, e.g.).
		/// </summary>
		/// <param name="helpProvider"></param>
		/// <param name="defaultHelpPage">The default page to show.</param>
    protected void InitializeHelp(HelpProvider helpProvider, string defaultHelpPage)
    {
      //initialize the control and attach the processor for F1 presses
			InitHelp(helpProvider, "RC1200ElsdEnu.chm", defaultHelpPage);
		}
	}
}
