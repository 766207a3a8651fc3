/*
 * Supplies the shared layout and the range checks for a one-channel purge editor and leaves data
 * binding to subclasses. The constructor builds the controls, attaches help, then calls the
 * abstract SetupDataBinding with the mode combo and the two numeric editors. This means subclass
 * overrides run before their own constructor bodies. CheckPurgeChannel maps a channel to its
 * editors and runs the flow and duration checks. Both checks mark editors through one shared
 * ErrorProvider, which ClearErrorProvider resets.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Abstract user control to setup prep-purge
    /// </summary>
    public abstract partial class PrepPurgeChannel : CommonBaseControl
    {
        #region Enumerate
        /// <summary>
        /// Only ChannelA exists; CheckPurgeChannel maps it to the A1 flow and time editors.
        /// </summary>
        protected enum ChannelEnum
        {
            ChannelA,
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PrepPurgeChannel()
        {
            // Must run before SetupDataBinding, which binds the editors created here.
            InitializeComponent();
            // Attaches a help file and topic to this control through the help provider.
            InitHelp(this.helpProviderPrepPurging, "RC1200PumpsEnu.chm",
                "LC_PrepPump_Control_SystemPurge.htm");
            
            SetupDataBinding(this.ultraComboEditorPurgeMode,
                this.tallalorNumericEditorTimeA1, this.tallalorNumericEditorFlowA1);
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Clear the error problider
        /// </summary>
        protected void ClearErrorProvider()
        {
            this.errorProviderPrepPurging.Clear();
        }

        /// <summary>
        /// Both checks always run, even when the first fails, so both editors can be marked at
        /// once. A channel with no editor pair leaves the result true. Example: flow 0 and duration
        /// 10 return false, with only the flow editor marked.
        /// </summary>
        protected bool CheckPurgeChannel(ChannelEnum channel, double dFlow, string strFlowUnit, double dDuration, string strDurationUnit)
        {
            TallalorNumericEditor flowEditor = null;
            TallalorNumericEditor timeEditor = null;
            bool bResult = true;

            if (channel == PrepPurgeChannel.ChannelEnum.ChannelA)
            {
                flowEditor = this.tallalorNumericEditorFlowA1;
                timeEditor = this.tallalorNumericEditorTimeA1;
            }
            if (flowEditor != null && timeEditor != null)
            {
                if (!CheckPurgeFlow(flowEditor, this.errorProviderPrepPurging, dFlow, strFlowUnit))
                {
                    bResult = false;
                }
                if (!CheckPurgeDuration(timeEditor, this.errorProviderPrepPurging, dDuration, strDurationUnit))
                {
                    bResult = false;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Check the flow 
        /// </summary>
        /// <param name="flowEditor"></param>
        /// <param name="errorProvider"></param>
        /// <param name="dFlow"></param>
        /// <param name="strFlowUnit"></param>
        /// <returns></returns>
        private bool CheckPurgeFlow(TallalorNumericEditor flowEditor,
            ErrorProvider errorProvider, double dFlow, string strFlowUnit)
        {
            bool bResult = true;

            // The accepted range is 0.001 to 100 inclusive: 0.0005 and 100.5 fail, while 100
            // passes.
            if (dFlow < 0.001 || 100.0 < dFlow)
            {
                string strInfo = DriverResources.String_PurgeValueOutOfRange;
                // Fills the range-text resource with the field label, lower bound, unit, upper
                // bound and unit, in that order.
                string strMessage = string.Format(strInfo, DriverResources.String_PurgingFlow, 0.001,
                    strFlowUnit, 100, strFlowUnit);
                bResult = false;
                errorProvider.SetError(flowEditor, strMessage);
            }
            else
            {
                // An empty message removes any earlier mark on the flow editor.
                errorProvider.SetError(flowEditor, string.Empty);
            }

            return bResult;
        }

        /// <summary>
        /// Check the duration
        /// </summary>
        /// <param name="timeEditor"></param>
        /// <param name="errorProvider"></param>
        /// <param name="dDuration"></param>
        /// <param name="strDurationUnit"></param>
        /// <returns></returns>
        private bool CheckPurgeDuration(TallalorNumericEditor timeEditor,
            ErrorProvider errorProvider, double dDuration, string strDurationUnit)
        {
            bool bResult = true;

            // The accepted range is 0 to 99999 inclusive, so a zero duration passes and -1 fails.
            if (dDuration < 0 || 99999.0 < dDuration)
            {
                string strInfo = DriverResources.String_PurgeValueOutOfRange;
                string strMessage = string.Format(strInfo, DriverResources.String_PurgingDuration, 0, strDurationUnit,
                    99999.0, strDurationUnit);
                // Unlike the flow check, a valid duration does not clear an earlier mark on the
                // time editor; only ClearErrorProvider removes it.
                bResult = false;
                errorProvider.SetError(timeEditor, strMessage);
            }

            return bResult;
        }
        #endregion

        #region Abstract methods

        /// <summary>
        /// Setup the data bounding 
        /// </summary>
        /// <param name="ultraPurgeModeChannelA"></param>
        /// <param name="tallalorNumericEditorTimeA1"></param>
        /// <param name="tallalorNumericEditorFlowA1"></param>
        protected abstract void SetupDataBinding(UltraComboEditor ultraPurgeModeChannelA,
            TallalorNumericEditor tallalorNumericEditorTimeA1, TallalorNumericEditor tallalorNumericEditorFlowA1);
        #endregion
    }
}
