/*
 * Names three acquisition modes with implicit values 0 to 2, so Off is this enum's default.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    #endregion Using Directives

    /// <summary>
    /// FldAcquisitionModeEnum
    /// </summary>
    public enum FldAcquisitionModeEnum
    {
        Off,
        MultiExcitation,
        MultiEmission
    }
}
