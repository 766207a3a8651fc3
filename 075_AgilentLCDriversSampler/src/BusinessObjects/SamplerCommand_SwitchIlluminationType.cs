namespace Agilent.LCDrivers.Sampler.BusinessObjects 
{
    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.DriverBaseBO;
    

    /// <summary>
    /// Switches Led lighting in sampler. 
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_SwitchIlluminationType"]/*'/>
    public sealed partial class SamplerCommand_SwitchIlluminationType: DriverBase.DriverBaseBO.CommandBaseType, ICommandSwitchIllumination
    {
        /// <summary>
        /// Switches Led lighting in sampler. 
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        
        public SamplerCommand_SwitchIlluminationType(SamplerConfig configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// The field starts false, so an unset command switches the illumination off.
        /// </summary>
        private bool switchOnField;

        
        /// <summary>
        /// Switches Led lighting in sampler. 
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_SwitchIlluminationType"]/property[@name="LedIllumSwitchOn"]/remarks/*'/>

        public bool SwitchOn
        {
            get { return switchOnField; }
            set 
            {
                // The event is raised only when the flag really changes.
                if (switchOnField != value)
                {
                    switchOnField = value;
                    OnPropertyChanged("SwitchOn");
                }
            }
        }


        /// <summary>
        /// Creates the xml serializer object for the class.
        /// </summary>
        /// <returns>The created xml serializer object.</returns>
        /// <remarks>
        /// <para>Possible exceptions:</para>
        /// </remarks>

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType();
        }

        /// <summary>
        /// Copies all members of the specified business object in this business object.
        /// </summary>
        /// <param name="src">The business object to copy the values from.</param>
        /// <remarks>
        /// <para>Possible exceptions: if src is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if src has a type different from the class's type.</para>
        /// </remarks>

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // A source of another type makes the "as" cast return null, and reading SwitchOn from
            // it then throws a NullReferenceException.
            SwitchOn = (src as Agilent.LCDrivers.Sampler.BusinessObjects.SamplerCommand_SwitchIlluminationType).SwitchOn;
        }

        /// <summary>
        /// Copies all members of the specified serialized object into this business object.
        /// </summary>
        /// <param name="serObj">The serialized object to copy the values from.</param>
        /// <remarks>
        /// <para>Possible exceptions: if serObj is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if serObj has a type different from the className_Ser type.</para>
        /// </remarks>

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType;

            // The boolean is copied directly from the XML object with no conversion.
            SwitchOn = serializer.SwitchOn;
        }

        /// <summary>
        /// Copies all members of this business object into the specified serialized object.
        /// </summary>
        /// <param name="serObj">The serialized object to copy the values to.</param>
        /// <remarks>
        /// <para>Possible exceptions: if serObj is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if serObj has a type different from the className_Ser type.
        /// A ConstraintException is thrown if the business object contains an invalid value. You can use the Validate method 
        /// to check the business object before serialization.</para>
        /// </remarks>

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType;

            // The flag is always written to the serializer, including the default false.
            serializer.SwitchOn = SwitchOn;
        }
    }
}
