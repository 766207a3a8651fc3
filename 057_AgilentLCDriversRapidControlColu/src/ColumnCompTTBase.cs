using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
	/// <summary>
	/// Base of the column compartment's time table entry editors: the entry's configuration and
	/// device capability, and the help file of the column compartment.
	/// </summary>
	public class ColumnCompTTBase : ParameterEditorControl
	{
		private TimeTableEntryBaseType m_instruction;

		public ColumnCompTTBase()
			: this(null, null)
		{
		}

		public ColumnCompTTBase(TimeTableEntryBaseType instruction, UltraGrid timeTableUltraGrid)
			: base(timeTableUltraGrid)
		{
			m_instruction = instruction;
		}

		protected ColumnCompConfig Configuration
		{
			get { return (ColumnCompConfig)m_instruction.Root.Configuration; }
		}

		protected ColumnCompDeviceCapabilityType DeviceCapability
		{
			get { return Configuration.DeviceCapability; }
		}

		/// <summary>
		/// Post-initialize the UI control within our help provider
		/// </summary>
		protected void InitializeHelp(HelpProvider helpProvider, string defaultHelpPage)
		{
			InitHelp(helpProvider, "RC1200ColumnCompEnu.chm", defaultHelpPage);
		}
	}
}
