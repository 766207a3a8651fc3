/*
 * Builds and refreshes the list of live readings that a column compartment shows on the dashboard.
 * Init clears the list and adds a left temperature. It adds a right temperature only when the
 * device can control it, and a valve position only when the valve is both supported and installed,
 * and it remembers where each one landed. Update then writes fresh status values into those slots
 * and formats the setpoints, or marks every reading offline when the device is not connected.
 * Changes from each reading are relayed as the collection's own change events, and visibility
 * flags go into a SingleColumnCompActuals object for binding.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    internal class ColumnCompActualsCollection : ActualsCollection
    {
        /// <summary>
        /// Must run before Update or any of the reading properties, because they index into the
        /// list with the positions recorded here. Clear and the reset of all three indices to -1
        /// make a repeated call start from an empty list, so positions from an earlier
        /// configuration are not reused.
        /// </summary>
        public override void Init(IGenericStatusBO genericStatusBo)
        {
            Clear();
            mSingleColumnCompActuals = new SingleColumnCompActuals();
            leftTempIndex = -1;
            rightTempIndex = -1;
            valvePosIndex = -1;
            var statusBo = (ColumnCompStatusBO)genericStatusBo;
            // Two temperature zones: the left reading gets its own name and is followed by the
            // right one, which gives left index 0 and right index 1.
            if (statusBo.ConfigBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
            {
                var leftTemperatureActual = new Actual<double>(Properties.Resources.leftTemperatureActualName, statusBo.Status.LeftTemperature.ActualTemperature_Unit,
                    statusBo.Status.LeftTemperature.ActualTemperature, statusBo.Status.LeftTemperature.ActualTemperature_FormatString, true);
                leftTemperatureActual.PropertyChanged += actual_PropertyChanged;
                Add(leftTemperatureActual);
                // Count - 1 taken right after Add is the position of the element just added.
                leftTempIndex = Count - 1;

                var rightTemperatureActual = new Actual<double>(Properties.Resources.rightTemperatureActualName, statusBo.Status.RightTemperature.ActualTemperature_Unit,
                    statusBo.Status.RightTemperature.ActualTemperature, statusBo.Status.RightTemperature.ActualTemperature_FormatString, true);
                rightTemperatureActual.PropertyChanged += actual_PropertyChanged;
                Add(rightTemperatureActual);
                rightTempIndex = Count - 1;
                mSingleColumnCompActuals.RightTemperatureVisibility = Visibility.Visible;
            }
            else
            {
                // Single zone: the left reading is shown under the generic temperature name, and
                // rightTempIndex stays -1, which Update and RightTemperature use to skip the right
                // zone.
                var leftTemperatureActual = new Actual<double>(Properties.Resources.resTemperature, statusBo.Status.LeftTemperature.ActualTemperature_Unit,
                    statusBo.Status.LeftTemperature.ActualTemperature, statusBo.Status.LeftTemperature.ActualTemperature_FormatString, true);
                Add(leftTemperatureActual);
                leftTemperatureActual.PropertyChanged +=  actual_PropertyChanged;
                leftTempIndex = Count - 1;
                mSingleColumnCompActuals.RightTemperatureVisibility = Visibility.Collapsed;

            }
            // The valve reading needs both the capability and an installed valve; it lands after
            // the temperatures, for example at index 2 with two zones or at index 1 with one.
            if (statusBo.ConfigBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported
                && statusBo.ConfigBO.Config.IsColumnSwitchingValveInstalled)
            {
                // The valve position is held as the text returned by GetEnumValue, with no unit
                // and no format string.
                var valvePositionActual = new Actual<string>(Properties.Resources.valvePositionActualName, string.Empty, statusBo.GetEnumValue(statusBo.Status.ColumnSwitchingValvePosition),
                     string.Empty, false);
                Add(valvePositionActual);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ValvePosition"));
                valvePositionActual.PropertyChanged += actual_PropertyChanged;
                valvePosIndex = Count - 1;
                mSingleColumnCompActuals.ValvePositionVisibility = Visibility.Visible;
            }
            else
            {
                valvePosIndex = -1;
                mSingleColumnCompActuals.ValvePositionVisibility = Visibility.Collapsed;
            }

            // Announces all three reading properties so bindings re-read them after the list was
            // rebuilt, including ones that now return null.
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LeftTemperature"));
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RightTemperature"));
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ValvePosition"));
        }
        /// <summary>
        /// Relays an element's event with the element's own arguments, so collection listeners
        /// receive the element's property name rather than LeftTemperature or a similar collection
        /// property.
        /// </summary>
        private void actual_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e);
        }
        public override void Update(IGenericStatusBO genericStatusBo)
        {
            var statusBo = (ColumnCompStatusBO)genericStatusBo;
            // Any state other than Connected marks the readings offline and returns before
            // touching values, so readings and setpoints keep their last contents.
            if (statusBo.Status.ConnectionState != DeviceConnectionStates.Connected)
            {
                SetActualsOffline();
                return;
            }
            SetActualsOnline();

            ((Actual<double>)Items[leftTempIndex]).TypedValue = statusBo.Status.LeftTemperature.ActualTemperature;
            // The setpoint is formatted with the set temperature's own format string; the property
            // raises a change only when the resulting text differs from the stored one.
            LeftTemperatureSetpoint = statusBo.Status.LeftTemperature.SetTemperature_FormatString.Format(statusBo.Status.LeftTemperature.SetTemperature);
            if (rightTempIndex != -1)
            {
                ((Actual<double>)Items[rightTempIndex]).TypedValue = statusBo.Status.RightTemperature.ActualTemperature;
                RightTemperatureSetpoint = statusBo.Status.RightTemperature.SetTemperature_FormatString.Format(statusBo.Status.RightTemperature.SetTemperature);
            }
            // Each optional slot is written only if Init created it, since -1 means the reading is
            // absent.
            if (valvePosIndex != -1)
            {
               ((Actual<string>)Items[valvePosIndex]).TypedValue = 
                   statusBo.GetEnumValue(statusBo.Status.ColumnSwitchingValvePosition);
            }
        }

        #region dependent properties

        public SingleColumnCompActuals ColumnCompActuals
        {
            get
            {
                return mSingleColumnCompActuals;
            }
            set
            {
                // Reference comparison: assigning the same instance again raises no change event.
                if (!ReferenceEquals(mSingleColumnCompActuals, value))
                {
                    mSingleColumnCompActuals = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ColumnCompActuals"));
                }
            }
        }
        public ISimpleActual LeftTemperature
        {
            get { return (Actual<double>)Items[leftTempIndex]; }
        }

        private string mLeftTemperatureSetpoint;
        public string LeftTemperatureSetpoint
        {
            get { return mLeftTemperatureSetpoint; }
            private set
            {
                // string.Compare treats two nulls as equal, so the initial null value raises
                // nothing until real text arrives.
                if (string.Compare(value, mLeftTemperatureSetpoint) != 0)
                {
                    mLeftTemperatureSetpoint = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LeftTemperatureSetpoint"));
                }
            }
        }

        private string mRightTemperatureSetpoint;
        public string RightTemperatureSetpoint
        {
            get { return mRightTemperatureSetpoint; }
            private set
            {
                if (string.Compare(value, mRightTemperatureSetpoint) != 0)
                {
                    mRightTemperatureSetpoint = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RightTemperatureSetpoint"));
                }
            }
        }
        public ISimpleActual RightTemperature
        {
            get
            {
                // Returns null when the device has a single zone, so bindings show nothing for it.
                if (rightTempIndex != -1)
                    return (Actual<double>)Items[rightTempIndex];
                return null;
            }
        }

        public ISimpleActual ValvePosition
        {
            get
            {
                if (valvePosIndex != -1)
                    return (Actual<string>)Items[valvePosIndex];
                return null;
            }
        }

        #endregion

        #region privates
        /// <summary>
        /// Position of each reading in the list, or -1 while that reading is absent; Init sets
        /// them, and Update and the properties read them.
        /// </summary>
        int leftTempIndex = -1;
        int rightTempIndex = -1;
        int valvePosIndex = -1;
        SingleColumnCompActuals mSingleColumnCompActuals = new SingleColumnCompActuals();
        #endregion
    }
    /// <summary>
    /// A reading that stores a valve position enum as its integer value, with no unit or format,
    /// and whose GetValueString override yields null instead of text.
    /// </summary>
    class ValveActual : Actual<int>
    {
        public ValveActual(string name, ColumnValvePositionStateEnum value)
            : base(name, string.Empty, (int)value, string.Empty, false)
        {

        }
        protected override string GetValueString()
        {
            return null;
        }

    }
}
