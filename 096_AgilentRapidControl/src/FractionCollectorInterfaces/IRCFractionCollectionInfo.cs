namespace Agilent.RapidControl.FractionCollectorInterfaces
{
    using System;

    /// <summary>
    /// The IRCFractionCollectionInfo interface is use by an IAF master driver 
    /// control driver to control fraction collection. This interface is created by
    /// the IAF master driver (i.e. PAL device or simdriver) and received by
    /// control drivers (i.e. columns cooler or PAL FC device).  It provides
    /// and indicator for the ITS row where fraction collection should begin
    /// collecting fractions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("944FF244-8773-460b-A8B9-6284980828BC")]
    public interface IRCFractionCollectionInfo
    {
        /// <summary>
        /// <p>The StartLocationSpecified property tells if the StartLocation
        /// property holds a value other than the default value.</p>
        /// <p>Do NOT use the IsStartLocationSpecified function in RC-DIENST. Instead, use
        /// this property in RC-DIENST to tell if the StartLocation property has a
        /// value set to it.</p>
        /// </summary>
        bool StartLocationSpecified { get; }

        /// <summary>
        /// The StartLocation property holds the vial location for where
        /// the fraction collection should start.
        /// </summary>
        string StartLocation { get; }
    }
}
