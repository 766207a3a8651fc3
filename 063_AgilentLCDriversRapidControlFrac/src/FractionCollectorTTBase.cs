using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// This class servers as the base class for FRC time table entry UI user control. It has two properties that are shared by all
    /// the time table entry user controls: Configuration, DeviceCapability.
    /// </summary>
    public class FractionCollectorTTBase : ParameterEditorControl
    {
        /// <summary>
        /// The step whose data this panel edits; null when built through the parameterless
        /// constructor.
        /// </summary>
        private TimeTableEntryBaseType m_instruction;

        /// <summary>
        /// Parameterless constructor leaves the entry and grid null, so Configuration and
        /// DeviceCapability must not be read on an instance built this way.
        /// </summary>
        public FractionCollectorTTBase()
            : this(null, null)
        {
        }

        public FractionCollectorTTBase(TimeTableEntryBaseType instruction, UltraGrid pretreatmentUltraGrid)
            : base(pretreatmentUltraGrid)
        {
            m_instruction = instruction;
        }

        protected FractionCollectorConfig Configuration
        {
            // Assumes the entry's root configuration is a FractionCollectorConfig; any other type
            // makes the cast throw.
            get { return (FractionCollectorConfig)m_instruction.Root.Configuration; }
        }

        protected FractionCollectorDeviceCapabilityType DeviceCapability
        {
            get { return Configuration.DeviceCapability; }
        }

        protected void InitializeHelp(HelpProvider helpProvider, string defaultHelpPage)
        {
            // Every panel derived from this class uses the same help file; only the page differs.
            InitHelp(helpProvider, "RC1200FractionCollectorEnu.chm", defaultHelpPage);
        }
    }
}
