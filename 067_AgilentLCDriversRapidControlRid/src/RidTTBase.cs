using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.Rid
{
    /// <summary>
    /// base class derived from ParameterEditorControl to co-operate with RP
    /// </summary>
    public class RidTTBase : ParameterEditorControl
    {
        /// <summary>
        /// Set only by the constructor; the parameterless constructor leaves it null.
        /// </summary>
        TimeTableEntryBaseType m_instruction;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RidTTBase() : this(null, null)
        {
           
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="instruction"></param>
        /// <param name="pretreatmentUltraGrid"></param>
        public RidTTBase(TimeTableEntryBaseType instruction, UltraGrid pretreatmentUltraGrid) : base(pretreatmentUltraGrid)
        {
            m_instruction = instruction;
        }

        /// <summary>
        /// Gets the configuration.
        /// </summary>
        protected RidConfig Configuration
        {
            // Reaches the configuration through the instruction's root, so this throws
            // NullReferenceException when the control was built with the parameterless
            // constructor.
            get { return (RidConfig)this.m_instruction.Root.Configuration; }
        }
        
        /// <summary>
        /// Gets the device capability
        /// </summary>
        protected RidDeviceCapabilityType DeviceCapability
        {
            get { return this.Configuration.DeviceCapability; }
        }

        /// <summary>
        /// Initializes the help for the given help provider.
        /// </summary>
        /// <param name="helpProvider"></param>
        /// <param name="defaultHelpPage"></param>
        protected void InitializeHelp(System.Windows.Forms.HelpProvider helpProvider, string defaultHelpPage)
        {
            // 1100 series devices get their own help file; every other series falls back to the
            // 1200 help file.
            if (this.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Series1100)
            {
                InitHelp(helpProvider, "RC1120RidEnu.chm", defaultHelpPage);
            }
            else
            {
                InitHelp(helpProvider, "RC1200RidEnu.chm", defaultHelpPage);
            }

        }
    }
}
