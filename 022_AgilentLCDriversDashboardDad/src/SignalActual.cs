/*
 * Presents one DAD signal as a dashboard actual row, turning a ComparableSignalStatus into
 * formatted strings and a visibility value for binding. The TypedValue setter asks the current
 * value which properties differ from the new one, stores the new value only if something differs,
 * and raises a change notification for each differing name. A change in connection state re-raises
 * the six displayed properties so that the online and offline text refreshes.
 */
using System.Windows;

using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    class SignalActual : ActualBase<ComparableSignalStatus>, ISignalActual
    {
        public SignalActual(string name, ComparableSignalStatus signalValues)
            : base(name, signalValues, string.Empty, true)
        { }

        public string SignalName
        {
            get { return Name; }
        }
        public string SignalShortName
        {
            get
            {
                return SignalStatusType.GetSignalShortName(TypedValue.SignalStatus.Channel);
            }
        }

        /// <summary>
        /// The checks run in order. Offline gives the offline text, a used signal gives the
        /// formatted absorbance, and an unused signal gives the off text.
        /// </summary>
        public string Value
        {
            get 
            {
                if (IsOnline == false)
                {
                    return ActualCommomResources.ActualsOfflineDisplayString;
                }
                if (TypedValue.SignalStatus.IsSignalUsed)
                {
                    return FormatValue.Format(TypedValue.SignalStatus.mAU_FormatString, TypedValue.SignalStatus.mAU);
                }
                return Properties.Resources.SignalOff;
            }
        }
        public string ValueUnit
        {
            get { return TypedValue.SignalStatus.mAU_Unit; }
        }

        /// <summary>
        /// A reference wavelength of exactly 0.0 shows the off text; any other value, such as
        /// 360.0, is formatted.
        /// </summary>
        public string RefWavelength
        {
            get
            {
                if (TypedValue.SignalStatus.RefWavelength == 0.0)
                {
                    return Properties.Resources.SignalOff;
                }
                return FormatValue.Format(TypedValue.SignalStatus.RefWavelength_FormatString, TypedValue.SignalStatus.RefWavelength);
            }
        }
        public string RefWavelengthUnit
        {

            get { return TypedValue.SignalStatus.RefWavelength_Unit; }
        }

        /// <summary>
        /// Unlike Value, this has no offline or zero check, so the formatted wavelength is always
        /// shown.
        /// </summary>
        public string Wavelength
        {
            get { return FormatValue.Format(TypedValue.SignalStatus.Wavelength_FormatString, TypedValue.SignalStatus.Wavelength); }
        }
        public string WavelengthUnit
        {
            get { return TypedValue.SignalStatus.Wavelength_Unit; }
        }

        public string Bandwidth
        {
            get 
            {
                return FormatValue.Format(TypedValue.SignalStatus.Bandwidth_FormatString, TypedValue.SignalStatus.Bandwidth);
            }
        }
        public string BandwidthUnit
        {
            get 
            {
                return TypedValue.SignalStatus.Bandwidth_Unit;
            }
        }

        /// <summary>
        /// Follows the same rule as RefWavelength: exactly 0.0 shows the off text.
        /// </summary>
        public string RefBandwidth
        {
            get
            {
                if (TypedValue.SignalStatus.RefBandwidth == 0.0)
                {
                    return Properties.Resources.SignalOff;
                }
                return FormatValue.Format(TypedValue.SignalStatus.RefBandwidth_FormatString, TypedValue.SignalStatus.RefBandwidth);
            }
        }
        public string RefBandwidthUnit
        {
            get
            {
                return TypedValue.SignalStatus.RefBandwidth_Unit;
            }
        }
        /// <summary>
        /// Uses Hidden rather than Collapsed, so the element keeps its layout space while offline
        /// or unused.
        /// </summary>
        public Visibility IsSignalUsed
        {
            get 
            {
                if (IsOnline == false)
                {
                    return Visibility.Hidden;
                }
                if (TypedValue.SignalStatus.IsSignalUsed)
                {
                    return Visibility.Visible;
                }
                return Visibility.Hidden;
            }
        }

        /// <summary>
        /// Raises the same six names that GetUnequalProperties can report, so the bindings re-read
        /// the online-dependent text. Unit properties are not raised.
        /// </summary>
        override protected void OnConnectionStateChanged()
        {
            OnPropertyChanged("Value");
            OnPropertyChanged("RefWavelength");
            OnPropertyChanged("Wavelength");
            OnPropertyChanged("IsSignalUsed");
            OnPropertyChanged("Bandwidth");
            OnPropertyChanged("RefBandwidth");
        }


        public override ComparableSignalStatus TypedValue
        {
            get
            {
                return mTypedValue;
            }
            // The new value must not be null, because GetUnequalProperties reads its SignalStatus.
            // If nothing differs, the old object is kept and nothing is raised. If only the
            // wavelength changed, the list is ["Wavelength"], so the value is stored and one
            // notification is raised. A flip of the used flag raises all six names.
            set
            {
                var propertyList = this.mTypedValue.GetUnequalProperties(value);
                if (propertyList.Count > 0)
                {
                    this.mTypedValue = value;
                }
                foreach (string propertyName in propertyList)
                {
                    OnPropertyChanged(propertyName);
                }
            }
        }
    }
}
