/*
 * Exposes the authentication facade to ChemStation CP code. RegisterCommands publishes state
 * variables and installs a CmdHandler for five commands. ExecuteCommand then maps each incoming
 * command name to a call on the IAuthenticationFacade. The CP proxy and the facade are fetched
 * from the service provider at each use, so the provider must supply them whenever a command runs.
 * Failures inside a command are traced and reported as a CP command error.
 */
using Agilent.ChemStation.Common;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Runtime.InteropServices;
using Agilent.ChemStation.Runtime.ServiceModel;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.CpProxyLib;
using System;
using System.Diagnostics;
using System.Globalization;

namespace Agilent.ChemStation.Services
{
    public class CPAuthenticationFacade : ICPVisible
    {
        /// <summary>
        /// Kept in a field so the installed handler stays referenced for the life of this object.
        /// </summary>
        private CmdHandler cmdHandler;
        private IServiceProvider services;
        /// <summary>
        /// Shared by all instances; errors from every command are written to the "InteropServices"
        /// trace source.
        /// </summary>
        private static TraceSource traceSource = new TraceSource("InteropServices");

        #region CmdFunctions
        private static class CpFunctions
        {
            internal static class Declared
            {
                /// <summary>
                /// These names must match the string literals in the ExecuteCommand switch, because
                /// registration uses the constants while dispatch compares the literals.
                /// </summary>
                internal static readonly String Login = "ECM_Login";
                internal static readonly String ChangeUser = "ECM_ChangeUser";
                internal static readonly String Logout = "ECM_Logout";
                internal static readonly String LockSession = "ECM_LockSession";
                internal static readonly String WhoAmI = "WhoAmI$";
            }
        }

        #endregion

        #region CpVariables
        private static class CpVariables
        {
            internal static class Declared
            {
                internal static readonly String Mandatory = "_ECM_MANDATORY";
                internal static readonly String NotMandatory = "_ECM_NOTMANDATORY";
                internal static readonly String AuthenticationFacade = "AuthenticationFacade";
            }
        }
        #endregion
        
        public CPAuthenticationFacade(IServiceProvider services)
        {
            if(services == null )
            {
                throw new ArgumentNullException("services");
            }

            this.services = services;
        }

        public object ExecuteCommand(CmdEventArgs evarg)
        {
            if (evarg == null)
            {
                throw new ArgumentNullException("evarg");
            }

            // A command name not handled by the switch, or a command with no result such as
            // ECM_Logout, leaves this null.
            object returnVal = null;

            try
            {
                switch (evarg.cmdName)
                {
                    case "ECM_Login":
                        // The facade result is converted to a double because the command is
                        // registered as a numeric function.
                        returnVal = Convert.ToDouble(this.AuthenticationFacade.Login());
                        break;
                    case "ECM_ChangeUser":
						returnVal = Convert.ToDouble(this.AuthenticationFacade.ChangeUser());
                        break;
                    case "ECM_Logout":
                        // The single parameter is converted to a boolean with invariant number
                        // formatting: a numeric 0 gives false and any other number gives true.
                        this.AuthenticationFacade.Logout(Convert.ToBoolean(evarg.cmdParamList[0].Value, CultureInfo.InvariantCulture.NumberFormat));
                        break;
                    case "ECM_LockSession":
                        this.AuthenticationFacade.LockSession(Convert.ToBoolean(evarg.cmdParamList[0].Value, CultureInfo.InvariantCulture.NumberFormat));
                        break;
                    case "WhoAmI$":
                        returnVal = this.AuthenticationFacade.WhoAmI();						
                        break;
                }
            }
            catch (Exception ex)
            {
                traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
                // Any exception, such as an empty parameter list or a service the provider cannot
                // supply, is logged and reported to CP as error 200 with the exception message.
                CmdHandler.ThrowCmdError(evarg, 200, ex.Message);
            }

            return returnVal;
        }

        public void RegisterCommands(object sender, CoreEventArgs e)
        {            
            UpdateMandatoryVariables();

            CP.SetVarNumber(CpVariables.Declared.AuthenticationFacade, Convert.ToDouble(true));

            CmdList cmdList;
            CmdList cmList = new CmdList();
            cmList.Add(new CmdNumFunction(CpFunctions.Declared.Login, new CmdParamList()));
            cmList.Add(new CmdNumFunction(CpFunctions.Declared.ChangeUser, new CmdParamList()));
            // LockSession and Logout each take one numeric parameter, which ExecuteCommand reads
            // as a boolean; WhoAmI$ is registered as a string function, the others as numeric.
            cmList.Add(new CmdNumFunction(CpFunctions.Declared.LockSession, new CmdParamList() { new CmdNumberParam("Privately", 1) }));
            cmList.Add(new CmdCommand(CpFunctions.Declared.Logout, new CmdParamList() { new CmdNumberParam("bAsk", 1) }));
            cmList.Add(new CmdStrFunction(CpFunctions.Declared.WhoAmI, new CmdParamList()));
            cmdList = cmList;
            // The handler is bound to the CP handle, and every command in the list is routed back
            // to ExecuteCommand.
            this.cmdHandler = new CmdHandler(this.CP.hCp, cmdList);
            this.cmdHandler.OnCommand = this.ExecuteCommand;
            this.cmdHandler.Install();
        }

        private ICpProxy CP
        {
            get
            {
                // Resolved on every access, not cached, and cast directly, so a service of the
                // wrong type throws InvalidCastException.
                return (ICpProxy)services.GetService(typeof(ICpProxy));
            }
        }

        private IAuthenticationFacade AuthenticationFacade
        {
            get
            {
                return (IAuthenticationFacade)services.GetService(typeof(IAuthenticationFacade));
            }
        }

        /// <summary>
        /// Writes complementary flags from MustAuthenticate: true gives _ECM_MANDATORY 1 and
        /// _ECM_NOTMANDATORY 0. It runs only from RegisterCommands, so later changes to
        /// MustAuthenticate are not reflected.
        /// </summary>
        private void UpdateMandatoryVariables()
        {
			CP.SetVarNumber(CpVariables.Declared.Mandatory, Convert.ToDouble(this.AuthenticationFacade.MustAuthenticate));
			CP.SetVarNumber(CpVariables.Declared.NotMandatory, Convert.ToDouble(!this.AuthenticationFacade.MustAuthenticate));
        }
    }
}
