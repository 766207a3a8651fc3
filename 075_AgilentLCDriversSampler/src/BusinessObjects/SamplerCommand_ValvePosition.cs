namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.DriverBaseBO;

    /// <summary>
    /// This Command is used to move the sampler's valve to either the bypass or the mainpass position. 
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_ValvePosition"]/*'/>
    public sealed partial class SamplerCommand_ValvePosition : DriverBase.DriverBaseBO.CommandBaseType, ICommandSetValvePosition
    {
        /// <summary>
        /// This Command is used to move the sampler's valve to either the bypass or the mainpass position. 
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        
        public SamplerCommand_ValvePosition(SamplerConfig configuration)
            : base(configuration)
        {
            // The valve starts in Bypass, so a command built and sent without setting
            // ValvePosition moves the valve to the bypass position rather than to mainpass.
            valvePositionField = Agilent.LCDrivers.Sampler.BusinessObjects.SetValvePositionType.Bypass;
        }

        /// <summary>
        /// Maps the serializer enum onto the business enum. Only Bypass is matched by name; any
        /// other serializer value, including one added later, falls through to Mainpass.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.BusinessObjects.SetValvePositionType MapValvePosition(Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType src)
        {
            switch(src)
            {
                case Serializer.SetValvePositionType.Bypass: return SetValvePositionType.Bypass;
                default: return SetValvePositionType.Mainpass;
            }
        }

        /// <summary>
        /// The reverse mapping follows the same rule, so only Bypass round-trips by name and every
        /// other business value is written out as Mainpass.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType MapValvePosition(Agilent.LCDrivers.Sampler.BusinessObjects.SetValvePositionType src)
        {
            switch (src)
            {
                case SetValvePositionType.Bypass: return Serializer.SetValvePositionType.Bypass;
                default: return Serializer.SetValvePositionType.Mainpass;
            }
        }

        private Agilent.LCDrivers.Sampler.BusinessObjects.SetValvePositionType valvePositionField;


        /// <summary>
        /// Mandatory parameter. Can be Bypass (valve to bypass position, implemented as an easy to clean waste line from the needle to the waste) or Mainpass (valve connects needle with the sampler's injection and purge ports).
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_ValvePosition"]/property[@name="ValvePosition"]/remarks/*'/>

        public SetValvePositionType ValvePosition
        {
            get { return valvePositionField; }
            set
            {
                // The event is raised only on a real change, so assigning the value the property
                // already holds stays silent.
                if (valvePositionField != value)
                {
                    valvePositionField = value;
                    OnPropertyChanged("ValvePosition");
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
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition();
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

            // The "as" cast yields null for a source of another type, and reading from it then
            // throws a NullReferenceException rather than an InvalidCastException.
            ValvePosition = (src as Agilent.LCDrivers.Sampler.BusinessObjects.SamplerCommand_ValvePosition).ValvePosition;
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

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition;

            // The serializer value always goes through MapValvePosition, so the business object
            // never holds a serializer enum value directly.
            ValvePosition = MapValvePosition(serializer.ValvePosition);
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

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition;

            // The value is converted back through the second overload, keeping XML output limited
            // to Bypass and Mainpass.
            serializer.ValvePosition = MapValvePosition(ValvePosition);
        }
    }
}
