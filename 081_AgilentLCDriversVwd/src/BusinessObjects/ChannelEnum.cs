/*
 * Names eight channels, A through H, as an enum whose members take the default values 0 to 7 in
 * declaration order.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    #region Using Directives

    using Agilent.DriverBase.DriverBaseBO;    
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Vwd.BusinessObjects;
    using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;

    #endregion

    #region Enums

    /// <summary>
    /// Inserting or reordering members shifts these numeric values for any code that casts or
    /// stores them.
    /// </summary>
    public enum ChannelEnum { ChannelA, ChannelB, ChannelC, ChannelD, ChannelE, ChannelF, ChannelG, ChannelH };

    #endregion
}
