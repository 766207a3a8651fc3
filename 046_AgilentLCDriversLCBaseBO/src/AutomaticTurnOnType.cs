using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Automatic trun on status of the lamp and optional date and time 
    /// </summary>
    /// <remarks>
    /// Remarks: 
    /// When TurnOn is TRUE and DateTime is not set, the lamp is turned on now. 
    /// When TurnOn is TRUE and DateTime is a future time, the lamp warming up is scheduled for that time but lamp does not dim.
    /// When TurnOn is FALSE, the lamp is turned off now.
    /// When TunOn is FALSE, DateTime should be a future value to schedule the lamp turn off at the time else turns off the lamp now.
    /// The time values are recorded using the time of the instrument.
    /// </remarks>
    /// 
    public sealed class AutomaticTurnOnType : DeviceSettingsPart, IAutomaticTurnOn
    {
        public AutomaticTurnOnType(LCDeviceSettingsType root) : base(root)
        {
            // register nested parts (in nested lists) at the root
            // none
        }

        /// <summary>
        /// Public setters, unlike the capability parts: settings are edited directly.
        /// </summary>
        private bool turnOnField;
        public bool TurnOn 
        { 
            get
            {
                return turnOnField;
            }
            set
            {
                if (turnOnField != value)
                {
                    turnOnField = value;
                    OnPropertyChanged("TurnOn");
                }
            }
        }

        /// <summary>
        /// Starts as default(DateTime), i.e. DateTime.MinValue, until set or copied.
        /// </summary>
        private DateTime dateTimeField;
        public DateTime DateTime 
        { 
            get
            {
                return dateTimeField;
            }
            set
            {
                // DateTime equality compares ticks only, not Kind. Changing only Kind stores
                // nothing and raises no change.
                if (dateTimeField != value)
                {
                    dateTimeField = value;
                    OnPropertyChanged("DateTime");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.AutomaticTurnOnType();
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // TurnOn is applied first, so observers reacting to it still see the previous
            // DateTime.
            TurnOn = ((Serializer.AutomaticTurnOnType) serObj).TurnOn;
            DateTime = ((Serializer.AutomaticTurnOnType) serObj).DateTime;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.AutomaticTurnOnType) serObj).TurnOn = TurnOn;
            ((Serializer.AutomaticTurnOnType) serObj).DateTime = DateTime;
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Same order as the serializer path: TurnOn, then DateTime.
            TurnOn = ((AutomaticTurnOnType) src).TurnOn;
            DateTime = ((AutomaticTurnOnType) src).DateTime;
        }


    }
}
