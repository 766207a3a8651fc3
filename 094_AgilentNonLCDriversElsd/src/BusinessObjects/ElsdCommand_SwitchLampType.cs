using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;



namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Business object type SwitchLampType.
    /// </summary>
    public sealed class ElsdCommand_SwitchLampType : CommandBaseType, ICommandSwitchLamp
    {
        #region Fields
        private Boolean switchOnField;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// The configuration is handed to the base command type; this class keeps only the switch
        /// flag.
        /// </summary>
        public ElsdCommand_SwitchLampType(ElsdConfig configuration)
            : base(configuration)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///Switches the Lamp On or Off
        /// </summary>
        /// <value>
        /// True: Lamp is switch On
        /// False: Lamp is switch Off
        /// </value>
        public Boolean SwitchOn
        {
            get
            {
                return this.switchOnField;
            }
            set
            {
                // Only a real change raises PropertyChanged, so assigning the same value twice
                // notifies bindings once.
                if (this.switchOnField != value)
                {
                    this.switchOnField = value;
                    this.OnPropertyChanged("SwitchOn");
                }
            }
        }
        #endregion Properties

        #region CopyFrom

        /// <summary>
        /// Creates a new instance of a corresponding instance of the serializer.
        /// </summary>
        /// <returns>
        /// The serializer object of appropriate type.
        /// </returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.NonLCDrivers.Elsd.Serializer.ElsdCommand_SwitchLampType();
        }

        /// <summary>
        /// Copy all data from source to this instance.  
        /// </summary>
        /// <param name="src">Source data object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if the source is another command type; callers
            // must pass the same type.
            ElsdCommand_SwitchLampType theSource = (ElsdCommand_SwitchLampType)src;
            this.SwitchOn = theSource.SwitchOn;
        }
        /// <summary>
        /// Copies all data in serializer to this instance.  
        /// </summary>
        /// <param name="serObj">The serializer instance to copy from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {

            // Holds the converted serializer value so the property setter runs once with the final
            // value.
            Boolean boolValue = false;
            base.OnCopyFromSerializer(serObj);
            Agilent.NonLCDrivers.Elsd.Serializer.ElsdCommand_SwitchLampType theSerObj = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdCommand_SwitchLampType)serObj;
            // FromSerBool converts the serializer field into a plain bool before it reaches the
            // setter.
            boolValue = BusinessObject.FromSerBool(theSerObj.SwitchOn);
            this.SwitchOn = boolValue;
        }

        /// <summary>
        /// Copies all data to serializer except keys.
        /// </summary>
        /// <param name="serObj">The serializer instance to copy to.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.NonLCDrivers.Elsd.Serializer.ElsdCommand_SwitchLampType theSerObj = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdCommand_SwitchLampType)serObj;
            // Written straight to the serializer with no conversion, unlike the reading direction.
            theSerObj.SwitchOn = this.SwitchOn;
        }

        #endregion CopyFrom
    }
}
