/*
 * Adapts the shared LC valve icon to the column switching valve. Configuration overrides supply
 * the valve version, its display name and whether it is installed. Status changes to
 * ColumnSwitchingValvePosition go to UpdateStatus, which sets the position number and text. Every
 * override casts its argument to a column compartment type and throws on any other type.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// The column switching valve icon: layout and tool tip from the configured valve, position
    /// and position text from the status.
    /// </summary>
    internal class ValveControlViewModel : LCValveControlViewModel
    {
        /// <summary>
        /// Cached by GetValveVersion and read by UpdateStatus. Until configuration has been read,
        /// it holds the enum's default value, and position names are looked up with that default.
        /// </summary>
        private ValveVersionEnum m_valveVersion;

        protected override string GetValveVersionDisplayName(ILCConfiguration lcConfig)
        {
            return ColumnCompConfig.GetValveVersionString((ColumnCompConfig)lcConfig);
        }

        protected override ValveVersionEnum GetValveVersion(ILCConfiguration lcConfig)
        {
            m_valveVersion = ((ColumnCompConfig)lcConfig).ColumnValveVersion;
            return m_valveVersion;
        }

        protected override bool OnIsValveInstalled(ILCConfiguration lcConfig)
        {
            return ((ColumnCompConfig)lcConfig).IsColumnSwitchingValveInstalled;
        }

        /// <summary>
        /// The whole status object is observed, not just a sub-part of it.
        /// </summary>
        protected override IBusinessObject GetStatusPartToObserve(IStatus status)
        {
            return (ColumnCompStatus)status;
        }

        protected override void OnStatusPartChanges(INotifyPropertyChanged statusPart, PropertyChangedEventArgs e)
        {
            // All other property changes are ignored, so the position text refreshes only when the
            // valve position changes.
            if (e.PropertyName == "ColumnSwitchingValvePosition")
            {
                UpdateStatus((ColumnCompStatus)statusPart);
            }
        }

        protected override void SetInitialValues(IStatus status)
        {
            // The base setup runs first, then the position is copied so the icon shows a value
            // before any change event arrives.
            base.SetInitialValues(status);
            UpdateStatus(status);
        }

        /// <summary>
        /// Copies the valve position (1..n) and its name from the status.
        /// </summary>
        public void UpdateStatus(IStatus status)
        {
            ColumnValvePositionStateEnum position = ((ColumnCompStatus)status).ColumnSwitchingValvePosition;
            // The enum index is zero-based, while the displayed position starts at 1. For example,
            // index 0 becomes position 1.
            ValvePosition = ColumnCompStatus.ColumnValvePositionStateEnumToInt(position) + 1;
            // If no localized name exists for this valve version and position, the number is shown
            // instead, for example "2".
            ValvePositionText = ColumnCompStatusBO.GetLocalizedValvePositionName(m_valveVersion, position) ?? ValvePosition.ToString();
        }
    }
}
