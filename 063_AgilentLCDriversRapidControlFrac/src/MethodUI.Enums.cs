/*
 * Declares the private state and preview-mode enumerations shared by the other parts of the
 * partial MethodUI class. It also defines a show-internally item whose factory override supplies a
 * new MethodUI.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.InterfaceAccess;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// MethodUI class for fraction collector
    /// </summary>
    public partial class MethodUI : LCMethodUIBase, IRCInterfaceAccessConsumer
    {
        #region Private Enums

        /// <summary>
        /// Zero is PS_BASELINE, so an unassigned field of this type starts there.
        /// </summary>
        private enum EnumState
        {
            PS_BASELINE,
            PS_UPDOWNSLOPE,
            PS_WAITFOREND
        };

        /// <summary>
        /// Disabled and None both equal zero, so comparing against either name matches the same
        /// value.
        /// </summary>
        private enum PreviewMode
        {
            Disabled,
            UpSlope,
            DownSlope,
            UpperThreshold,
            Threshold,
            // Name MethodUI.EventHandlers uses for no preview.
            None = Disabled
        };
        #endregion
    }

    public class ShowFractionCollectorMethodUIInternallyItem : RCDriverBase.UIControls.ShowMethodUIInternallyItem
    {
        /// <summary>
        /// Each call builds a fresh MethodUI.
        /// </summary>
        protected override MethodUIBase CreateMethodUI()
        {
            return new MethodUI();
        }
    }
}
