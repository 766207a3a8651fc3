namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Times are passed as doubles for runtime and posttime, both actual and method values, per
    /// device number.
    /// </summary>
    public delegate void RuntimeEventHandler(double dRuntime, double dMethodRuntime, double dPosttime, double dMethodPosttime, int deviceNumber);
    public enum ValveLayoutEnum
    {
        Item6Ports2Pos = 0,
        Item10Ports2Pos = 1,
        Item10Ports4Pos = 2,
        Item9Ports8Pos = 3,
        Item13Ports12Pos = 4,
        Item14Ports6Pos = 5,
        Item8Ports2Pos = 6,
        /// <summary>
        /// Fallback layout used when no known port and position combination applies.
        /// </summary>
        ItemGenericValve = 7,//Generic question mark icon
        // The layouts the LC plug-in base and the shared controls name.
        C_2_L_8, C_2_L_12, C_4_S_USER, C_4_S_WASTE, C_2_S_USER, C_6_S_USER, C_3_W_USER, C_2_L_4, LeftValve, RightFlow,
    }
}
