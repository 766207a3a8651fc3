using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Vwd
{
    /// <summary>
    /// Base class of the Vwd time table editor controls: a parameter editor bound to one time
    /// table entry of a Vwd method.
    /// </summary>
    public class VwdTTBase : ParameterEditorControl
    {
        /// <summary>
        /// Set by the constructor; null when built through the parameterless constructor.
        /// </summary>
        private readonly TimeTableEntryBaseType m_instruction;

        public VwdTTBase() : this(null, null)
        {
        }

        public VwdTTBase(TimeTableEntryBaseType instruction, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            m_instruction = instruction;
        }

        /// <summary>
        /// Configuration of the method the entry belongs to.
        /// </summary>
        protected VwdConfig Configuration
        {
            get { return (VwdConfig)((MethodPart)m_instruction).Root.Configuration; }
        }

        /// <summary>
        /// Capabilities of the configured detector.
        /// </summary>
        protected VwdDeviceCapabilityType DeviceCapability
        {
            get { return Configuration.DeviceCapability; }
        }

        /// <summary>
        /// Initializes the help of the editor: 1100 series detectors have their own help file, as
        /// in the control UI.
        /// </summary>
        protected void InitializeHelp(HelpProvider helpProvider, string defaultHelpPage)
        {
            if (m_instruction != null && DeviceCapability.DeviceSeries == DeviceSeriesEnum.Series1100)
            {
                InitHelp(helpProvider, "RC1120VwdEnu.chm", defaultHelpPage);
            }
            else
            {
                InitHelp(helpProvider, "RC1200VwdEnu.chm", defaultHelpPage);
            }
        }
    }
}
