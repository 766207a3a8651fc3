/*
 * Describes a set-temperature command with one numeric Temperature, starting at 25, and three
 * companion strings for its unit, format string and input mask. There is no OnValidate override,
 * so no temperature range check happens in this type. OnCopyFrom copies all four values from
 * another command of the same type, while the serializer methods move Temperature alone. The
 * serializer object comes from CreateSerializerObject, and each copy method calls its base first.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Command class for CE_SetTemperature
    /// </summary>
    public sealed class CECommand_SetTemperature : CommandBaseType, ICommandSetTemperature
    {
        /// <summary>
        /// Temperature
        /// </summary>
        private double temperatureField = 25;

        /// <summary>
        /// Temperature_Unit
        /// </summary>
        private string temperature_UnitField;

        /// <summary>
        /// Temperature_FormatString
        /// </summary>
        private string temperature_FormatStringField;

        /// <summary>
        /// Temperature_InputMask
        /// </summary>
        private string temperature_InputMaskField;

        /// <summary>
        /// Constructor initializes Configuration Property.
        /// </summary>
        public CECommand_SetTemperature( CEConfig configuration )
            : base( configuration )
        { }

        /// <summary>
        /// Temperature
        /// </summary>
        public double Temperature
        {
            get { return this.temperatureField; }
            set
            {
                // The comparison is exact, so setting the same value again, for example 25 on a
                // fresh object, raises no Temperature change event.
                if (this.temperatureField != value)
                {
                    this.temperatureField = value;
                    OnPropertyChanged( "Temperature" );
                }
            }
        }

        /// <summary>
        /// Not written to the serializer. It survives OnCopyFrom but keeps its current value when
        /// loading from a serializer object.
        /// </summary>
        [ NoLimitCheck( true ),IncludeIntoReport( false ) ]
        public string Temperature_Unit
        {
            get { return this.temperature_UnitField; }
            set
            {
                if (this.temperature_UnitField != value)
                {
                    this.temperature_UnitField = value;
                    OnPropertyChanged( "Temperature_Unit" );
                }
            }
        }

        [IncludeIntoReport( false ), NoLimitCheck( true )]
        public string Temperature_FormatString
        {
            get { return this.temperature_FormatStringField; }
            set
            {
                if (this.temperature_FormatStringField != value)
                {
                    this.temperature_FormatStringField = value;
                    OnPropertyChanged( "Temperature_FormatString" );
                }
            }
        }

        /// <summary>
        /// Like the other two strings, this is copied by OnCopyFrom only, and this type never reads
        /// it when building messages.
        /// </summary>
        [NoLimitCheck(true ),IncludeIntoReport( false )]
        public string Temperature_InputMask
        {
            get { return this.temperature_InputMaskField; }
            set
            {
                if (this.temperature_InputMaskField != value)
                {
                    this.temperature_InputMaskField = value;
                    OnPropertyChanged( "Temperature_InputMask" );
                }
            }
        }

        /// <summary>
        /// Override CreateSerializerObject
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.CE.Serializer.CECommand_SetTemperature();
        }

        /// <summary>
        /// Override to copy all properties
        /// </summary>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );

            // InvalidCastException results if src is another command type; the base fields have
            // been copied before this cast.
            var src_settemperature = (CECommand_SetTemperature)src;
            // The setters are used so that each changed value raises its own property event.
            this.Temperature = src_settemperature.Temperature;
            this.Temperature_Unit = src_settemperature.Temperature_Unit;
            this.Temperature_FormatString = src_settemperature.Temperature_FormatString;
            this.Temperature_InputMask = src_settemperature.Temperature_InputMask;
        }

        /// <summary>
        /// Override OnCopyFromSerializer method
        /// </summary>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );

            var ser = (LCDrivers.CE.Serializer.CECommand_SetTemperature)serObj;
            // Temperature is the only field read from the serializer object here, so a loaded
            // command keeps its existing unit, format and mask strings.
            this.Temperature = FromSerDouble( ser.Temperature );
        }

        /// <summary>
        /// Override OnCopyToSerializer method
        /// </summary>
        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );

            var ser = (LCDrivers.CE.Serializer.CECommand_SetTemperature)serObj;
            // Writes the current value, so a command that was never set writes 25.
            ser.Temperature = this.Temperature;
        }
    }
}
