/*
 * Authorization contract: permission checks by action id, either as Privileges enum values or
 * plain ints, singly or in arrays, plus an instrument access check and a change event.
 */
namespace Agilent.ClientServices.Authorization
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Interoperability", "CA1402:AvoidOverloadsInComVisibleInterfaces", Justification = "Interface to be revised.")]
    public interface IAuthorizationService
    {
        /// <summary>
        /// Raised when permissions change, so any IsPermitted results a caller has kept may need to
        /// be asked again.
        /// </summary>
        event EventHandler<EventArgs> PermissionsChanged;

        bool IsPermitted(Agilent.ChemStation.AuthorizationService.Privileges actionId);

        bool IsPermitted(int actionId);

        /// <summary>
        /// Array overloads take many ids in one call and return a bool array instead of a single
        /// bool.
        /// </summary>
        bool[] IsPermitted(Agilent.ChemStation.AuthorizationService.Privileges[] actionIds);

        bool[] IsPermitted(int[] actionIds);

        /// <summary>
        /// Void form: it returns no verdict, unlike IsPermitted, so a caller that needs a yes or no
        /// should use IsPermitted.
        /// </summary>
        void CheckPermission(Agilent.ChemStation.AuthorizationService.Privileges actionId);

        void CheckPermission(int actionId);

        bool IsInstrumentAccessPermitted(int instrumentId);
    }
}
