namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using System;

    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Aborts a running FlexCube autoclean command. Not available in the CommandList.
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_Flexcube_AutocleanStop"]/*'/>
    public sealed partial class SamplerCommand_FlexcubeAutocleanStopType : CommandBaseType
    {
        /// <summary>
        /// Aborts a running FlexCube autoclean command. Not available in the CommandList.
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        
        public SamplerCommand_FlexcubeAutocleanStopType(SamplerConfig configuration)
            : base(configuration)
        {
            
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
            // The stop command has no parameters, so only its serializer type has to be supplied.
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanStopType();
        }
    }
}
