namespace Agilent.LCDrivers.Sampler.BusinessObjects 
{
    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.DriverBaseBO;
    

    /// <summary>
    /// Executes a software reset for the Sampler module. (StaticSolidCube, SDraft Sampler DS 2 and TayloredSimpleSolid2Cube only)
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_ResetType"]/*'/>
    public sealed partial class SamplerCommand_ResetType: DriverBase.DriverBaseBO.CommandBaseType
    {
        /// <summary>
        /// Executes a software reset for the Sampler module. (StaticSolidCube, SDraft Sampler DS 2 and TayloredSimpleSolid2Cube only)
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        
        public SamplerCommand_ResetType(SamplerConfig configuration)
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
            // Reset carries no parameters. Its serialized form comes entirely from the base class
            // copy steps.
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ResetType();
        }
    }
}
