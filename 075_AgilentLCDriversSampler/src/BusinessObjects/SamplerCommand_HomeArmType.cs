namespace Agilent.LCDrivers.Sampler.BusinessObjects 
{
    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.DriverBaseBO;
    

    /// <summary>
    /// Executes the remote homing command for the arm(s). 
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_HomeArmType"]/*'/>
    public sealed partial class SamplerCommand_HomeArmType: DriverBase.DriverBaseBO.CommandBaseType
    {
        /// <summary>
        /// Executes the remote homing command for the arm(s). 
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        
        public SamplerCommand_HomeArmType(SamplerConfig configuration)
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
            // This command has no parameters, so the serializer object carries only what the base
            // class writes.
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HomeArmType();
        }
    }
}
