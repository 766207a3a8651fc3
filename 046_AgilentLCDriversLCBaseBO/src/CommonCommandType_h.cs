/*
 * Defines two parameterless commands, shutdown system and get system ready, on top of
 * CommandBaseType. Each one only passes the configuration to the base constructor and picks its
 * own serializer type; all other behaviour comes from the base class.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;


namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Stores the ShutdownSystem command
    /// </summary>
    public sealed class CommonCommand_ShutdownSystem : CommandBaseType
    {
        #region Constructors

        /// <summary>
        /// The configuration is handed straight to CommandBaseType; this class stores nothing
        /// itself.
        /// </summary>
        public CommonCommand_ShutdownSystem( LCConfigBaseType configuration )
            : base( configuration )
        {
        }

        #endregion

        #region Protected Methods

        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonCommand_ShutdownSystem();
        }
        #endregion
    }


    /// <summary>
    /// Stores the GetSystemReady command
    /// </summary>
    public sealed class CommonCommand_GetSystemReady : CommandBaseType
    {
        #region Constructors

        public CommonCommand_GetSystemReady( LCConfigBaseType configuration )
            : base( configuration )
        {
        }

        #endregion

        #region Protected Methods

        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonCommand_GetSystemReady();
        }
        #endregion
    }
}
