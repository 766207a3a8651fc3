/*
 * Base editor control for a CE program instruction. It keeps the instruction and grid it is given
 * at construction, and gives derived editors the instruction's configuration and device
 * capability.
 */
using System.Windows.Forms;

using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class CEPIBase : ParameterEditorControl
    {
        private CEProgramInstructionBaseType m_instruction;

        public CEPIBase() : this(null, null)
        {            
        }

        public CEPIBase(CEProgramInstructionBaseType instruction, UltraGrid ultraGrid)
            : base(ultraGrid)
        {
            m_instruction = instruction;
        }

        #region Protected Helpers
        protected void InitializeHelp(HelpProvider helpProvider, string defaultHelpPage)
        {
            InitHelp(helpProvider, "RCCE7100Enu.chm", defaultHelpPage);
        }
        #endregion Protected Helpers

        #region Protected Properties
        protected CEConfig Configuration
        {
            get
            {
                // The value is reached through the instruction's Root, so an instruction is
                // required. After the parameterless constructor m_instruction is null, and this
                // getter throws NullReferenceException.
                return m_instruction.Root.Configuration;                
            }
        }

        protected CEDeviceCapabilityType DeviceCapability
        {
            get
            {
                return Configuration.DeviceCapability;
            }
        }
        #endregion Protected Properties
    }
}
