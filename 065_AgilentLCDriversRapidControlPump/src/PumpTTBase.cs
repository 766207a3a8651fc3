using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Base class of the pump time table editor controls: a parameter editor bound to one
    /// time table entry of a pump method.
    /// </summary>
    public class PumpTTBase : ParameterEditorControl
    {
        /// <summary>
        /// Set by the constructor; null when built through the parameterless constructor.
        /// </summary>
        private readonly TimeTableEntryBaseType m_instruction;

        public PumpTTBase() : this(null, null)
        {
        }

        public PumpTTBase(TimeTableEntryBaseType instruction, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            m_instruction = instruction;
        }

        /// <summary>
        /// Configuration of the method the entry belongs to.
        /// </summary>
        protected PumpConfig Configuration
        {
            get { return (PumpConfig)((MethodPart)m_instruction).Root.Configuration; }
        }

        /// <summary>
        /// Capabilities of the configured pump.
        /// </summary>
        protected PumpDeviceCapabilityType DeviceCapability
        {
            get { return Configuration.DeviceCapability; }
        }

        /// <summary>
        /// Initializes the help of the editor: 1100 series pumps have their own help file.
        /// </summary>
        protected void InitializeHelp(HelpProvider helpProvider, string defaultHelpPage)
        {
            if (m_instruction != null && DeviceCapability.DeviceSeries == DeviceSeriesEnum.Series1100)
            {
                InitHelp(helpProvider, "RC1120PumpsEnu.chm", defaultHelpPage);
            }
            else
            {
                InitHelp(helpProvider, "RC1200PumpsEnu.chm", defaultHelpPage);
            }
        }
    }
}
