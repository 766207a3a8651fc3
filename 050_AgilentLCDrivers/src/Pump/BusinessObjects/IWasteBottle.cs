#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// There are no comments for BusinessObjects.IWasteBottle in the schema.
    /// </summary>
    public partial interface IWasteBottle : Agilent.DriverBase.DriverBaseBO.IDeviceSettingsPart
    {
        /// <summary>
        /// There are no comments for DownloadBottleFillingOn.
        /// </summary>
        bool DownloadBottleFillingOn
        {
            // Whether the filling values below are sent to the device.
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for BottleFilling in the schema.
        /// </summary>
        double BottleFilling
        {
            // BottleFilling is the current level and BottleMaxFilling the capacity, so it is
            // expected not to exceed the maximum.
            get;
            set;
        }

        /// <summary>
        /// There are no comments for BottleMaxFilling in the schema.
        /// </summary>
        double BottleMaxFilling
        {
            get;
            set;
        }

        /// <summary>
        /// FormatString of the BottleFilling attribute in display unit.
        /// </summary>
        string BottleFilling_FormatString
        {
            get;
        }

        /// <summary>
        /// InputMask of the BottleFilling attribute in display unit.
        /// </summary>
        string BottleFilling_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the BottleFilling attribute.
        /// </summary>
        string BottleFilling_Unit
        {
            get;
        }

        /// <summary>
        /// FormatString of the BottleMaxFilling attribute in display unit.
        /// </summary>
        string BottleMaxFilling_FormatString
        {
            get;
        }

        /// <summary>
        /// InputMask of the BottleMaxFilling attribute in display unit.
        /// </summary>
        string BottleMaxFilling_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the BottleMaxFilling attribute.
        /// </summary>
        string BottleMaxFilling_Unit
        {
            get;
        }
    }
}

#pragma warning restore 1591
