using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    /// <summary>
    /// Base class of the Dad time table editor controls: a parameter editor bound to one time
    /// table entry of a Dad method.
    /// </summary>
    public class DadTTBase : ParameterEditorControl
    {
        /// <summary>
        /// Set by the constructor; null when built through the parameterless constructor.
        /// </summary>
        private readonly TimeTableEntryBaseType m_instruction;

        public DadTTBase() : this(null, null)
        {
        }

        public DadTTBase(TimeTableEntryBaseType instruction, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            m_instruction = instruction;
        }

        /// <summary>
        /// Configuration of the method the entry belongs to.
        /// </summary>
        protected DadConfig Configuration
        {
            get { return (DadConfig)((MethodPart)m_instruction).Root.Configuration; }
        }

        /// <summary>
        /// Capabilities of the configured detector.
        /// </summary>
        protected DadDeviceCapabilityType DeviceCapability
        {
            get { return Configuration.DeviceCapability; }
        }

        /// <summary>
        /// Initializes the help of the editor: 1120 series detectors have their own help file, as
        /// in the method UI.
        /// </summary>
        protected void InitializeHelp(HelpProvider helpProvider, string defaultHelpPage)
        {
            if (m_instruction != null && DeviceCapability.DeviceSeries == DeviceSeriesEnum.Series1120)
            {
                InitHelp(helpProvider, "RC1120DADEnu.chm", defaultHelpPage);
            }
            else
            {
                InitHelp(helpProvider, "RC1200DadMwdEnu.chm", defaultHelpPage);
            }
        }
    }
}
