/*
 * Base editor control for CE time-table entries. It keeps the instruction passed to its
 * constructor and hands the grid to the inherited parameter editor. Subclasses call InitializeHelp
 * to use a fixed help file, and read the CE configuration and device capability through properties
 * taken from the instruction's Root.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class CETTBase : RapidControl.UIControls.ParameterEditorControl
    {
        /// <summary>
        /// Source for Configuration; the default constructor leaves it null.
        /// </summary>
        private TimeTableEntryBaseType m_instruction;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CETTBase() : this(null, null)
        {
        }

        /// <summary>
        /// Constructor with instruction and grid as an input parameter
        /// </summary>
        public CETTBase (TimeTableEntryBaseType instruction, UltraGrid ultraGrid) : base(ultraGrid)
        {
            m_instruction = instruction;
        }

        #region protected members
        /// <summary>
        /// Initialize help file
        /// </summary>
        protected void InitializeHelp(System.Windows.Forms.HelpProvider helpProvider, string defaultHelpPage)
        {
			InitHelp(helpProvider, "RCCE7100Enu.chm", defaultHelpPage);
		}

        protected Agilent.LCDrivers.CE.BusinessObjects.CEConfig Configuration
        {
            // Needs a non-null instruction whose Root configuration is a CEConfig, or this getter
            // throws.
            get { return (Agilent.LCDrivers.CE.BusinessObjects.CEConfig)m_instruction.Root.Configuration;}
        }

        protected CEDeviceCapabilityType DeviceCapability
        {
            // Reads through Configuration, so it has the same precondition.
            get { return Configuration.DeviceCapability; }
        }
        #endregion
    }
}
