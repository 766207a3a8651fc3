using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Fld.BusinessObjects;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// Base Class for Fld Timetable editor controls.
    /// </summary>
    public class FldTTBase : ParameterEditorControl
    {
        /// <summary>
        /// Set once by the constructor. It is null when the control is built through the
        /// parameterless constructor.
        /// </summary>
        private TimeTableEntryBaseType m_instruction; 
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public FldTTBase()
            : this(null, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instruction"></param>
        /// <param name="timeTableUltraGrid"></param>
        public FldTTBase(TimeTableEntryBaseType instruction, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            m_instruction = instruction;           
        }

        /// <summary>
        /// Configuration of the method the instruction belongs to
        /// </summary>
        protected FldConfig Configuration
        {
            get
            {
                // Requires the instruction to be a MethodPart whose root carries an FldConfig. A
                // null instruction throws NullReferenceException here, and any other type throws
                // InvalidCastException.
                return (FldConfig)((MethodPart)m_instruction).Root.Configuration;
            }
        }

        /// <summary>
        /// final cost down unit has different hardware 
        /// This variable will be set in Fld Configuration
        /// </summary>
        protected FldDeviceCapabilityType DeviceCapability
        {
            get
            {
                // Read through Configuration on every access, so the same preconditions apply.
                return Configuration.DeviceCapability;
            }
        }
        /// <summary>
        /// Initialize the help for the part
        /// </summary>
        /// <param name="defaultHelpPage"></param>
        /// <param name="helpProvider"></param>
        protected void InitializeHelp(HelpProvider helpProvider, string defaultHelpPage)
        {
            // All Fld editors share this help file; defaultHelpPage selects the topic inside it.
            InitHelp(helpProvider, "RC1200FldEnu.chm", defaultHelpPage);
        }
    }
}
