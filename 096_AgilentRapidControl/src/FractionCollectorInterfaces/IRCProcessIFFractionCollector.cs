using System;
using System.Runtime.InteropServices;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.RapidControl.FractionCollectorInterfaces
{
	/// <summary>
    /// IRC Process IF fraction collector. This interface is used by an IAF master driver 
    /// control driver to perform the client side validation. This interface is
    /// the child of the IRCProcessIFBase, which is the parent interface that has
    /// another child interface (IRCProcessIFSampler). The IRCProcessIFBase
    /// interface is created by the IAF master driver (i.e. PAL device or simdriver)
    /// and received by child driver control drivers (i.e. columns cooler or PAL FC device).
    /// This interface allows the driver to ket know if it is being used as a fraction
    /// collector for run time events of advancing the vials or reporting the vial values.
    /// </summary>
	/// <remarks>
	/// This interface will generally be implemented as an IF interface that defines
	/// behavior for fraction collectors and processes operating on the fraction
	/// collector itself.
	/// </remarks>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("77531FAE-5255-4c6b-83A9-C79EE56D416D")]
    public interface IRCProcessIFFractionCollector
    {
        /// <summary>
        /// Gets the default fraction collector vial position that can be used.
        /// </summary>
        /// <param name="vial">The default vial finding.</param>
        void GetDefaultVial(out string vial);

        /// <summary>
        /// This function is called to verify that a vial position is valid in the fraction collector.
        /// </summary>
        /// <param name="vial">The vial identifier to be validated.</param>
        /// <param name="error">Output parameter indicating the reason of vial position validation failure in case the vial position is not valid, otherwise the set value is NULL. Used for further error message construction on the user
        /// interface side.</param>
        /// <returns>Y If the vial position is valid. Otherwise N</returns>
        bool ValidateVial(string vial, out string error);
        
        /// <summary>
        /// Advance a vial from the current position given an increment. Auto-acquire calls this to get the next vials.
        /// Scenarios: 1, 65. NOTE: Scn 14 calls this to validate the end vial.
        /// </summary>
        /// <param name="currentVial">The current vial to which must be advanced.</param>
        /// <param name="incrementBy">The increment to be used.</param>
        /// <param name="nextVial">The next vial to be used.</param>
        /// <returns>Y if the vial can be advanced. Otherwise N.</returns>
        bool IncrementVial(string currentVial, int incrementBy, out string nextVial);

        /// <summary>
        /// Gets the short and complete description for the string "Vial" for the defined fraction collector.
        /// </summary>
        /// <param name="shortLabel">The short label indicating the string "Vial".</param>
        /// <param name="completeMessage">The compleate message indicating the description of the string Vial.</param>
        void GetValidVialDescription(out string shortLabel, out string completeMessage);

        /// <summary>
        /// Gets the valid vial positions in the specific vial system.
        /// </summary>
        /// <param name="vialPositions">A array of vial positions.</param>
        void GetValidVialPositions(out IRCVialPositionEntry[] vialPositions);
    }
}
