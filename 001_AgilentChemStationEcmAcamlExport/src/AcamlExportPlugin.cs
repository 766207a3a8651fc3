/*
 * Exposes the ACAML export functions as commands of the ChemStation command processor. Initialize
 * builds a parameter list for each command name and installs a handler that routes every call to
 * OnCommand. OnCommand reads the parameters by position, hands them to a fresh Export object or to
 * static helpers, and returns the result. After the dispatch, the error-log counts of the export
 * code and of the writer library are copied into three processor variables. Initialize must run
 * before any command arrives, because it sets the core instance and the handler that OnCommand
 * relies on; Install runs it.
 */
namespace Agilent.ChemStation.Ecm.AcamlExport
{
  using System;
  using Agilent.ChemStation.Util.PluginServices;
  using Agilent.ChemStation.Util.CpProxyLib;
  using Agilent.ChemStation.Util.DopFacade;
  using Agilent.ChemStation.hpcoreApi;
  using System.Globalization;

  [PluginAttribute("AcamlExport", "Acaml Export", 1, 0)]
  public class AcamlExportPlugin : ICommandPlugin
  {
    /// <summary>
    /// OnCommand sets this processor variable to the sum of the two counts it writes into the next
    /// two variables.
    /// </summary>
    private const string VariableAcamlErrorCount = "ECM_AcamlErrors";
    private const string VariableExportErrorCount = "ECM_AcamlExportErrors";
    private const string VariableWriterErrorCount = "ECM_AcamlWriterErrors";
    /// <summary>
    /// CreateFolderRegister appends its object to the register library under this name.
    /// </summary>
    public const string RegisterAcamlInjections = "_ACAML_FILES";
    public const string TableAcamlInjections = "AcamlInjections";
    /// <summary>
    /// Serves both as the table column that holds folder paths and as the name of the first
    /// parameter of the sequence-building commands, so renaming it changes both.
    /// </summary>
    public const string ColumnAcamlInjectionFolders = "Path";
    /// <summary>
    /// CreateFolderRegister adds data records with these names to the register object.
    /// </summary>
    public const string NdrSequenceName = "SeqName";
    public const string NdrSequenceDescription = "SeqDesc";
    public const string NdrOperator = "Operator";

    /// <summary>
    /// Initialize sets this from the core singleton. OnCommand and CreateFolderRegister use it
    /// without checks, so they need Initialize to have run.
    /// </summary>
    private HpCore m_hpcore;
    private CmdHandler m_cmdHandler;

    public AcamlExportPlugin()
    {
    }

    public void Remove()
    {
    }

    public void Install()
    {
      // All registration happens in Initialize.
      Initialize();
    }

    public void Initialize()
    {
        this.m_hpcore = HpCore.getInstance();
        // The order of parameters in each list fixes the index at which OnCommand reads them, so
        // adding or reordering one here needs a matching change in the dispatch switch.
        CmdList commands = new CmdList();
        CmdParamList parameters = new CmdParamList();
        parameters += new CmdStringParam("DestinationPathAndFilename");
        parameters += new CmdStringParam("LogPathAndFilename", "");
        parameters += new CmdNumberParam("RunType");
        parameters += new CmdNumberParam("InjectionType");
        parameters += new CmdNumberParam("SequenceLine");
        parameters += new CmdNumberParam("SampleType", 0.0);
        // Command names registered here must match the case labels in OnCommand exactly. A name
        // with no matching label falls through the switch and returns the empty-string default.
        commands += new CmdStrFunction("ECM_AcamlExport$", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam(ColumnAcamlInjectionFolders);
        parameters += new CmdStringParam("Filename");
        commands += new CmdNumFunction("ECM_AcamlBuildSequenceFile", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam(ColumnAcamlInjectionFolders);
        parameters += new CmdStringParam("Filename");
        parameters += new CmdStringParam("RegisterName");
        parameters += new CmdStringParam("TableName");
        parameters += new CmdStringParam("LogFileName", "");
        // These are registered as Path, Filename, RegisterName, TableName and LogFileName.
        // OnCommand reads the same five positions as three folders, a log path and a file name,
        // because only position counts.
        commands += new CmdNumFunction("AcamlBuildSequenceFromFiles", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam(ColumnAcamlInjectionFolders);
        parameters += new CmdStringParam("Filename");
        parameters += new CmdStringParam("RegisterName");
        parameters += new CmdNumberParam("ObjectNumber");
        parameters += new CmdStringParam("TableName");
        parameters += new CmdStringParam("Version");
        // OnCommand reads the first three positions as folders, converts ObjectNumber from double
        // to int, and passes the sixth string on as the version.
        commands += new CmdNumFunction("ECM_AcamlBuildSequenceFromInjections", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam(ColumnAcamlInjectionFolders);
        parameters += new CmdStringParam("Filename");
        parameters += new CmdStringParam("RegisterName");
        parameters += new CmdNumberParam("ObjectNumber");
        parameters += new CmdStringParam("TableName");
        commands += new CmdNumFunction("ECM_AcamlBuildMultiSequenceFile", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam("Folder1");
        parameters += new CmdStringParam("Folder2");
        parameters += new CmdStringParam("Folder3");
        // CreateFolderRegister stores these three paths as the rows of the injection table.
        commands += new CmdCommand("ECM_AcamlCreateFileRegister", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam("DestinationPath");
        commands += new CmdCommand("ECM_AcamlExportAcqMethod", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam("PathAndFilename");
        commands += new CmdStrFunction("ECM_GetInjectorType$", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam("AcamlFile");
        parameters += new CmdStringParam("OutputFile");
        commands += new CmdCommand("ECM_AddToIntermediateResult", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam("DataDir");
        commands += new CmdNumFunction("ECM_CheckLogfileCheckSum", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam("AcamlFile");
        parameters += new CmdStringParam("sequencename");
        parameters += new CmdStringParam("sequencedescription");
        commands += new CmdCommand("Acaml_SetSequenceContext", parameters, 0);

        parameters = new CmdParamList();
        parameters += new CmdStringParam("XmlSourceFile");
        parameters += new CmdStringParam("XslTransformationFile");
        parameters += new CmdStringParam("OutputFile");
        commands += new CmdNumFunction("Xml_Transform", parameters, 0);

        // The handler is bound to the main command processor handle, takes OnCommand as its
        // callback, and is then installed with the full command list.
        this.m_cmdHandler = new CmdHandler(
          this.m_hpcore.hCpMain, commands);
        this.m_cmdHandler.OnCommand =
          new OnCmdHandler(
            this.OnCommand);
        this.m_cmdHandler.Install();
    }

    [System.CLSCompliant(false)]
    public object OnCommand(CmdEventArgs eventArgument)
    {
        // This empty-string default is the result for commands that return nothing. The numeric
        // commands overwrite it with -1.0 before calling, and that value is left in result if the
        // call throws.
        object result = "";
        // A new Export object is created for every command, so Export instance state is not shared
        // between calls.
        Export export = new Export();
        try
        {
            switch (eventArgument.cmdName)
            {
                case "ECM_AcamlExport$":
                    {
                        // Strings are cast directly and numbers are read as double, at the
                        // positions where Initialize registered them.
                        string destinationPathAndFilename = (string)eventArgument.cmdParamList[0].Value;
                        string logPathAndFilename = (string)eventArgument.cmdParamList[1].Value;
                        double runType = (double)eventArgument.cmdParamList[2].Value;
                        double injectionType = (double)eventArgument.cmdParamList[3].Value;
                        double sequenceLine = (double)eventArgument.cmdParamList[4].Value;
                        double sampleType = (double)eventArgument.cmdParamList[5].Value;
                        result = export.DoExport(destinationPathAndFilename, logPathAndFilename, runType, injectionType, sequenceLine, sampleType);
                        break;
                    }

                case "ECM_AcamlBuildSequenceFile":
                    {
                        result = -1.0;
                        string logPathAndFilename = (string)eventArgument.cmdParamList[0].Value;
                        string acamlOutputFile = (string)eventArgument.cmdParamList[1].Value;
                        result = (double)export.BuildSequenceFile(logPathAndFilename, acamlOutputFile);
                        break;
                    }

                case "AcamlBuildSequenceFromFiles":
                    {
                        result = -1.0;
                        string folder1 = (string)eventArgument.cmdParamList[0].Value;
                        string folder2 = (string)eventArgument.cmdParamList[1].Value;
                        string folder3 = (string)eventArgument.cmdParamList[2].Value;
                        string logPathAndFilename = (string)eventArgument.cmdParamList[3].Value;
                        string filename = (string)eventArgument.cmdParamList[4].Value;
                        result = (double)export.BuildNonResultSetSequenceFile(folder1, folder2, folder3, logPathAndFilename, filename, this.m_hpcore);
                        break;
                    }

                case "ECM_AcamlCreateFileRegister":
                    {
                        string folder1 = (string)eventArgument.cmdParamList[0].Value;
                        string folder2 = (string)eventArgument.cmdParamList[1].Value;
                        string folder3 = (string)eventArgument.cmdParamList[2].Value;
                        this.CreateFolderRegister(folder1, folder2, folder3);
                        break;
                    }

                case "ECM_AcamlExportAcqMethod":
                    {
                        string destinationPath = (string)eventArgument.cmdParamList[0].Value;
                        Method.ExportAcquisitionMethodConfiguration(destinationPath);
                        break;
                    }

                case "ECM_AcamlBuildSequenceFromInjections":
                    {
                        result = -1.0;
                        string folder1 = (string)eventArgument.cmdParamList[0].Value;
                        string folder2 = (string)eventArgument.cmdParamList[1].Value;
                        string folder3 = (string)eventArgument.cmdParamList[2].Value;
                        // The number arrives as a double. Unboxing it and then casting to int
                        // truncates toward zero, so 2.9 becomes 2.
                        int objectNumber = (int)(double)eventArgument.cmdParamList[3].Value;
                        string tableName = (string)eventArgument.cmdParamList[4].Value;
                        string version = (string)eventArgument.cmdParamList[5].Value;
                        result = (double)export.BuildSequenceFromInjections(folder1, folder2, folder3, objectNumber, tableName, this.m_hpcore, version);
                        break;
                    }

                case "ECM_AcamlBuildMultiSequenceFile":
                    {
                        result = -1.0;
                        string folder1 = (string)eventArgument.cmdParamList[0].Value;
                        string folder2 = (string)eventArgument.cmdParamList[1].Value;
                        string folder3 = (string)eventArgument.cmdParamList[2].Value;
                        int objectNumber = (int)(double)eventArgument.cmdParamList[3].Value;
                        string tableName = (string)eventArgument.cmdParamList[4].Value;
                        result = (double)export.BuildMultipleSequencesFromInjections(folder1, folder2, folder3, objectNumber, tableName, this.m_hpcore);
                        break;
                    }

                case "ECM_GetInjectorType$":
                    {
                        string destinationPath = (string)eventArgument.cmdParamList[0].Value;
                        result = Export.GetInjectorType(destinationPath);
                        break;
                    }

                case "ECM_AddToIntermediateResult":
                    {
                        string acamlFile = (string)eventArgument.cmdParamList[0].Value;
                        string outputFile = (string)eventArgument.cmdParamList[1].Value;
                        Export.AddToIntermediateResult(acamlFile, outputFile);
                        break;
                    }

                case "Acaml_SetSequenceContext":
                    {
                        string acamlFile = (string)eventArgument.cmdParamList[0].Value;
                        string sequencename = (string)eventArgument.cmdParamList[1].Value;
                        string sequencedescription = (string)eventArgument.cmdParamList[2].Value;
                        Export.SetSequenceContext(acamlFile, sequencename, sequencedescription);
                        break;
                    }

                case "ECM_CheckLogfileCheckSum":
                    {
                        string logFileName = (string)eventArgument.cmdParamList[0].Value;
                        result = Convert.ToDouble(Agilent.AcamlWriter.AcamlGenericWriter.VerifyChecksum(logFileName));
                        break;
                    }

                case "Xml_Transform":
                    {
                        // Returns the XmlTransform status code as a double: 0 for success, and 1,
                        // 2 or 3 for invalid arguments, a missing file or a failed transform.
                        result = Convert.ToDouble(XmlTransformation.XmlTransform((string)eventArgument.cmdParamList[0].Value,
                                                                                 (string)eventArgument.cmdParamList[1].Value,
                                                                                 (string)eventArgument.cmdParamList[2].Value));
                        break;
                    }

            }
        }
        catch (System.Exception exception)
        {
            // Any exception is logged and reported back to the command processor as error 999
            // through HandleError.
            AcamlExportPlugin.HandleError(eventArgument, exception);
        }
        // Publishes the error counts. For example, 2 export logs and 3 writer logs set the three
        // variables to 2, 3 and 5.
        CpProxy proxy = new CpProxy(this.m_hpcore.hCpMain);
        proxy.SetVarNumber(VariableExportErrorCount, ErrorLogging.NumberOfLogs);
        proxy.SetVarNumber(VariableWriterErrorCount, Agilent.AcamlWriter.Logging.NumberOfLogs);
        proxy.SetVarNumber(VariableAcamlErrorCount, ErrorLogging.NumberOfLogs + Agilent.AcamlWriter.Logging.NumberOfLogs);
        return result;
    }

    /// <summary>
    /// Builds the injection-folder register. It holds one object with a fixed sequence name and
    /// description, an operator record, and a one-column table whose rows 1 to 3 hold the three
    /// folders. The register is then appended to the register library.
    /// </summary>
    private void CreateFolderRegister(string folder1, string folder2, string folder3)
    {
        RegLib lib = new RegLib(m_hpcore.hRegLibId);
        Reg reg = new Reg(AcamlExportPlugin.RegisterAcamlInjections);
        Obj obj = new Obj();
        obj.Append(new Ndr(NdrSequenceName, "ACAML composed sequence"));
        obj.Append(new Ndr(NdrSequenceDescription, "Sequence composed of arbitrary single injections"));
        obj.Append(new Ndr(AcamlExportPlugin.NdrOperator, string.Format(CultureInfo.InvariantCulture, "{0}\\{1} on {2}", Environment.UserDomainName, Environment.UserName, Environment.MachineName)));
        Tab tab1 = new Tab(TableAcamlInjections);
        tab1.AddColumn(ColumnAcamlInjectionFolders, "");
        // Three rows are added before assignment so that rows 1, 2 and 3 exist for the folder
        // values. Empty folder strings are stored as they are.
        tab1.AddRows(3);
        tab1[1, ColumnAcamlInjectionFolders] = folder1;
        tab1[2, ColumnAcamlInjectionFolders] = folder2;
        tab1[3, ColumnAcamlInjectionFolders] = folder3;
        obj.Append(tab1);
        reg.Append(obj);
        lib.Append(reg);
    }

    /// <summary>
    /// Logs the message text and the exception, then raises a command error with code 999. The
    /// error carries the same message, which names the failing command.
    /// </summary>
    private static void HandleError(CmdEventArgs eventArgument, System.Exception exception)
    {
        string message = "Error in " + eventArgument.cmdName + ": " + exception.Message;
        ErrorLogging.LogMessage(message);
        ErrorLogging.LogError(exception);
        CmdHandler.ThrowCmdError(eventArgument, 999, message);
    }
  }
}
