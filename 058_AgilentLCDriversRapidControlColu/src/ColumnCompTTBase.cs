/*
 * Base editor for a column-compartment timetable entry. It keeps the entry it edits and hands the
 * grid to the base editor. Through the entry it reaches the entry's root configuration and that
 * configuration's device capability. Help is wired to one fixed help file, at a page the caller
 * picks.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
	public partial class ColumnCompTTBase : ParameterEditorControl
	{
		private TimeTableEntryBaseType m_instruction;
        
		public ColumnCompTTBase()
            : this(null, null)
		{
		}

        public ColumnCompTTBase(TimeTableEntryBaseType instruction, UltraGrid pretreatmentUltraGrid)
			: base(pretreatmentUltraGrid)
		{
			m_instruction = instruction;
		}

		protected ColumnCompConfig Configuration
		{
            // Requires a non-null instruction whose Root.Configuration is a ColumnCompConfig. The
            // parameterless constructor leaves the instruction null.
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
