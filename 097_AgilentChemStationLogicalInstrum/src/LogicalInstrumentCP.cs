/*
 * Exposes logical-instrument operations to the CP command processor as three commands that share
 * one parameter layout. Install registers them through a CmdHandler bound to the core's main CP
 * handle and subscribes OnCommand, and Remove undoes both. When any of the three commands runs,
 * OnCommand unpacks the eight parameters by position and hands them to DoOperation. DoOperation
 * turns either the whole instrument or a single module, located by FindModule, on or off. Any
 * exception on that path is reported back to CP as a command error rather than propagating to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.LogicalInstrument
{
    /// <summary>
    /// LogicalInstrument CP proxy
    /// </summary>
    public class LogicalInstrumentCP
    {
        /// <summary>
        /// Non-null only between Install and Remove; null means no commands are currently
        /// registered.
        /// </summary>
        private CmdHandler cmdHandler;

        public void Install()
        {
            // The handler takes the complete command list at construction, so the list is built
            // before the handler exists.
            CmdList cmdList = GetCommandList();

            cmdHandler = new CmdHandler(HpCore.getInstance().hCpMain, cmdList);
            cmdHandler.OnCommand += OnCommand;   // event to receive CP command, to perform when command invoked
            cmdHandler.Install();
        }

        public void Remove()
        {
            // This guard makes Remove do nothing when it is called twice or without a prior
            // Install.
            if (cmdHandler != null)
            {
                cmdHandler.OnCommand -= OnCommand;
                // Detaching the event, removing the commands and then clearing the field leaves
                // the object ready for a later Install.
                cmdHandler.Remove();
                cmdHandler = null;
            }
        }

        /// <summary>
        /// The parameter order defined here is the contract that OnCommand reads by index, so any
        /// change in position must be mirrored there.
        /// </summary>
        private static CmdList GetCommandList()
        {
            CmdList cmdList = new CmdList();

            // CP command "LIDoOperationStr$": Command returning value of type 'string'
            CmdParamList param_LIDoOperationStr = new CmdParamList();
            // Only OperationID has no default, so it is the one argument a CP caller must pass;
            // every other string falls back to an empty string and every number to NaN.
            param_LIDoOperationStr += new CmdStringParam("OperationID");
            param_LIDoOperationStr += new CmdStringParam("Receiver", string.Empty);
            param_LIDoOperationStr += new CmdStringParam("StringParam1", string.Empty);
            param_LIDoOperationStr += new CmdStringParam("StringParam2", string.Empty);
            param_LIDoOperationStr += new CmdStringParam("StringParam3", string.Empty);
            param_LIDoOperationStr += new CmdNumberParam("NumParam1", Double.NaN);
            param_LIDoOperationStr += new CmdNumberParam("NumParam2", Double.NaN);
            param_LIDoOperationStr += new CmdNumberParam("NumParam3", Double.NaN);
            // The same eight-parameter layout is registered three times: as a string-returning
            // function here, a number-returning function below, and a command with no result last.
            cmdList += new CmdStrFunction("LIDoOperationStr$", param_LIDoOperationStr, 0);

            // CP command "LIDoOperationNum": Command returning value of type 'double'
            CmdParamList param_LIDoOperationNum = new CmdParamList();
            param_LIDoOperationNum += new CmdStringParam("OperationID");
            param_LIDoOperationNum += new CmdStringParam("Receiver", string.Empty);
            param_LIDoOperationNum += new CmdStringParam("StringParam1", string.Empty);
            param_LIDoOperationNum += new CmdStringParam("StringParam2", string.Empty);
            param_LIDoOperationNum += new CmdStringParam("StringParam3", string.Empty);
            param_LIDoOperationNum += new CmdNumberParam("NumParam1", Double.NaN);
            param_LIDoOperationNum += new CmdNumberParam("NumParam2", Double.NaN);
            param_LIDoOperationNum += new CmdNumberParam("NumParam3", Double.NaN);
            cmdList += new CmdNumFunction("LIDoOperationNum", param_LIDoOperationNum, 0);

            // CP command "LIDoOperation": Command returning no value
            CmdParamList param_LIDoOperation = new CmdParamList();
            param_LIDoOperation += new CmdStringParam("OperationID");
            param_LIDoOperation += new CmdStringParam("Receiver", string.Empty);
            param_LIDoOperation += new CmdStringParam("StringParam1", string.Empty);
            param_LIDoOperation += new CmdStringParam("StringParam2", string.Empty);
            param_LIDoOperation += new CmdStringParam("StringParam3", string.Empty);
            param_LIDoOperation += new CmdNumberParam("NumParam1", Double.NaN);
            param_LIDoOperation += new CmdNumberParam("NumParam2", Double.NaN);
            param_LIDoOperation += new CmdNumberParam("NumParam3", Double.NaN);
            cmdList += new CmdCommand("LIDoOperation", param_LIDoOperation, 0);

            return cmdList;
        }

        // mapping of Command to implementation
        private object DoOperation(string operationId, string receiver, string stringParam1, string stringParam2,
                                   string stringParam3, double doubleParam1, double doubleParam2,
                                   double doubleParam3)
        {
            // No branch assigns this, so every successful operation returns null.
            object retVal = null;

            if (string.IsNullOrEmpty(operationId))
                throw new ArgumentException("LI Invalid OperationId");

            // Upper-casing makes the match ignore case, so "turn_on" and "Turn_On" both reach the
            // TURN_ON branch.
            switch (operationId.ToUpper())
            {
                case "TURN_ON":
                    // A null or empty receiver targets the whole logical instrument. Otherwise the
                    // receiver is a module id, so "pump1" resolves to a module whose ModuleId is
                    // "PUMP1".
                    if (string.IsNullOrEmpty(receiver))
                    {
                        LogicalInstrument.Instance.TurnOn();
                    }
                    else
                    {
                        IChemModule module = FindModule(receiver);

                        if (module == null)
                            throw new Exception("Module with Id='" + receiver + "' not found.");

                        // A module can only be switched if it offers this service; 'as' yields
                        // null instead of throwing when it does not.
                        IChemModuleControlActivityStateService service = module.GetService(
                            typeof (IChemModuleControlActivityStateService)) as IChemModuleControlActivityStateService;

                        if (service == null)
                            throw new NotSupportedException("Requested operation not supported by " + receiver);

                        service.TurnOn();
                    }
                    break;

                // Follows the same receiver rules as TURN_ON but calls TurnOff.
                case "TURN_OFF":
                    if (string.IsNullOrEmpty(receiver))
                    {
                        LogicalInstrument.Instance.TurnOff();
                    }
                    else
                    {
                        IChemModule module = FindModule(receiver);

                        if (module == null)
                            throw new Exception("Module with Id='" + receiver + "' not found.");

                        IChemModuleControlActivityStateService service = module.GetService(
                            typeof (IChemModuleControlActivityStateService)) as IChemModuleControlActivityStateService;

                        if (service == null)
                            throw new NotSupportedException("Requested operation not supported by '" + receiver + "'");

                        service.TurnOff();
                    }
                    break;

                default:
                    // An unknown id raises here, and OnCommand converts that exception into a CP
                    // error.
                    throw new ArgumentException("LI Unknown OperationId: " + operationId);
            }

            return retVal;
        }

        // Called from CommandHandler. An exception gets converted to an CP error code.
        private object OnCommand(CmdEventArgs evarg)
        {
            object retval = null;

            try
            {
                // Command names outside these three fall through without error and return null.
                switch (evarg.cmdName)
                {
                    case "LIDoOperationStr$":
                    case "LIDoOperation":
                    case "LIDoOperationNum":
                        {
                            // Indices 0 to 7 follow the order in GetCommandList. The casts assume
                            // string parameters arrive as string and number parameters as double.
                            string operationId = (string)evarg.cmdParamList[0].Value;
                            string receiver = (string)evarg.cmdParamList[1].Value;
                            string stringParam1 = (string)evarg.cmdParamList[2].Value;
                            string stringParam2 = (string)evarg.cmdParamList[3].Value;
                            string stringParam3 = (string)evarg.cmdParamList[4].Value;
                            double numParam1 = (double)evarg.cmdParamList[5].Value;
                            double numParam2 = (double)evarg.cmdParamList[6].Value;
                            double numParam3 = (double)evarg.cmdParamList[7].Value;

                            retval = DoOperation(operationId, receiver, stringParam1, stringParam2, stringParam3,
                                                 numParam1, numParam2, numParam3);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failure is reported with code -1 and the exception message, whether it
                // comes from an unknown id, a missing module or a missing service.
                CmdHandler.ThrowCmdError(evarg, -1, string.Format("Exception in CP Command {0}: {1}", evarg.cmdName, ex.Message));
            }

            return retval;
        }

        private IChemModule FindModule(string id)
        {
            // Null entries are skipped before comparing. The match ignores case under the
            // invariant culture and returns the first module found, or null when none matches,
            // which DoOperation then turns into an exception.
            return LogicalInstrument.Instance.Modules.Where(module => module != null).FirstOrDefault(
                module => string.Compare(module.ModuleId, id, true, CultureInfo.InvariantCulture) == 0);
        }
    }
}
