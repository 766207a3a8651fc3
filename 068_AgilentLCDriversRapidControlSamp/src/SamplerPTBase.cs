using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
	/// <remarks>
	/// SamplerPTBase must inherited from ParameterEditorControl.
	/// </remarks>
	public class SamplerPTBase : ParameterEditorControl
	{
		private PretreatmentInstrBaseType m_instruction;

        /// <summary>
        /// With a null instruction, Configuration, DeviceCapability and InitializeHelp throw
        /// NullReferenceException; only the two-argument form supports them.
        /// </summary>
        public SamplerPTBase()
			: this(null, null)
		{
		}

		/// <remarks>
		/// ParameterEditorControl initializes the underlying UltraGrid
		/// </remarks>
		public SamplerPTBase(PretreatmentInstrBaseType instruction, UltraGrid pretreatmentUltraGrid)
			: base(pretreatmentUltraGrid)
		{
			m_instruction = instruction;
		}

        #region param util functions

        /// <summary>
        /// the shortcut to Configuration
        /// </summary>
        protected SamplerConfig Configuration
        {
            // Throws InvalidCastException if the root's configuration is not a SamplerConfig.
            get { return (SamplerConfig)m_instruction.Root.Configuration; }
        }

        /// <summary>
        /// the shortcut to DeviceCapability
        /// </summary>
        protected SamplerDeviceCapabilityType DeviceCapability
        {
            get { return Configuration.DeviceCapability; }
        }

        /// <summary>
        /// initialize help file for sampler module
        /// </summary>
        /// <param name="helpProvider"></param>
        /// <param name="defaultHelpPage"></param>
        protected void InitializeHelp(HelpProvider helpProvider, 
            string defaultHelpPage)
        {
            // Only Series1100 selects the 1120 help file; every other series, including any added
            // later, gets the 1200 file.
            if (DeviceCapability.DeviceSeries ==
                Agilent.LCDrivers.LCBaseBO.DeviceSeriesEnum.Series1100)
            {
                InitHelp(helpProvider, "RC1120SamplerEnu.chm", defaultHelpPage);
            }
            else
            {
                InitHelp(helpProvider, "RC1200SamplerEnu.chm", defaultHelpPage);
            }
        }

        #endregion
    }
}
