namespace Agilent.LCDrivers.Sampler.BusinessObjects 
{
    using System;

    using Agilent.DriverBase.DriverBaseBO;
    

    /// <summary>
    /// Command to move the Hip needle to the wash position 
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_HipWashNeedle"]/*'/>
    public sealed partial class SamplerCommand_HipWashNeedle: DriverBase.DriverBaseBO.CommandBaseType

    {
        /// <summary>
        /// Command to move the Hip needle to the wash position 
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        

        public SamplerCommand_HipWashNeedle(SamplerConfig configuration)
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
            // This command carries no parameters of its own, so it only has to supply its
            // serializer type. Everything it writes comes from the base class.
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipWashNeedle();
        }




    }
}
