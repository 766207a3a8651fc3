/*
 * Grants or denies privileges for the signed-in user by caching which privilege numbers the
 * shared-services root project group grants, and answers checks from that cache. At construction
 * every Privileges enum member is mapped to a permission key string, and then the cache is filled.
 * The cache is refilled whenever authentication changes, and each refill is traced and raises
 * PermissionsChanged. While no user is authenticated, every privilege and instrument check
 * succeeds. Instrument access is not cached but is asked of the connection on each call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using Agilent.ChemStation.AuthorizationService;
using Agilent.ClientServices.Authentication;
using Agilent.ClientServices.Authorization;
using Agilent.ClientServices.Diagnostics;
using Agilent.ClientServices.Olss.Properties;
using Agilent.Diagnostics;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.SharedServices.Security;
using Privileges = Agilent.ChemStation.AuthorizationService.Privileges;

namespace Agilent.ClientServices.Olss
{
    public class OlssAuthorizationService : IAuthorizationService
    {
        private static readonly TraceSource traceSource = new TraceSource("Agilent.Openlab");
        private readonly IOlssApi olss;
        private readonly IAuthenticationService authenticationService;
        /// <summary>
        /// Maps each Privileges value to its permission key; filled once by BuildPermissionMap and
        /// read by the join in RetrieveUserPrivileges.
        /// </summary>
        private readonly Dictionary<int, string> permissionMap = new Dictionary<int, string>();
        /// <summary>
        /// Privilege numbers granted to the current user; empty while unauthenticated and rebuilt
        /// on every authentication change.
        /// </summary>
        private readonly List<int> cachedPermissions = new List<int>();

        public OlssAuthorizationService(IOlssApi olss, IAuthenticationService authenticationService)
        {
            if (olss == null)
            {
                throw new ArgumentNullException("olss");
            }

            if (authenticationService == null)
            {
                throw new ArgumentNullException("authenticationService");
            }

            this.olss = olss;
            this.authenticationService = authenticationService;

            // The map must exist before UpdatePrivileges, because the join in
            // RetrieveUserPrivileges reads it. The PermissionsChanged raised here reaches no
            // handler, since nothing can have subscribed yet.
            BuildPermissionMap();
            UpdatePrivileges();

            authenticationService.AuthenticationChanged += (sender, args) => UpdatePrivileges();

            SystemStateManager.SystemState += (source, eventArgs) => LogSystemState(eventArgs.TraceSource);
        }

        /// <summary>
        /// Throws AuthorizationException only when IsPermitted(int) is false, so it never throws
        /// while no user is authenticated.
        /// </summary>
        public void CheckPermission(int actionId)
        {
            if (!IsPermitted(actionId))
            {
                throw new AuthorizationException();
            }
        }

        public void CheckPermission(Privileges actionId)
        {
            var actionInt = (int) actionId;
            CheckPermission(actionInt);
        }

        /// <summary>
        /// Returns one result per input, in the same order; an empty array gives an empty result.
        /// </summary>
        public bool[] IsPermitted(int[] actionIds)
        {
            if (actionIds == null)
            {
                throw new ArgumentNullException("actionIds");
            }

            var results = new bool[actionIds.Length];
            for (var index = 0; index < actionIds.Length; index++)
            {
                results[index] = IsPermitted(actionIds[index]);
            }
            return results;
        }

        public bool[] IsPermitted(Privileges[] actionIds)
        {
            if (actionIds == null)
            {
                throw new ArgumentNullException("actionIds");
            }

            return IsPermitted(actionIds.Select(actionId => (int)actionId).ToArray());
        }

        public bool IsPermitted(int actionId)
        {
            // Unauthenticated callers are always allowed. Otherwise the number must be in the
            // cache, which is found by a linear search of the list.
            var isPermitted = cachedPermissions.Contains(actionId)
                              || !authenticationService.IsAuthenticated;
            return isPermitted;
        }

        public bool IsPermitted(Privileges actionId)
        {
            var actionInt = (int) actionId;
            var result = IsPermitted(actionInt);
            traceSource.TraceInformation("AuthorizationService.IsPermitted for {0}={1}",
                                         Enum.GetName(typeof (Privileges), actionId),
                                         result.ToString());
            return result;
        }

        /// <summary>
        /// Returns true with no user signed in. It returns false when the connection knows no
        /// current instrument for the id, which is formatted with invariant culture so 12 becomes
        /// "12". Otherwise it returns whether the user holds the "Instrument_Run" permission on
        /// that instrument.
        /// </summary>
        public bool IsInstrumentAccessPermitted(int instrumentId)
        {
            if (!authenticationService.IsAuthenticated)
            {
                return true;
            }

            var entity = olss.Connection.Controllers.GetCurrentInstrument(instrumentId.ToString(CultureInfo.InvariantCulture));

            if (entity == null)
            {
                return false;
            }
            try
            {
                var canRunInstrumentPermission =
                    olss.Connection.Security.GetAllPermissions().First(p => p.Key == "Instrument_Run");

                return entity.DoesUserHavePermissions(new[] {canRunInstrumentPermission});
            }
            catch (ArgumentNullException)
            {
                return false;
            }
        }

        public event EventHandler<EventArgs> PermissionsChanged;

        private void LogSystemState(TraceSource theTraceSource)
        {
            theTraceSource.TraceData(TraceEventType.Verbose, 0, new MessageTraceRecord(DiagnosticsResources.SystemStatePermissionsInfo), new PermissionsInfoTraceRecord(cachedPermissions));
        }

        /// <summary>
        /// Builds each key by putting an underscore before every character after the first that
        /// equals its own upper-case form, upper-casing the result and prefixing "cs_CS:". A member
        /// named RunMethod gives "cs_CS:RUN_METHOD". Digits count as upper case too, so Step2 gives
        /// "cs_CS:STEP_2". Add throws if two members share a number.
        /// </summary>
        private void BuildPermissionMap()
        {
            foreach (var privilege in Enum.GetValues(typeof(Privileges)))
            {
                var privilegeName = Enum.GetName(typeof(Privileges), privilege);
                var nameBuilder = new StringBuilder();
                for (var i = 0; i < privilegeName.Length; i++)
                {
                    var substring = privilegeName.Substring(i, 1);
                    if (substring.Equals(substring.ToUpperInvariant()) && i > 0)
                    {
                        nameBuilder.Append("_");
                    }
                    nameBuilder.Append(privilegeName[i]);
                }

                var olssPermission = string.Format(CultureInfo.InvariantCulture, "cs_CS:{0}", nameBuilder.ToString().ToUpperInvariant());
                permissionMap.Add((int)privilege, olssPermission);
            }
        }

        private void OnPermissionsChanged(EventArgs eventArgs)
        {
            if (PermissionsChanged != null)
            {
                PermissionsChanged(this, eventArgs);
            }
        }

        /// <summary>
        /// Refreshes or clears the cache first, then traces it and notifies subscribers, so
        /// handlers always see the new cache.
        /// </summary>
        private void UpdatePrivileges()
        {
            if (authenticationService.IsAuthenticated)
            {
                RetrieveUserPrivileges();
            }
            else
            {
                cachedPermissions.Clear();
            }
            LogSystemState(traceSource);
            OnPermissionsChanged(new EventArgs());
        }

        private void RetrieveUserPrivileges()
        {
            using (Tracer.Enter(traceSource, LoggingActivities.RetrievePrivileges))
            {
                // Cleared first so that privileges withdrawn since the last refill do not linger.
                cachedPermissions.Clear();
                var entity = GetEntity();
                // Keeps the privilege numbers whose key matches a key in the root group's
                // effective permissions; effective permissions with no matching privilege are
                // ignored.
                var intendedPermissions = from map in permissionMap
                                          join effectivePermissions in entity.EffectivePermissions
                                          on map.Value equals effectivePermissions.Key
                                          select map.Key;
                cachedPermissions.AddRange(intendedPermissions);
            }
        }

        /// <summary>
        /// Permissions are read from the root project group, so the cache does not depend on any
        /// particular project.
        /// </summary>
        private RootProjectGroup GetEntity()
        {
            return olss.Connection.Projects.ReadRoot();
        }
    }
}
