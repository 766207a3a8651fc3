/*
 * Bridges an IAuthenticationService to ChemStation CP code. CP variables for the operator name and
 * login state are refreshed at command registration, when CP becomes fully ready, and when the
 * service reports an authentication change once startup allows it. RegisterCommands installs a
 * CmdHandler whose ExecuteCommand forwards authenticate, unauthenticate, state and info requests
 * to the service. It also arranges a CP hook at startup that runs on each authentication change. A
 * BSP link on _OPERATOR$ rewrites that variable from the service whenever it changes, tying the
 * operator name to the authenticated user.
 */
using Agilent.ChemStation.Common;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Runtime.InteropServices;
using Agilent.ChemStation.Runtime.ServiceModel;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ClientServices.Authentication;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;

namespace Agilent.ChemStation.Services
{
    public class CPAuthenticationService : ICPVisible
    {
        private IServiceProvider services;
        private CmdHandler cmdHandler;
        /// <summary>
        /// Created on first use from the CP handle and then reused. The constructor already
        /// triggers this through SetOperatorLink, so ICpProxy must be resolvable when this class is
        /// constructed.
        /// </summary>
        private BspProxy bspProxy;
        /// <summary>
        /// The link currently watching _OPERATOR$; the change handler replaces it with a new
        /// instance each time it runs.
        /// </summary>
        private BspLink operatorLink;

        private static TraceSource traceSource = new TraceSource("InteropServices");

        #region CpHooks
        private static class CpHooks
        {
            /// <summary>
            /// Name of the CP hook declared with NewHook at startup and run with ExecHook after
            /// each authentication change.
            /// </summary>
            internal static readonly String AuthenticationChanged = "AuthentChanged";
        }
        #endregion

        #region CpFunctions
        private static class CPFunctions
        {
            internal static class Declared
            {
                /// <summary>
                /// The switch in ExecuteCommand compares against literal copies of these names, so
                /// both must change together.
                /// </summary>
                internal static readonly String Authenticate = "AuthenticationService_Authenticate";
                internal static readonly String AuthenticateByLoginId = "AuthenticationService_AuthenticateByLoginId";
                internal static readonly String Unauthenticate = "AuthenticationService_Unauthenticate";
                internal static readonly String GetAuthenticationInfo = "AuthenticationService_AuthenticationInfo$";
                internal static readonly String IsAuthenticated = "AuthenticationService_IsAuthenticated_get";
            }
        }
        #endregion

        #region CpVariables
        private static class CpVariables
        {
            internal static class Declared
            {
                internal static readonly String LoggedIn = "_ECM_LOGGEDIN";
                internal static readonly String LoggedOff = "_ECM_LOGGEDOFF";
                internal static readonly String AuthenticationService = "AuthenticationService";
            }

            internal static class Used
            {
                /// <summary>
                /// This variable is written here but not declared by this class; the BSP link below
                /// refers to the same variable with a CP: prefix.
                /// </summary>
                internal static readonly String Operator = "_OPERATOR$";
            }
        }
        #endregion

        #region BspLinks
        private static class BspLinks
        {
            internal static class Used
            {
                internal static readonly String Operator = "CP:_OPERATOR$";
            }
        }
        #endregion

        public CPAuthenticationService(IServiceProvider services)
        {
            this.services = services;
            SetOperatorLink();
            // Publishes the current state once CP is fully ready, even if earlier change
            // notifications were suppressed.
            HPCore.CpFullReadyEvent += delegate (object sender, CoreEventArgs evarg)
            {
                UpdateCPVariables();
            };
            // The authentication service is resolved at this point, so it must already be
            // registered with the provider.
            AuthenticationService.AuthenticationChanged += InnerService_AuthenticationChanged;
        }

        private static HpCore HPCore
        {
            // The single shared core instance whose lifecycle events this class subscribes to.
            get { return HpCore.getInstance(); }
        }


        private ICpProxy CP
        {
            get
            {
                return (ICpProxy)services.GetService(typeof(ICpProxy));
            }
        }

        private IAuthenticationService AuthenticationService
        {
            get
            {
                // Uses as, so a missing or differently typed service yields null instead of
                // throwing at the cast.
                return services.GetService(typeof(IAuthenticationService)) as IAuthenticationService;
            }
        }

        private BspProxy BspProxy
        {
            get
            {
                if (bspProxy == null)
                {
                    bspProxy = new BspProxy(CP.hCp);
                }
                return bspProxy;
            }
        }

        public object ExecuteCommand(CmdEventArgs evarg)
        {
            if (evarg == null)
            {
                throw new ArgumentNullException("evarg");
            }

            object retValue = null;

            try
            {
                switch (evarg.cmdName)
                {
                    case "AuthenticationService_Authenticate":
                        // Arguments are passed in registration order: hostUrl, tenantKey,
                        // userName, password, each cast to String.
                        AuthenticationService.Authenticate
                        (
                            (String)evarg.cmdParamList[0].Value,
                            (String)evarg.cmdParamList[1].Value,
                            (String)evarg.cmdParamList[2].Value,
							(String)evarg.cmdParamList[3].Value
                        );
                        break;
                    case "AuthenticationService_AuthenticateByLoginId":
                        // Passes hostUrl, tenantKey and loginId to the three-argument Authenticate
                        // overload, with no user name or password.
                        AuthenticationService.Authenticate
                        (
                            (String)evarg.cmdParamList[0].Value,
                            (String)evarg.cmdParamList[1].Value,
                            (String)evarg.cmdParamList[2].Value
                        );
                        break;
                    case "AuthenticationService_AuthenticationInfo$":
                        IAuthenticationInfo authInfo = AuthenticationService.AuthenticationInfo;
                        // Only the text after the last underscore names the property:
                        // "AuthenticationService_IAuthenticationInfo_UserDisplayName" yields
                        // UserDisplayName. An unknown name makes GetProperty return null, so the
                        // call throws and ends as command error 200.
                        String[] tokens = ((String)evarg.cmdParamList[0].Value).Split(new String[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                        String propertyName = tokens[tokens.Length - 1];
                        // The property is read by reflection on the runtime type and formatted
                        // with the invariant culture; a null value becomes an empty string.
                        retValue = Convert.ToString(authInfo.GetType().GetProperty(propertyName).GetValue(authInfo, null), CultureInfo.InvariantCulture);
                        break;
                    case "AuthenticationService_Unauthenticate":
                        AuthenticationService.Unauthenticate();
                        break;
                    case "AuthenticationService_IsAuthenticated_get":
                        // The boolean is returned as 1 or 0 because the command is registered as a
                        // numeric function.
                        retValue = Convert.ToDouble(AuthenticationService.IsAuthenticated);
                        break;
                }
            }
            catch (Exception ex)
            {
                traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
                // Every failure, including a missing parameter or a failed cast, is traced and
                // reported to CP as error 200 with the message.
                CmdHandler.ThrowCmdError(evarg, 200, ex.Message);
            }

            return retValue;
        }

        public void RegisterCommands(object sender, CoreEventArgs e)
        {
            if (sender == null)
            {
                throw new ArgumentNullException("sender");
            }

            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            // Pushes the operator name and login flags before the AuthenticationService variable
            // is set to 1.
            UpdateCPVariables();
            CP.SetVarNumber(CpVariables.Declared.AuthenticationService, Convert.ToDouble(true));

            // The hook is declared with NewHook only when startup fires, and only then is the
            // ExecHook handler attached. Authentication changes before startup therefore run no
            // hook. Afterwards, each change runs the hook in addition to the variable update wired
            // in the constructor.
            HPCore.StartupEvent += delegate (object sender1, CoreEventArgs evarg)
            {
                CP.Execute(String.Format(CultureInfo.InvariantCulture, "NewHook {0}", new Object[] { CpHooks.AuthenticationChanged }));
                AuthenticationService.AuthenticationChanged += delegate (object sender2, EventArgs e1)
                {
                    CP.Execute(String.Format(CultureInfo.InvariantCulture, "ExecHook {0}", new Object[] { CpHooks.AuthenticationChanged }));
                };
            };

            CmdList cmdList = new CmdList();
            CmdParamList paramList = new CmdParamList()
                {
                    new CmdStringParam("hostUrl"),
                    new CmdStringParam("tenantKey"),
                    new CmdStringParam("userName"), 
                    new CmdStringParam("password")
                };
            cmdList.Add(new CmdCommand(CPFunctions.Declared.Authenticate, paramList));
			paramList = new CmdParamList()
                {
                    new CmdStringParam("hostUrl"),
                    new CmdStringParam("tenantKey"),
                    new CmdStringParam("loginId")
                };
            cmdList.Add(new CmdCommand(CPFunctions.Declared.AuthenticateByLoginId, paramList));
            cmdList.Add(new CmdStrFunction(CPFunctions.Declared.GetAuthenticationInfo, new CmdParamList() { new CmdStringParam("_propertyName") }));
            // For each IAuthenticationInfo property, a CP string variable is created whose value
            // is its own name without the trailing dollar. For example,
            // "AuthenticationService_IAuthenticationInfo_UserDisplayName$" holds
            // "AuthenticationService_IAuthenticationInfo_UserDisplayName", ready to pass to
            // AuthenticationService_AuthenticationInfo$.
            Type type = typeof(IAuthenticationInfo);
            PropertyInfo[] props = type.GetProperties();
            foreach (var item in props)
            {
                String variable = String.Format(CultureInfo.InvariantCulture, "AuthenticationService_IAuthenticationInfo_{0}", item.Name);
                CP.SetVarString(variable + "$", variable);
            }
            cmdList.Add(new CmdCommand(CPFunctions.Declared.Unauthenticate, new CmdParamList()));
            cmdList.Add(new CmdNumFunction(CPFunctions.Declared.IsAuthenticated, new CmdParamList()));

            // ExecuteCommand becomes the callback for every command listed above.
            cmdHandler = new CmdHandler(CP.hCp, cmdList);
            cmdHandler.OnCommand = ExecuteCommand;
            cmdHandler.Install();
        }

        private void UpdateCPVariables()
        {
            // LoggedIn and LoggedOff are complementary: when authenticated they are 1 and 0,
            // otherwise 0 and 1.
            CP.SetVarString(CpVariables.Used.Operator, AuthenticationService.AuthenticationInfo.UserDisplayName);
            CP.SetVarNumber(CpVariables.Declared.LoggedIn, Convert.ToDouble(AuthenticationService.IsAuthenticated));
            CP.SetVarNumber(CpVariables.Declared.LoggedOff, Convert.ToDouble(!AuthenticationService.IsAuthenticated));
        }

        private void InnerService_AuthenticationChanged(object sender, EventArgs ea)
        {
            if (CSApplication.StartupState >= ApplicationState.CpAvailable)
            {
                // Suppress updates before/during startup.
                // The facade may by invoked by CP code since CP is the first loaded component.
                // The real service will be instantiated before CP code is actually called.
                // In this case the update would fail (since _OPERATOR$ is not yet declared).
                // Note that the individual variable can not be set before the real service
                // is instantiated. Therefore, the only option to suppress the update seems to
                // check the app state here. Note that the _OPERATOR$ update is also suppressed
                // and updated by the logic that installs the BspLink (see SetOperatorLink below).
                UpdateCPVariables();
            }
        }

        private void SetOperatorLink()
        {
            // A new link is created on every call because the change handler removes the previous
            // one before writing.
            operatorLink = new BspLink(BspLinks.Used.Operator);
            operatorLink.MySubjectChanged += Link_OperatorChanged;
            BspProxy.AddLink(operatorLink);
        }

        private void Link_OperatorChanged(object sender, BspEventArgs e)
        {
            // The link is removed first, so the write below to the watched variable is not seen by
            // this link. The finally block adds a new link even if the write fails. As a result,
            // any other write to _OPERATOR$ is replaced by the authenticated user's display name.
            BspProxy.RemoveLink(operatorLink);
            try
            {
                CP.SetVarString(CpVariables.Used.Operator, AuthenticationService.AuthenticationInfo.UserDisplayName);
            }
            finally
            {
                SetOperatorLink();
            }
        }
    }
}
