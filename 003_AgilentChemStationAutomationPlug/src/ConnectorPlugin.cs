/*
 * Connects the core's command processor to the automation engine. Install registers each command
 * with its typed parameters. OnCommand dispatches on the command name, reads the parameters by
 * position through Text, On and Number, and passes them to the ConnectorHost, which is created on
 * first use. Procedures return an empty string, AEEditSeqParameters returns a number and the $
 * functions return text. Queue editors are kept per window number until Remove disposes them along
 * with the host. XMLToSeqReg parses sequence XML and writes it through ToSeqParm and ToSeqTable,
 * while SeqRegToXML rebuilds the XML through FromSeqParm and FromSeqTable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Agilent.Analytical.AutomationEngine;
using Agilent.Analytical.PluginServices.Data;
using Agilent.Analytical.PluginServices.UI.Sequence.Data;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.PluginServices;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// The plug-in's entry: installs the automation commands in the core's command processor and,
    /// at the first of them, creates the connector host, which starts the automation engine. The
    /// sample sets and templates are kept in the instrument's Automation folder, the queue and the
    /// sequences it runs in the instrument's temp folder; the stylesheet that turns sample sets into
    /// sequences ships beside the plug-in. It also converts sequences between their XML (as the
    /// stylesheet writes it: Parameters, SequenceID and the SeqTable of Sample rows) and the sequence
    /// register (the SeqParm table, the SequenceID and the SeqTable1 table of object 1).
    /// </summary>
    [Plugin("AutomationPlugin", "Automation engine: sample sets, sequence queue and sequence parameters", 1, 0)]
    public class ConnectorPlugin : ICommandPlugin
    {
        /// <summary>
        /// Names of the register tables; the writers and readers below must use the same ones.
        /// </summary>
        private const string SeqParmTable = "SeqParm";
        private const string SeqTable = "SeqTable1";

        /// <summary>
        /// Numbers are written and parsed with the invariant culture, so register text reads the
        /// same whatever culture the machine uses.
        /// </summary>
        private static readonly CultureInfo g_ci = CultureInfo.InvariantCulture;

        /// <summary>
        /// Register codes of the sample types (1 sample, 2 blank, 3 calibration, 4 control sample), by
        /// the sequence table's type.
        /// </summary>
        private static readonly short[] g_SampleTypeCodes = { 1, 2, 3, 4, 2, 2, 2, 1 };

        /// <summary>
        /// Null before Install and after Remove.
        /// </summary>
        private CmdHandler m_CmdHandler;
        private ConnectorHost m_Host;
        /// <summary>
        /// One queue editor per window number, reused by later AEEdQueue calls for that window and
        /// disposed in Remove.
        /// </summary>
        private readonly Dictionary<int, QueueFormHoster> m_QueueForms = new Dictionary<int, QueueFormHoster>();

        public void Install()
        {
            // Parameters are declared in order, and OnCommand reads them by position. Adding or
            // moving a parameter here therefore needs the same change in its case there.
            CmdList cmds = new CmdList();

            CmdParamList paramList = new CmdParamList();
            paramList += new CmdStringParam( "Sample set" );
            paramList += new CmdOnOffParam( "Override data path", false );
            paramList += new CmdStringParam( "Data path", "" );
            paramList += new CmdOnOffParam( "Override remote data path", false );
            paramList += new CmdStringParam( "Remote data path", "" );
            cmds += new CmdCommand( "AEQueueSampleSet", paramList );

            paramList = new CmdParamList();
            paramList += new CmdStringParam( "Sequence register" );
            paramList += new CmdNumberParam( "First object", 1 );
            paramList += new CmdNumberParam( "Objects", 1 );
            paramList += new CmdStringParam( "Sequence name", "" );
            paramList += new CmdOnOffParam( "Delete after run", true );
            cmds += new CmdCommand( "AEQueueSequence", paramList );

            paramList = new CmdParamList();
            paramList += new CmdStringParam( "Sample info register" );
            paramList += new CmdNumberParam( "First object", 1 );
            paramList += new CmdNumberParam( "Objects", 1 );
            paramList += new CmdStringParam( "Sample info table", "SampleInfo" );
            cmds += new CmdCommand( "AEQueueSingleSample", paramList );

            paramList = new CmdParamList();
            paramList += new CmdStringParam( "Prompt", Localizable.DefaultPauseMessage );
            cmds += new CmdCommand( "AEQueuePause", paramList );

            cmds += new CmdCommand( "AEQueueClear", new CmdParamList() );

            paramList = new CmdParamList();
            paramList += new CmdNumberParam( "Window" );
            paramList += new CmdStringParam( "Menu variable", "" );
            paramList += new CmdOnOffParam( "History", false );
            cmds += new CmdCommand( "AEEdQueue", paramList );

            cmds += new CmdCommand( "AEEdEasySequence", new CmdParamList() );
            cmds += new CmdCommand( "AEAutomation", new CmdParamList() );

            paramList = new CmdParamList();
            paramList += new CmdStringParam( "Sequence file" );
            paramList += new CmdStringParam( "Data path", "" );
            cmds += new CmdCommand( "AESequenceStarted", paramList );

            paramList = new CmdParamList();
            paramList += new CmdStringParam( "Sequence file" );
            paramList += new CmdNumberParam( "End status", 0 );
            paramList += new CmdStringParam( "Data path", "" );
            cmds += new CmdCommand( "AESequenceEnded", paramList );

            paramList = new CmdParamList();
            paramList += new CmdNumberParam( "Run" );
            paramList += new CmdNumberParam( "End status", -1 );
            paramList += new CmdStringParam( "Details", "" );
            paramList += new CmdStringParam( "Front location", "" );
            paramList += new CmdStringParam( "Front sample", "" );
            paramList += new CmdStringParam( "Front method", "" );
            paramList += new CmdStringParam( "Back location", "" );
            paramList += new CmdStringParam( "Back sample", "" );
            paramList += new CmdStringParam( "Back method", "" );
            cmds += new CmdCommand( "AESequenceRun", paramList );

            cmds += new CmdCommand( "AERunningSequenceChanged", new CmdParamList() );

            paramList = new CmdParamList();
            paramList += new CmdOnOffParam( "Permitted" );
            paramList += new CmdStringParam( "Reason", "" );
            cmds += new CmdCommand( "AESequenceDownloadPermitted", paramList );

            paramList = new CmdParamList();
            paramList += new CmdStringParam( "ID" );
            paramList += new CmdStringParam( "Platform sequence" );
            cmds += new CmdCommand( "AESeqEditDone", paramList );

            paramList = new CmdParamList();
            paramList += new CmdOnOffParam( "Run sequences" );
            paramList += new CmdOnOffParam( "Edit sequences" );
            paramList += new CmdOnOffParam( "Edit sequence summary" );
            cmds += new CmdCommand( "AESetPermissions", paramList );

            // The parameters, data path and subdirectory are read from and written back to the
            // string variables named.
            paramList = new CmdParamList();
            paramList += new CmdStringParam( "Parameters variable" );
            paramList += new CmdStringParam( "Data path variable" );
            paramList += new CmdStringParam( "Subdirectory variable" );
            paramList += new CmdOnOffParam( "Current sequence", false );
            paramList += new CmdOnOffParam( "Wizard", false );
            paramList += new CmdStringParam( "Title appendix", "" );
            // Number parameters hold doubles, so the default enum value is passed as one;
            // OnCommand turns it back through Number and a cast.
            paramList += new CmdNumberParam( "Sequence type", (double)enumSeqType.newSeqTemplate );
            cmds += new CmdNumFunction( "AEEditSeqParameters", paramList );

            paramList = new CmdParamList();
            paramList += new CmdStringParam( "Sequence register" );
            paramList += new CmdNumberParam( "Object", 1 );
            cmds += new CmdStrFunction( "AESeqRegToXML$", paramList );

            paramList = new CmdParamList();
            paramList += new CmdStringParam( "Sequence XML" );
            paramList += new CmdStringParam( "Sequence register" );
            paramList += new CmdNumberParam( "Object", 1 );
            cmds += new CmdStrFunction( "AEXMLToSeqReg$", paramList );

            m_CmdHandler = new CmdHandler( HpCore.getInstance().hCpMain, cmds );
            // The callback is assigned before Install so that every command routed here finds it.
            m_CmdHandler.OnCommand = OnCommand;
            m_CmdHandler.Install();
        }

        public void Remove()
        {
            // The command handler is removed first, so no command can reach OnCommand and recreate
            // the host through Host while teardown runs. A second call finds nothing left to
            // dispose.
            if( m_CmdHandler != null )
            {
                m_CmdHandler.Remove();
                m_CmdHandler = null;
            }
            foreach( QueueFormHoster hoster in m_QueueForms.Values )
                hoster.Dispose();
            m_QueueForms.Clear();
            if( m_Host != null )
            {
                m_Host.Dispose();
                m_Host = null;
            }
        }

        /// <summary>
        /// The connector host, created with the engine at the first command that needs it.
        /// </summary>
        private ConnectorHost Host
        {
            get
            {
                // Built once; later calls return the same host until Remove clears it.
                if( m_Host == null )
                {
                    HpCore core = HpCore.getInstance();
                    // A null instrument path becomes empty, and a missing temp path falls back to
                    // the Temp folder under the instrument path. Both folders are created when
                    // absent; CreateDirectory does nothing for an existing folder.
                    string instPath = core.ChemInstPath ?? "";
                    string tmpPath = string.IsNullOrEmpty( core.ChemInstTempPath ) ? instPath + "Temp\\" : core.ChemInstTempPath;
                    string automationPath = instPath + "Automation\\";
                    Directory.CreateDirectory( tmpPath );
                    Directory.CreateDirectory( automationPath );
                    // The host receives the register library id, this assembly's folder, the
                    // Automation folder and the temp folder, in that order. InitGlobalSettings
                    // runs only when a host is new.
                    m_Host = new ConnectorHost( core.hRegLibId, Path.GetDirectoryName( typeof( ConnectorPlugin ).Assembly.Location ), automationPath, tmpPath );
                    m_Host.InitGlobalSettings();
                }
                return m_Host;
            }
        }

        public object OnCommand( CmdEventArgs eventArg )
        {
            // Every case that uses Host creates the host on first use. Exceptions from the host or
            // from parameter conversion are not caught here and go back to the caller.
            CmdParamList p = eventArg.cmdParamList;
            switch( eventArg.cmdName )
            {
                case "AEQueueSampleSet":
                    Host.QueueAddSampleSet( Text( p[0] ), On( p[1] ), Text( p[2] ), On( p[3] ), Text( p[4] ) );
                    break;

                case "AEQueueSequence":
                    Host.QueueAddChemStationSequence( Text( p[0] ), Number( p[1] ), Number( p[2] ), Text( p[3] ), On( p[4] ) );
                    break;

                case "AEQueueSingleSample":
                    Host.QueueAddSingleSample( Text( p[0] ), Number( p[1] ), Number( p[2] ), Text( p[3] ) );
                    break;

                case "AEQueuePause":
                    Host.QueueAddPause( Text( p[0] ) );
                    break;

                case "AEQueueClear":
                    Host.QueueClear();
                    break;

                case "AEEdQueue":
                    QueueFormHoster hoster;
                    // Each window number gets its own hoster, created on the first call and reused
                    // afterwards.
                    int winNr = Number( p[0] );
                    if( !m_QueueForms.TryGetValue( winNr, out hoster ) )
                    {
                        hoster = new QueueFormHoster( Host, winNr );
                        m_QueueForms[winNr] = hoster;
                    }
                    hoster.Launch( eventArg.cmdName, Text( p[1] ), On( p[2] ) );
                    break;

                case "AEEdEasySequence":
                    Host.EdEasySequence();
                    break;

                case "AEAutomation":
                    ShowAutomation();
                    break;

                case "AESequenceStarted":
                    Host.OnSequenceStateChanged( Text( p[0] ), SequenceState.Busy, SequenceStateChangeReason.Started, Text( p[1] ) );
                    break;

                case "AESequenceEnded":
                    {
                        SequenceRunState runState;
                        SequenceStateChangeReason reason;
                        // Only the reason is used. The run state from ToRunState is dropped for a
                        // sequence end, which is always reported as Idle.
                        Host.ToRunState( (double)p[1].Value, out runState, out reason );
                        Host.OnSequenceStateChanged( Text( p[0] ), SequenceState.Idle, reason, Text( p[2] ) );
                    }
                    break;

                case "AESequenceRun":
                    {
                        // A negative status reports a run that started; 0 to 3 are end statuses.
                        SequenceRunState runState = SequenceRunState.RunStateChanged;
                        SequenceStateChangeReason reason;
                        // The status parameter defaults to -1, so a call without a status reports
                        // RunStateChanged. RunInfo reports an injector with an empty sample name
                        // as null.
                        if( (double)p[1].Value >= 0 )
                            Host.ToRunState( (double)p[1].Value, out runState, out reason );
                        Host.OnSequenceRunstateChanged( Number( p[0] ), runState, Text( p[2] ), RunInfo( ActiveInjectors.Front, p[3], p[4], p[5] ), RunInfo( ActiveInjectors.Back, p[6], p[7], p[8] ) );
                    }
                    break;

                case "AERunningSequenceChanged":
                    Host.OnSequenceChanged();
                    break;

                case "AESequenceDownloadPermitted":
                    Host.OnSequenceDownloadPermitted( On( p[0] ), Text( p[1] ) );
                    break;

                case "AESeqEditDone":
                    Host.SeqEditDone( Text( p[0] ), Text( p[1] ) );
                    break;

                case "AESetPermissions":
                    Host.SetPermissions( On( p[0] ), On( p[1] ), On( p[2] ) );
                    break;

                case "AEEditSeqParameters":
                    // The proxy of the calling command is used to read and write the named
                    // variables; the number from EditSeqParameters is returned.
                    return EditSeqParameters( eventArg.CallingCpProxy, Text( p[0] ), Text( p[1] ), Text( p[2] ), On( p[3] ), On( p[4] ), Text( p[5] ), (enumSeqType)Number( p[6] ) );

                case "AESeqRegToXML$":
                    // Returns the whole document as text. Register errors are not caught on this
                    // path.
                    return SeqRegToXML( HpCore.getInstance().hRegLibId, Text( p[0] ), Number( p[1] ), Host ).OuterXml;

                case "AEXMLToSeqReg$":
                    {
                        XmlDocument doc = new XmlDocument();
                        // With no resolver, external resources named in the text are not resolved.
                        // Malformed XML makes LoadXml throw here, before the error handling inside
                        // XMLToSeqReg.
                        doc.XmlResolver = null;
                        doc.LoadXml( Text( p[0] ) );
                        return XMLToSeqReg( HpCore.getInstance().hRegLibId, Text( p[1] ), Number( p[2] ), Path.GetDirectoryName( typeof( ConnectorPlugin ).Assembly.Location ), doc, Host );
                    }
            }
            // Procedures and unknown command names end here with an empty string.
            return "";
        }

        private static string Text( CmdParam param )
        {
            // A null value becomes empty; a value that is not a string makes the cast throw
            // InvalidCastException.
            return (string)param.Value ?? "";
        }

        private static bool On( CmdParam param )
        {
            // The value must be a boxed bool; any other type makes the cast throw.
            return (bool)param.Value;
        }

        private static int Number( CmdParam param )
        {
            // Convert.ToInt32 rounds a double to the nearest integer with halves going to even, so
            // 1.5 and 2.5 both give 2.
            return Convert.ToInt32( param.Value, g_ci );
        }

        /// <summary>
        /// What an injector took in a run; null when it took no sample.
        /// </summary>
        private static SequenceRunInfo RunInfo( ActiveInjectors injector, CmdParam location, CmdParam sample, CmdParam method )
        {
            // Only the sample name decides; location and method are not checked.
            if( Text( sample ).Length == 0 )
                return null;
            return new SequenceRunInfo( injector, Text( location ), Text( sample ), Text( method ) );
        }

        /// <summary>
        /// Shows the parameter dialog for the parameters, data path and subdirectory held in the
        /// named variables and writes the edited values back. Returns 0 for Cancel, 1 for OK and 2
        /// for Back.
        /// </summary>
        private double EditSeqParameters( CpProxy cp, string paramsVar, string dataDirVar, string subDirVar, bool bCurrent, bool bWizard, string titleAppendix, enumSeqType seqType )
        {
            string parameters = "", dataDir = "", subDir = "";
            cp.GetVarString( paramsVar, ref parameters );
            cp.GetVarString( dataDirVar, ref dataDir );
            cp.GetVarString( subDirVar, ref subDir );
            double result;
            parameters = Host.GetSequenceExtendedParameters( parameters, bCurrent, bWizard, titleAppendix, seqType, ref dataDir, ref subDir, out result );
            // Cancel (0) leaves all three variables unchanged, while OK and Back both write the
            // edited values back.
            if( result != 0 )
            {
                cp.SetVarString( paramsVar, parameters );
                cp.SetVarString( dataDirVar, dataDir );
                cp.SetVarString( subDirVar, subDir );
            }
            return result;
        }

        /// <summary>
        /// The automation window: the sample set, its template and the queue, each on its tab.
        /// </summary>
        private void ShowAutomation()
        {
            using( Form form = new Form() )
            {
                form.Text = Localizable.AutomationTab;
                form.Size = new System.Drawing.Size( 800, 500 );
                // KeyPreview lets the form see key presses before the focused control does.
                form.KeyPreview = true;
                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                foreach( TabPage tab in new TabPage[] { Host.DisplaySequenceEditor(), Host.DisplaySequenceTemplateEditor(), Host.DisplayQueueEditor() } )
                {
                    // Editors that the host does not provide come back as null and get no tab.
                    if( tab != null )
                        tabs.TabPages.Add( tab );
                }
                form.Controls.Add( tabs );
                // F1 opens the selected tab's own help when that tab is an AutoTabPage. The
                // request is marked handled either way, so no other handler answers it.
                form.HelpRequested += delegate( object sender, HelpEventArgs e )
                {
                    AutoTabPage page = tabs.SelectedTab as AutoTabPage;
                    if( page != null )
                        page.Help();
                    e.Handled = true;
                };
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the sequence XML into object objNumber of the register (created when missing): the
        /// Parameters as the SeqParm table, the SequenceID, and the SeqTable rows as the SeqTable1
        /// table. Returns an empty text, or the error that stopped it.
        /// </summary>
        internal static string XMLToSeqReg( int hRegLibId, string RegName, int objNumber, string exePath, XmlDocument seqXml, ConnectorHost host )
        {
            try
            {
                // Both parts are parsed before the register is opened, so an exception from
                // parsing leaves the register as it was. Missing Parameters or SeqTable elements
                // pass null to the constructors.
                XmlElement root = seqXml.DocumentElement;
                SequenceParameters sp = new SequenceParameters( root["Parameters"], enumSeqType.newSeqTemplate );
                SequenceTable st = new SequenceTable( root["SeqTable"], host );
                using( RegLib rl = new RegLib( hRegLibId ) )
                {
                    Reg reg = rl.reg( RegName );
                    // A missing register is created and appended to the library.
                    if( !reg.Exists )
                    {
                        reg = new Reg( RegName );
                        rl.Append( reg );
                    }
                    // Objects are numbered from 1. Empty objects are appended until objNumber
                    // exists: for objNumber 3 on a register with one object, two are appended.
                    while( reg.NumObjs < objNumber )
                        reg.Append( new Obj() );
                    // The writes happen under the lock, which finally releases even when a write
                    // throws.
                    reg.Lock( true );
                    try
                    {
                        Obj obj = reg.obj( objNumber );
                        // An absent SequenceID element writes an empty ID.
                        obj.Append( new Ndr( "SequenceID", root["SequenceID"] == null ? "" : root["SequenceID"].InnerText ) );
                        // Each table of that name is deleted before its replacement is appended.
                        obj.DeleteTable( SeqParmTable );
                        obj.Append( ToSeqParm( sp ) );
                        obj.DeleteTable( SeqTable );
                        obj.Append( ToSeqTable( st ) );
                    }
                    finally
                    {
                        reg.Unlock();
                    }
                }
                return "";
            }
            catch( Exception ex )
            {
                // Any exception becomes the returned message, so the caller never receives one
                // from this method.
                return ex.Message;
            }
        }

        /// <summary>
        /// Reads object objNumber of the sequence register back into the sequence XML.
        /// </summary>
        internal static XmlDocument SeqRegToXML( int hRegLibId, string RegName, int objNumber, ConnectorHost host )
        {
            // Unlike XMLToSeqReg, nothing here catches errors or creates a missing register.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement( "Sequence" );
            doc.AppendChild( root );
            using( RegLib rl = new RegLib( hRegLibId ) )
            {
                Reg reg = rl.reg( RegName );
                // Locked with false where XMLToSeqReg uses true, and always unlocked in finally.
                reg.Lock( false );
                try
                {
                    Obj obj = reg.obj( objNumber );
                    XmlElement element = doc.CreateElement( "SchemaVersion" );
                    // The schema version is fixed, whatever the register holds.
                    element.InnerText = "01.01.01";
                    root.AppendChild( element );
                    element = doc.CreateElement( "SequenceID" );
                    // A missing SequenceID gives an empty element; an existing value is turned
                    // into text with the invariant culture.
                    element.InnerText = obj.ndr( "SequenceID" ).Exists ? Convert.ToString( obj.ndr( "SequenceID" ).Value, g_ci ) : "";
                    root.AppendChild( element );
                    element = doc.CreateElement( "Parameters" );
                    root.AppendChild( element );
                    FromSeqParm( obj.tab( SeqParmTable ) ).AddSeqParametersToParentXmlNode( doc, element );
                    element = doc.CreateElement( "SeqTable" );
                    root.AppendChild( element );
                    FromSeqTable( obj.tab( SeqTable ), host ).AddSeqTableToParentXmlNode( doc, element );
                }
                finally
                {
                    reg.Unlock();
                }
            }
            return doc;
        }

        /// <summary>
        /// The SeqParm table: the values the core's sequence macros read as headers, and all
        /// parameters as their XML (ExtendedParameters).
        /// </summary>
        private static Tab ToSeqParm( SequenceParameters sp )
        {
            // Flags are written as 16-bit 0 or 1 and SeqType as an int, which FromSeqParm converts
            // back with Convert.ToInt32. ExtendedParameters keeps the full parameter XML, from
            // which FromSeqParm restores everything the headers do not override.
            Tab tab = new Tab( SeqParmTable );
            tab.Append( new TabHdr( "DataDir", sp.DataDir ) );
            tab.Append( new TabHdr( "DataSeqSubDir", sp.DataSeqSubdir ) );
            tab.Append( new TabHdr( "DataNaming", (short)sp.DataNaming ) );
            tab.Append( new TabHdr( "Prefix1", sp.Prefix1 ) );
            tab.Append( new TabHdr( "Counter1", sp.Counter1 ) );
            tab.Append( new TabHdr( "Prefix2", sp.Prefix2 ) );
            tab.Append( new TabHdr( "Counter2", sp.Counter2 ) );
            tab.Append( new TabHdr( "Comment", sp.SeqComment ) );
            tab.Append( new TabHdr( "UseBarcode", (short)( sp.bUseBarcodeReader ? 1 : 0 ) ) );
            tab.Append( new TabHdr( "BarcodeInject", (short)( sp.bIgnoreBarcodeReaderMismatch ? 1 : 0 ) ) );
            tab.Append( new TabHdr( "SeqType", (int)sp.SeqType ) );
            tab.Append( new TabHdr( "ExtendedParameters", sp.CurParams ) );
            return tab;
        }

        /// <summary>
        /// The parameters of the SeqParm table: its ExtendedParameters, with the headers the core's
        /// macros may have changed since.
        /// </summary>
        private static SequenceParameters FromSeqParm( Tab tab )
        {
            // A missing ExtendedParameters header starts from empty XML, and a missing SeqType
            // starts from newSeqTemplate.
            string xml = tab.hdr( "ExtendedParameters" ).Exists ? (string)tab.hdr( "ExtendedParameters" ).Value : "";
            enumSeqType seqType = tab.hdr( "SeqType" ).Exists ? (enumSeqType)Convert.ToInt32( tab.hdr( "SeqType" ).Value, g_ci ) : enumSeqType.newSeqTemplate;
            SequenceParameters sp = new SequenceParameters( xml, seqType );
            // Only DataDir, DataSeqSubDir, Comment and the two barcode flags are read back from
            // headers; DataNaming, the prefixes and the counters come from the XML alone. Any
            // nonzero flag counts as on.
            if( tab.hdr( "DataDir" ).Exists )
                sp.DataDir = (string)tab.hdr( "DataDir" ).Value;
            if( tab.hdr( "DataSeqSubDir" ).Exists )
                sp.DataSeqSubdir = (string)tab.hdr( "DataSeqSubDir" ).Value;
            if( tab.hdr( "Comment" ).Exists )
                sp.SeqComment = (string)tab.hdr( "Comment" ).Value;
            if( tab.hdr( "UseBarcode" ).Exists )
                sp.bUseBarcodeReader = Convert.ToInt32( tab.hdr( "UseBarcode" ).Value, g_ci ) != 0;
            if( tab.hdr( "BarcodeInject" ).Exists )
                sp.bIgnoreBarcodeReaderMismatch = Convert.ToInt32( tab.hdr( "BarcodeInject" ).Value, g_ci ) != 0;
            return sp;
        }

        /// <summary>
        /// Columns written and read as text; the amounts and the injection volume are kept as
        /// invariant number text.
        /// </summary>
        private static readonly string[] g_TextColumns = { "SampleName", "Method", "DataFilename", "InjVolume", "SampleAmt", "ISTDAmt", "Multiplier", "Dilution", "SampleInfo", "LimsKField1", "LimsKField2", "LimsKField3", "TargetMassCol" };
        /// <summary>
        /// Columns written as 16-bit numbers.
        /// </summary>
        private static readonly string[] g_ShortColumns = { "InjVial", "SampleType", "CalLevel", "UpdateRF", "UpdateRT", "Interval", "AutoBalance" };

        /// <summary>
        /// The SeqTable1 table: a row for each sample. Amounts are text (empty for an injection
        /// volume taken from the method), codes are 16-bit, the vial is -1 where there is none.
        /// </summary>
        private static Tab ToSeqTable( SequenceTable st )
        {
            Tab tab = new Tab( SeqTable );
            // Vial gets an int default, unlike the 16-bit columns added after it.
            tab.AddColumn( "Vial", 0 );
            foreach( string column in g_ShortColumns )
                tab.AddColumn( column, (short)0 );
            foreach( string column in g_TextColumns )
                tab.AddColumn( column, "" );
            tab.AddRows( (int)st.Count );
            for( int i = 0; i < st.Count; i++ )
            {
                SequenceTable.Sample s = st.GetSample( i );
                // Table rows are numbered from 1, so sample i goes into row i + 1.
                int row = i + 1;
                tab[row, "Vial"] = s.Vial;
                tab[row, "InjVial"] = s.InjVial;
                // The sample type's enum value indexes the code table, and a value past its end
                // throws IndexOutOfRangeException.
                tab[row, "SampleType"] = g_SampleTypeCodes[(int)s.SampleType];
                tab[row, "CalLevel"] = s.CalLevel;
                tab[row, "UpdateRF"] = (short)s.UpdateRF;
                tab[row, "UpdateRT"] = (short)s.UpdateRT;
                tab[row, "Interval"] = s.Interval;
                tab[row, "AutoBalance"] = (short)( s.Autobalance ? 1 : 0 );
                tab[row, "SampleName"] = s.SampleName;
                tab[row, "Method"] = s.Method;
                tab[row, "DataFilename"] = s.DataFilename;
                // An injection volume taken from the method is written as empty text; any other
                // volume is written as invariant text, so 5 becomes 5.
                tab[row, "InjVolume"] = s.bInjVolumeAsMethod ? "" : s.InjVolume.ToString( g_ci );
                tab[row, "SampleAmt"] = s.Amount.ToString( g_ci );
                tab[row, "ISTDAmt"] = s.ISTDAmt.ToString( g_ci );
                tab[row, "Multiplier"] = s.Multiplier.ToString( g_ci );
                tab[row, "Dilution"] = s.Dilution.ToString( g_ci );
                tab[row, "SampleInfo"] = s.SampleInfo;
                tab[row, "LimsKField1"] = s.LimsKField1;
                tab[row, "LimsKField2"] = s.LimsKField2;
                tab[row, "LimsKField3"] = s.LimsKField3;
                tab[row, "TargetMassCol"] = s.TargetMassCol;
            }
            return tab;
        }

        /// <summary>
        /// The samples of the SeqTable1 table. A blank becomes a double blank without a vial and a
        /// blank with injection with one.
        /// </summary>
        private static SequenceTable FromSeqTable( Tab tab, ConnectorHost host )
        {
            // Starts from an empty table and sizes it to the register's row count before each
            // sample is filled in.
            SequenceTable st = new SequenceTable( (System.Xml.XPath.IXPathNavigable)null, host );
            st.SetNOfSamples( tab.Rows );
            for( int row = 1; row <= tab.Rows; row++ )
            {
                SequenceTable.Sample s = st.GetSample( row - 1 );
                // Samples are renumbered 1, 2, and so on by row, whatever numbers they had before.
                s.Number = row;
                s.Vial = Convert.ToInt64( tab[row, "Vial"], g_ci );
                short code = Convert.ToInt16( tab[row, "SampleType"], g_ci );
                // Code 2 is ambiguous: a negative vial gives DoubleBlank, and any other vial
                // BlankWithInjection. Other codes take the first index that holds them, so 1 gives
                // 0, 3 gives 2 and 4 gives 3. An unknown code gives -1, which Math.Max turns into
                // 0.
                if( code == 2 )
                    s.SampleType = s.Vial < 0 ? SequenceTable.enumSampleType.DoubleBlank : SequenceTable.enumSampleType.BlankWithInjection;
                else
                    s.SampleType = (SequenceTable.enumSampleType)Math.Max( 0, Array.IndexOf( g_SampleTypeCodes, code ) );
                s.InjVial = Convert.ToInt64( tab[row, "InjVial"], g_ci );
                s.CalLevel = Convert.ToInt64( tab[row, "CalLevel"], g_ci );
                s.UpdateRF = (SequenceTable.enumRFUpdate)Convert.ToInt32( tab[row, "UpdateRF"], g_ci );
                s.UpdateRT = (SequenceTable.enumRTUpdate)Convert.ToInt32( tab[row, "UpdateRT"], g_ci );
                s.Interval = Convert.ToInt64( tab[row, "Interval"], g_ci );
                s.Autobalance = Convert.ToInt32( tab[row, "AutoBalance"], g_ci ) != 0;
                // Text cells are cast, so a cell that is not a string throws InvalidCastException.
                s.SampleName = (string)tab[row, "SampleName"];
                s.Method = (string)tab[row, "Method"];
                s.DataFilename = (string)tab[row, "DataFilename"];
                string volume = (string)tab[row, "InjVolume"];
                // Empty volume text restores the method's volume and leaves InjVolume at its
                // default.
                s.bInjVolumeAsMethod = volume.Length == 0;
                if( volume.Length > 0 )
                    s.InjVolume = double.Parse( volume, g_ci );
                // Amount columns go through Amount, so an empty cell reads as 0 instead of failing
                // to parse.
                s.Amount = Amount( tab[row, "SampleAmt"] );
                s.ISTDAmt = Amount( tab[row, "ISTDAmt"] );
                s.Multiplier = Amount( tab[row, "Multiplier"] );
                s.Dilution = Amount( tab[row, "Dilution"] );
                s.SampleInfo = (string)tab[row, "SampleInfo"];
                s.LimsKField1 = (string)tab[row, "LimsKField1"];
                s.LimsKField2 = (string)tab[row, "LimsKField2"];
                s.LimsKField3 = (string)tab[row, "LimsKField3"];
                s.TargetMassCol = (string)tab[row, "TargetMassCol"];
            }
            return st;
        }

        /// <summary>
        /// An amount written as text; an empty one is 0.
        /// </summary>
        private static double Amount( object cell )
        {
            // A cell that is not a string makes the cast throw. Text that is not an invariant
            // number makes double.Parse throw FormatException.
            string text = (string)cell;
            return text.Length == 0 ? 0 : double.Parse( text, g_ci );
        }
    }
}
