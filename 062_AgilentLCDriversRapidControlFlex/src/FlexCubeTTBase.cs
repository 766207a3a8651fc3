using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
	/// <summary>
	/// Base editor for FlexCube timetable steps; gives derived editors the device configuration,
	/// its capabilities and the help file.
	/// </summary>
	public class FlexCubeTTBase : ParameterEditorControl
    {
        private const String HELP_FILE_NAME = "RC1200FlexibleCubeEnu.chm";
        private TimeTableEntryBaseType m_instruction;
        /// <summary>
        /// The parameterless form leaves the instruction null, so Configuration and
        /// DeviceCapability throw until an instance built with an instruction is used.
        /// </summary>
        public FlexCubeTTBase() : this(null, null)
        {
        }

        public FlexCubeTTBase(TimeTableEntryBaseType instruction, UltraGrid pretreatmentUltraGrid)
            : base(pretreatmentUltraGrid)
        {
            m_instruction = instruction;
        }

        /// <summary>
        /// Gets the FlexCube configuration for the current device.
        /// </summary>
        protected FlexCubeConfig Configuration
        {
            // The cast fails if the root's configuration is not a FlexCubeConfig.
            get { return (FlexCubeConfig)m_instruction.Root.Configuration; }
        }

        /// <summary>
        /// Gets the capabilities of the current device.
        /// </summary>
        protected FlexCubeDeviceCapabilityType DeviceCapability
        {
            get { return Configuration.DeviceCapability; }
        }


        /// <summary>
        /// Called when the help provider is initialised.
        /// </summary>
        /// <param name="helpProvider">The help provider.</param>
        /// <param name="defaultHelpPage">The default help page.</param>
        protected new void InitializeHelp(HelpProvider helpProvider, String defaultHelpPage)
        {
            InitHelp(helpProvider, HELP_FILE_NAME, defaultHelpPage);
        }
    }
}
