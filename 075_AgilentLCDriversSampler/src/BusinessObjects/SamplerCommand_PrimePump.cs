namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.DriverBaseBO;

    /// <summary>
    /// Specifies Sampler prime function 
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_PrimePump"]/*'/>
    public sealed partial class SamplerCommand_PrimePump : DriverBase.DriverBaseBO.CommandBaseType, ICommandPrimePump
    {
        /// <summary>
        /// Specifies Sampler prime function 
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        
        public SamplerCommand_PrimePump(SamplerConfig configuration)
            : base(configuration)
        {
            // FlushDuration starts at 0, the bottom of the documented 0-256 range. The setter
            // itself does not enforce that range.
            flushDurationField = 0;

        }

        private int flushDurationField;


        /// <summary>
        /// number of pump stroke <para>Allowed range is 0-256 (default 0)</para>
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_PrimePump"]/property[@name="FlushDuration"]/remarks/*'/>

        public int FlushDuration
        {
            get { return flushDurationField; }
            set
            {
                // The event fires only when the stroke count actually changes, so copying in an
                // equal value raises nothing.
                if (flushDurationField != value)
                {
                    flushDurationField = value;
                    OnPropertyChanged("FlushDuration");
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
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump();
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

            // A source of another type makes the "as" cast return null, and reading FlushDuration
            // from it throws a NullReferenceException.
            FlushDuration = (src as Agilent.LCDrivers.Sampler.BusinessObjects.SamplerCommand_PrimePump).FlushDuration;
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

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump;

            // The value is taken as it stands, with no range check, so an out-of-range stroke
            // count read from XML reaches the property unchanged.
            FlushDuration = serializer.FlushDuration;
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

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump;

            // The value is written to the serializer unchecked. Range problems are left to the
            // validation described in the method remarks.
            serializer.FlushDuration = FlushDuration;
        }
    }
}
