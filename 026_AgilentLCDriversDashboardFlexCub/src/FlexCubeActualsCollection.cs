/*
 * Builds and refreshes the dashboard's list of FlexCube readings: left and right valve position,
 * pump state and flow, and the two solvent selection valve channels, each hardware part with its
 * own lock-state entry. Init empties the list and adds ten entries in a fixed order. It records
 * each entry's index in a map keyed by FlexCubeActualsEnum, then calls SetValues. Update and
 * SetValues look entries up only through that map, so Init must run before Update. SetValues shows
 * or collapses each entry according to the configuration and lock states, and refreshes the values
 * of the shown entries.
 */
using System.Collections.Generic;
using System.Windows;
using Agilent.LCDrivers.Dashboard.FlexCube.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    public class FlexCubeActualsCollection : ActualsCollection
    {
        #region private fields
        /// <summary>
        /// Index of each reading in Items, filled only by Init and read by GetItem and SetValues;
        /// before Init runs, a lookup throws KeyNotFoundException.
        /// </summary>
        readonly Dictionary<FlexCubeActualsEnum, int> m_actualIndexMap = new Dictionary<FlexCubeActualsEnum, int>();
        #endregion private fields
        
        public override void Init(IGenericStatusBO genericStatusBo)
        {
            // Clearing first makes the Count - 1 indexes recorded below start again from zero, so
            // a second Init rebuilds the list and overwrites the map with matching positions.
            ClearItems();
            var status = (FlexCubeStatus)genericStatusBo.Status;
            Add(new Actual<string>(Resources.StringValveLeft, string.Empty, status.ValveLeft.PositionName, string.Empty, false));
            // Count - 1 is the index of the entry just added; after the first Add, Count is 1, so
            // LeftValvePosition maps to index 0.
            m_actualIndexMap[FlexCubeActualsEnum.LeftValvePosition] = Count - 1;
            Add(new AnnotatedActual<string>(Resources.StringValveLeft, string.Empty, status.ValveLeft.LockState.LockStateDisplayValue, string.Empty, false, status.ValveLeft.LockState.LockingDeviceName));
            m_actualIndexMap[FlexCubeActualsEnum.LeftValveLockingInfo] = Count - 1;
            Add(new Actual<string>(Resources.StringValveRight, string.Empty, status.ValveRight.PositionName, string.Empty, false));
            m_actualIndexMap[FlexCubeActualsEnum.RightValvePosition] = Count - 1;
            Add(new AnnotatedActual<string>(Resources.StringValveRight, string.Empty, status.ValveRight.LockState.LockStateDisplayValue, string.Empty, false, status.ValveRight.LockState.LockingDeviceName));
            m_actualIndexMap[FlexCubeActualsEnum.RightValveLockingInfo] = Count - 1;
            // Created with an empty value; SetValues fills it with the pump state text only when
            // the pump is installed and not locked.
            Add(new Actual<string>(Resources.ActualPumpName, string.Empty, string.Empty, string.Empty, false));
            m_actualIndexMap[FlexCubeActualsEnum.PumpState] = Count - 1;
            Add(new AnnotatedActual<string>(Resources.ActualPumpName, string.Empty, status.Pump.LockState.LockStateDisplayValue, string.Empty, false, status.Pump.LockState.LockingDeviceName));
            m_actualIndexMap[FlexCubeActualsEnum.PumpLockingInfo] = Count - 1;
            // The initial values passed here are later overwritten by SetValues, which also
            // decides which entries stay visible.
            Add(new Actual<string>(Resources.ActualFlowName, string.Empty, GetFlowDisplayValue(status.Pump), string.Empty, false));
            m_actualIndexMap[FlexCubeActualsEnum.Flow] = Count - 1;
            Add(new Actual<string>(Resources.ActualSolventSelectionAName, string.Empty, GetSSVValue(Resources.ActualSolventABaseTemplate, status.SSV.SSVA), string.Empty, false));
            m_actualIndexMap[FlexCubeActualsEnum.SsvaValue] = Count - 1;
            Add(new Actual<string>(Resources.ActualSolventSelectionBName, string.Empty, GetSSVValue(Resources.ActualSolventBBaseTemplate, status.SSV.SSVB), string.Empty, false));
            m_actualIndexMap[FlexCubeActualsEnum.SsvbValue] = Count - 1;
            Add(new AnnotatedActual<string>(Resources.ActualSSVName, string.Empty, status.SSV.LockState.LockStateDisplayValue, string.Empty, false, status.SSV.LockState.LockingDeviceName));
            m_actualIndexMap[FlexCubeActualsEnum.SSVLockingInfo] = Count - 1;
            // Applies configuration-based visibility and lock annotations at once, so the first
            // display does not show entries for parts that are not configured.
            SetValues(status);
        }

        public override void Update(IGenericStatusBO genericStatusBo)
        {
            var status = (FlexCubeStatus)genericStatusBo.Status;
            // Values are refreshed only while online; otherwise the entries keep their last values
            // and the base class's offline handling is applied.
            if (status.ConnectionState == DeviceConnectionStates.ONLINE)
            {
                SetActualsOnline();
                SetValues(status);
            }
            else
            {
                SetActualsOffline();
            }
        }

        /// <summary>
        /// Each part follows the same pattern: if configured, make its entry visible and refresh
        /// its value, else collapse it. Its lock entry is then set by SetLockState whether or not
        /// the part is configured.
        /// </summary>
        void SetValues(FlexCubeStatus status)
        {
            var config = status.Configuration;
            
            // view visibility
            if (config.ValveHeadLeftSpecified)
            {
                GetItem(FlexCubeActualsEnum.LeftValvePosition).Visibility = Visibility.Visible;
                ((Actual<string>)GetItem(FlexCubeActualsEnum.LeftValvePosition)).TypedValue = status.ValveLeft.PositionName;
            }
            else
            {
                GetItem(FlexCubeActualsEnum.LeftValvePosition).Visibility = Visibility.Collapsed;
            }
            SetLockState(status.ValveLeft.LockState, m_actualIndexMap[FlexCubeActualsEnum.LeftValveLockingInfo]);

            if (config.ValveHeadRightSpecified)
            {
                GetItem(FlexCubeActualsEnum.RightValvePosition).Visibility = Visibility.Visible;
                ((Actual<string>) GetItem(FlexCubeActualsEnum.RightValvePosition)).TypedValue = status.ValveRight.PositionName;
            }
            else
            {
                GetItem(FlexCubeActualsEnum.RightValvePosition).Visibility = Visibility.Collapsed;
            }
            SetLockState(status.ValveRight.LockState, m_actualIndexMap[FlexCubeActualsEnum.RightValveLockingInfo]);

            if (config.IsPumpInstalled)
            {
                GetItem(FlexCubeActualsEnum.Flow).Visibility = Visibility.Visible;
                ((Actual<string>) GetItem(FlexCubeActualsEnum.Flow)).TypedValue = GetFlowDisplayValue(status.Pump);

                var pumpState = (Actual<string>) GetItem(FlexCubeActualsEnum.PumpState);

                // A locked pump hides its state entry; the lock entry set below then shows the
                // locked-by text in its place.
                if (status.Pump.LockState.LockState == FlexCubeStatusLockStateEnum.Locked)
                {
                    pumpState.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    pumpState.Visibility = Visibility.Visible;
                    pumpState.TypedValue = status.Pump.State_DisplayValue;
                }
            }
            else
            {
                GetItem(FlexCubeActualsEnum.Flow).Visibility = Visibility.Collapsed;
                GetItem(FlexCubeActualsEnum.PumpState).Visibility = Visibility.Collapsed;
            }
            // Runs even when no pump is installed, so a locked pump's lock entry can still be
            // shown.
            SetLockState(status.Pump.LockState, m_actualIndexMap[FlexCubeActualsEnum.PumpLockingInfo]);

            if (config.IsSolventSelectionValveInstalled)
            {
                GetItem(FlexCubeActualsEnum.SsvaValue).Visibility = Visibility.Visible;
                ((Actual<string>)GetItem(FlexCubeActualsEnum.SsvaValue)).TypedValue = GetSSVValue(Resources.ActualSolventABaseTemplate, status.SSV.SSVA);

                GetItem(FlexCubeActualsEnum.SsvbValue).Visibility = Visibility.Visible;
                ((Actual<string>) GetItem(FlexCubeActualsEnum.SsvbValue)).TypedValue = GetSSVValue(Resources.ActualSolventBBaseTemplate, status.SSV.SSVB);
            }
            else
            {
                GetItem(FlexCubeActualsEnum.SsvaValue).Visibility = Visibility.Collapsed;
                GetItem(FlexCubeActualsEnum.SsvbValue).Visibility = Visibility.Collapsed;
            }
            SetLockState(status.SSV.LockState, m_actualIndexMap[FlexCubeActualsEnum.SSVLockingInfo]);
        }

        /// <summary>
        /// Returns the entry as ISimpleActual, which is enough for Visibility; callers cast to
        /// Actual&lt;string&gt; to set a value.
        /// </summary>
        ISimpleActual GetItem(FlexCubeActualsEnum actualsEnum)
        {
            return (ISimpleActual)Items[m_actualIndexMap[actualsEnum]];
        }

        /// <summary>
        /// Locked shows the entry with the lock display value and a locked-by text built from
        /// ActualLockedByTemplate and the locking device name; any other lock state collapses it.
        /// The index must point to an AnnotatedActual created in Init, or the cast in the locked
        /// branch throws.
        /// </summary>
        void SetLockState(FlexCubeStatusLockStateType lockState, int actualsIndex)
        {
            if (lockState.LockState == FlexCubeStatusLockStateEnum.Locked)
            {
                ((AnnotatedActual<string>)Items[actualsIndex]).Visibility = Visibility.Visible;
                ((AnnotatedActual<string>)Items[actualsIndex]).TypedValue = lockState.LockStateDisplayValue;
                ((AnnotatedActual<string>)Items[actualsIndex]).Text = string.Format(Resources.ActualLockedByTemplate, lockState.LockingDeviceName);
            }
            else
            {
                ((Actual<string>)Items[actualsIndex]).Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Position is zero-based and shown one-based: position 0 formats the template with 1, and
        /// if Channel1UserNameSpecified is set the result is wrapped with that user name by
        /// ActualSolventWithUserNameTemplate. Position 1 uses the channel 2 name in the same way;
        /// any other position gets no user name.
        /// </summary>
        internal static string GetSSVValue(string baseTemplate, IFlexCubeStatusSSValveType ssvType)
        {
            var value = string.Format(baseTemplate, ssvType.Position + 1);
            if (ssvType.Position == 0 && ssvType.Channel1UserNameSpecified)
            {
                value = string.Format(Resources.ActualSolventWithUserNameTemplate, value, ssvType.Channel1UserName);
            }
            if (ssvType.Position == 1 && ssvType.Channel2UserNameSpecified)
            {
                value = string.Format(Resources.ActualSolventWithUserNameTemplate, value, ssvType.Channel2UserName);
            }
            return value;
        }

        static string GetFlowDisplayValue(FlexCubeStatusPumpType pumpType)
        {
            // Formats the flow with the pump's own format string through FormatValue, then appends
            // a space and the unit.
            return string.Format("{0} {1}", FormatValue.Format(pumpType.Flow_FormatString, pumpType.Flow_DisplayValue), pumpType.Flow_Unit);
        }
    }
}
