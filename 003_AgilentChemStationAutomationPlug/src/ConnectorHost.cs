/*
 * Connects the automation engine to ChemStation. The constructor loads the XSLT, launches the
 * engine with this object as host and reads instrument features from the _Config register. Engine
 * sequence XML is converted into a ChemStation sequence register by ImportSequence and started by
 * RunSequence through AERunSequence. From then on, m_RunningSequenceId and m_bWaitForSequenceToEnd
 * decide which ChemStation state notifications are forwarded as engine events. Queue helpers save
 * sequences into timestamped QS_ folders carrying a 'pending' id file. All ChemStation access goes
 * through m_CPRetWnd, whose wrappers return defaults once it is null.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Security.Policy;
using Agilent.Analytical.AutomationEngine;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.hpcoreApi;
using Agilent.Analytical.PluginServices;
using Agilent.Analytical.PluginServices.Data;
using Agilent.Analytical.PluginServices.UI.Sequence.Data;

namespace Agilent.ChemStation.AutomationPlugin
{
    internal sealed partial class ConnectorHost : System.IDisposable, IAutomationEngineHost, IAutomationEngineRunControl, IAutomationEngineHostConfiguration, IAutomationEngineInjectionValidation, IPlatformCapabilities, IInstrumentCapabilities, IEasySequenceConfiguration, IAutomationEngineSystemServices, IAutomationEngineBarcodeControl, IAutomationEngineQueueNotification, IAutomationEnginePersistence
    {
        #region CONSTANTS
        /// <summary>
        /// Injector ID strings returned by GetInjectorIDs: "0" for the front and "1" for the back
        /// position.
        /// </summary>
        private const string FRONTINJECTOR = "0";
        private const string BACKINJECTOR = "1";
        /// <summary>
        /// Register that ExecuteSequence and ExecutePlatformSequence import into and run from; each
        /// run reuses it.
        /// </summary>
        private const string g_TmpRegName = "_AE_TEMP_SEQ";
        #endregion

        #region Members
        /// <summary>
        /// Engine core created in the constructor and nulled by Dispose; queue helpers test it
        /// before use.
        /// </summary>
        IAutomationEngineCore m_core = null;
        /// <summary>
        /// Characters that ValidateECMPathSegment refuses in any ECM path segment.
        /// </summary>
        readonly char[] IllegalECMChars = new char[] { '/', ':', '*', '?', '"', '<', '>', '|', '\\' };
        #endregion

        #region External access regarding CP

        /// <summary>
        /// Validates a fraction collector location through the native call and returns its code.
        /// Null or blank input becomes '' and returns 0 without a native call. On 0 the normalized
        /// text replaces szFracLoc; other codes leave szFracLoc as it was and set ErrMsg.
        /// </summary>
        internal int CheckFractionLocation( ref string szFracLoc, out string ErrMsg )
        {
            ErrMsg = "";
            if( szFracLoc == null ) { szFracLoc = ""; }
            if( szFracLoc.Trim().Length == 0 ) { szFracLoc = ""; return 0; }

            // Output buffer for 256 UTF-16 characters at 2 bytes each, matching the BufSize
            // argument of 256.
            IntPtr szNormalizedFracLoc = Marshal.AllocHGlobal( 256 * 2 );
            IntPtr szFracLocForPtr = Marshal.StringToHGlobalUni( szFracLoc );
            int outval = NativeMethods.CheckFractionLocation( m_CPRetWnd.hCP, szFracLocForPtr, szNormalizedFracLoc, 256 );
            switch( outval )
            {
                case 0: // FRACLOCATION_OK    == 0,      //OK
                    szFracLoc = Marshal.PtrToStringUni( szNormalizedFracLoc );
                    break;

                case 1: // FRACLOCATION_BAD1 == 1,      //beginning with unknown drive or network
                    ErrMsg = Localizable.Msg_BadFracLocation1;
                    break;

                case 2: // FRACLOCATION_BAD2 == 2,      // invalid characters part
                    ErrMsg = Localizable.Msg_BadFracLocation2;
                    break;

                case 3: // FRACLOCATION_BAD3 == 3,      // empty after removing filename
                    ErrMsg = Localizable.Msg_BadFracLocation3;
                    break;

                case 4: // FRACLOCATION_NODRIVE == 4    // OK except no drive specified
                    // Code 4 hands the normalized location back through ErrMsg instead of
                    // szFracLoc, so callers read ErrMsg for it.
                    ErrMsg = Marshal.PtrToStringUni( szNormalizedFracLoc );
                    break;

                // Unknown codes are reported with the first error message.
                default:
                    ErrMsg = Localizable.Msg_BadFracLocation1;
                    break;
            }

            // Both unmanaged buffers are released after the result has been copied into a managed
            // string.
            Marshal.FreeHGlobal( szNormalizedFracLoc );
            Marshal.FreeHGlobal( szFracLocForPtr );

            return outval;
        }

        /// <summary>
        /// Null or empty segments are invalid; otherwise a segment is valid when none of
        /// IllegalECMChars occurs in it.
        /// </summary>
        internal bool ValidateECMPathSegment( string segment )
        {
            if( string.IsNullOrEmpty( segment ) )
                return false;
            return ( segment.IndexOfAny( IllegalECMChars ) < 0 );
        }

        internal string VCSDirectorySeperatorChar
        {
            get
            {
                //get the DirectorySeparatorChar
                Agilent.ChemStation.hpcoreApi.HpCore core = Agilent.ChemStation.hpcoreApi.HpCore.getInstance();
                // The VCS service comes from the 'EcmServices' entry of the HpCore object keeper,
                // which is used as a service provider.
                IServiceProvider objectKeeper = (IServiceProvider)( (System.Collections.Hashtable)core.GetObjectKeeper() )["EcmServices"];
                Agilent.ClientServices.Storage.IVcsService vcsService =
                          (Agilent.ClientServices.Storage.IVcsService)objectKeeper.GetService( typeof( Agilent.ClientServices.Storage.IVcsService ) );
                return vcsService.VcsPath.DirectorySeparatorChar.ToString( CultureInfo.InvariantCulture );
            }
        }

        /// <summary>
        /// Returns null when every segment passes, or the localized error for the first bad one;
        /// the separator and segments are set either way. Empty parts are dropped, so with
        /// separator '/' the path 'a//b/' yields ['a','b'].
        /// </summary>
        internal string ValidateECMPath( string ECMPath, out string DirectorySeparatorChar, out string[] pathSegments )
        {
            DirectorySeparatorChar = VCSDirectorySeperatorChar;
            string OldPath = ECMPath;
            pathSegments = OldPath.Split( new string[] { DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries );
            foreach( string segment in pathSegments )
            {
                if( !ValidateECMPathSegment( segment ) )
                    return Localizable.ECMPath_InvalidChars;
            }

            return null;
        }

        /// <summary>
        /// Same contract as CheckFractionLocation, but it calls the native normalizer with an
        /// 80-character buffer and has no branch for code 4, so 4 gets the default message.
        /// </summary>
        internal int NormalizeFractionLocation( ref string szFracLoc, out string ErrMsg )
        {
            ErrMsg = "";
            if( szFracLoc == null ) { szFracLoc = ""; }
            if( szFracLoc.Trim().Length == 0 ) { szFracLoc = ""; return 0; }

            IntPtr szNormalizedFracLoc = Marshal.AllocHGlobal( 80 * 2 );
            IntPtr szFracLocForPtr = Marshal.StringToHGlobalUni( szFracLoc );
            int outval = NativeMethods.NormalizeFractionLocation( m_CPRetWnd.hCP, szFracLocForPtr, szNormalizedFracLoc, 80 );
            switch( outval )
            {
                case 0: // FRACLOCATION_OK    == 0,      //OK
                    szFracLoc = Marshal.PtrToStringUni( szNormalizedFracLoc );
                    break;

                case 1: // FRACLOCATION_BAD1 == 1,      //beginning with unknown drive or network
                    ErrMsg = Localizable.Msg_BadFracLocation1;
                    break;

                case 2: // FRACLOCATION_BAD2 == 2,      // invalid characters part
                    ErrMsg = Localizable.Msg_BadFracLocation2;
                    break;

                case 3: // FRACLOCATION_BAD3 == 3,      // empty after removing filename
                    ErrMsg = Localizable.Msg_BadFracLocation3;
                    break;

                default:
                    ErrMsg = Localizable.Msg_BadFracLocation1;
                    break;
            }

            Marshal.FreeHGlobal( szNormalizedFracLoc );
            Marshal.FreeHGlobal( szFracLocForPtr );

            return outval;
        }

        /// <summary>
        /// Reads through the CP handler report false with an empty value when no handler exists;
        /// the other wrappers below follow the same pattern.
        /// </summary>
        internal bool GetCPStrVariable( string varname, out string value )
        {
            if( m_CPRetWnd == null )
            {
                value = "";
                return false;
            }
            return m_CPRetWnd.GetCPStrVariable( varname, out value );
        }
        internal bool SetCPStrVariable( string varname, string value )
        {
            if( m_CPRetWnd == null )
                return false;
            return m_CPRetWnd.SetCPStrVariable( varname, value );
        }

        internal bool GetCPNumVariable( string varname, out double value )
        {
            if( m_CPRetWnd == null )
            {
                value = 0;
                return false;
            }
            return m_CPRetWnd.GetCPNumVariable( varname, out value );
        }
        internal bool SetCPNumVariable( string varname, double value )
        {
            if( m_CPRetWnd == null )
                return false;
            return m_CPRetWnd.SetCPNumVariable( varname, value );
        }

        /// <summary>
        /// With no handler, numeric functions return 0, which callers such as SelectMethod and
        /// RunSequence treat as cancel or failure.
        /// </summary>
        internal double ExecCPNumFunction( string command, bool bNewThread )
        {
            if( m_CPRetWnd == null )
                return 0;
            return m_CPRetWnd.ExecCPNumFunction( command, bNewThread );
        }

        internal string ExecCPStrFunction( string command, bool bNewThread )
        {
            if( m_CPRetWnd == null )
                return "";
            return m_CPRetWnd.ExecCPStrFunction( command, bNewThread );
        }

        /// <summary>
        /// With no handler the macro is silently skipped.
        /// </summary>
        internal void ExecCPMacro( string command, bool bWait, bool bNewThread )
        {
            if( m_CPRetWnd == null )
                return;

            m_CPRetWnd.ExecCPMacro( command, bWait, bNewThread );
        }

        #endregion

        #region Copied from LRegImp
        /// <summary>
        /// Loads Automation2CS.xslt from the executable folder; XsltSettings(false, true) disables
        /// the document() function and enables embedded script.
        /// </summary>
        private XslCompiledTransform CreateXmlTransform()
        {
            XslCompiledTransform compiledTransform = new XslCompiledTransform();
            XsltSettings compilerSettings = new XsltSettings( false, true );
            compiledTransform.Load( Path.Combine( m_exePath, "Automation2CS.xslt" ), compilerSettings, new XmlUrlResolver() );

            return compiledTransform;
        }
        #endregion

        #region IAutomation Core implementation

        /// <summary>
        /// Stores the paths, creates the CP handler control, loads the transform, launches the
        /// engine with this host, then reads the Features table of _Config. m_tmpSeqPath ends with
        /// a backslash so later code can append 'QS_' names directly.
        /// </summary>
        internal ConnectorHost( int hRegLibId, string exePath, string automationPath, string tmpPath )
        {
            m_hReglibId = hRegLibId;
            m_exePath = exePath;
            m_automationPath = automationPath;
            m_tmpPath = tmpPath;
            m_tmpSeqPath = Path.Combine( m_tmpPath, "AESEQ\\" );

            m_CPRetWnd = new CPHandler();
            m_CPRetWnd.CreateControl();

            m_xslTrans = CreateXmlTransform();

            m_core = Utilities.LaunchAutomationEngine( this );
            try
            {
                // A failed subscription is ignored; removed queue items then get no folder
                // cleanup.
                m_core.Queue.QueuedElementRemovedEvent += QueuedElementRemoved;
            }
            catch
            {
            }

            using( RegLib rl = new RegLib( m_hReglibId ) )
            {
                Reg reg = rl.reg( "_Config" );
                // The register is locked only for the feature reads and is unlocked in finally
                // even when a value is missing.
                reg.Lock( false );

                try
                {
                    object value = reg.obj( 1 ).tab( "Features" ).hdr( "SeqParmsBox" ).Value;
                    // A SeqParmsBox value of 1 selects GC mode; any other value selects LC.
                    if( Convert.ToInt32( value ) == 1 ) m_FeatureSeqParmsBox = SeqParmsBoxMode.GC;
                    else m_FeatureSeqParmsBox = SeqParmsBoxMode.LC;
                    m_FeatureSeqShutdownMacs = (reg.obj( 1 ).tab( "Features" ).hdr( "SeqShutDownMacs" ).Value).ToString();
                    object value2 = reg.obj( 1 ).tab( "Features" ).hdr( "MaxInjectors" ).Value;
                    // MaxInjectors drives InstalledInjectionPositions and
                    // PossibleInstrumentInjectionPositions.
                    m_FeatureMaxInjectors = Convert.ToInt32( value2 );
                }
                finally
                {
                    reg.Unlock();
                }

            }
        }

        /// <summary>
        /// With true, creates one BSP proxy linked to the METHENDSTATUS CP variable so that
        /// OnSingleSampleEnded runs when it changes; repeated true calls keep the existing proxy.
        /// With false, it disposes and clears the proxy. BspServerException is swallowed in both
        /// directions.
        /// </summary>
        void ObserveMethodEndStatus( bool bObserve )
        {
            try
            {
                if( bObserve )
                {
                    if( m_BSP == null )
                    {
                        m_BSP = new BspProxy( HpCore.getInstance().MainCpProxy().hCp );
                        BspTypes.Subject subject = new BspTypes.Subject();
                        subject.cpvar( "METHENDSTATUS" );
                        BspLink link = new BspLink( subject );
                        link.MySubjectChanged += new BspLink.BspLinkHandler( OnSingleSampleEnded );
                        m_BSP += link;
                    }
                }
                else
                {
                    if( m_BSP != null )
                    {
                        m_BSP.Dispose();
                        m_BSP = null;
                    }
                }
            }
            catch( BspServerException )
            {
            }
        }

        /// <summary>
        /// Counts as integrated only when VCS_NOTINTEGRATED exists and equals 0.
        /// </summary>
        internal bool VCSIntegrated
        {
            get
            {
                double val;
                //if the variable is not defined then assume VCS is not integrated
                if( !GetCPNumVariable( "VCS_NOTINTEGRATED", out val ) )
                    val = 1;
                return ( val == 0 );
            }
        }

        internal void SetPermissions( bool bAllowRunSequence, bool bAllowEditSequence, bool bAllowEditSequenceSummary )
        {
            m_bAllowRunSequence = bAllowRunSequence;
            m_bAllowEditSequence = bAllowEditSequence;
            m_bAllowEditSequenceSummary = bAllowEditSequenceSummary;
        }

        /// <summary>
        /// Runs once per process, because g_bGlobalsInitialized is static: it loads PerfStat
        /// defaults and titles, then the dialog calculations. The flag is set only after all steps
        /// succeed, so a failure leaves a later call free to retry.
        /// </summary>
        internal void InitGlobalSettings()
        {
            if( g_bGlobalsInitialized )
                return;

            using( RegLib rl = new RegLib( m_hReglibId ) )
            {
                Reg reg = rl.reg( "NLSCore" );
                reg.Lock( false );
                try
                {
                    Obj obj = reg.obj( 1 );
                    Tab tab = obj.tab( "PerfStat" );
                    SequenceParameters.InitDefaults( tab );
                    SeqSumParametersDlg.InitTitles( tab );
                }
                finally
                {
                    reg.Unlock();
                }
            }

            SeqSumParametersDlg.InitCalculations( this );
            g_bGlobalsInitialized = true;

        }

        internal string SequenceNameToken
        {
            get
            {
                // '<SN>' in a data path stands for the sequence name; ImportSequence replaces it
                // and IsDataPathDynamic looks for it.
                return "<SN>";
            }
        }

        /// <summary>
        /// Builds the ChemStation register RegName from engine sequence XML. It writes a styled
        /// copy for viewing, creates the empty register, and parses the XML. It then reads name,
        /// locator, overwrite flag, data path and ID, builds the extended parameters, runs the
        /// XSLT, and loads the result with XMLToSeqReg, which throws on a reported error. A parse
        /// error returns silently and leaves the register empty.
        /// </summary>
        void ImportSequence(
            string RegName,
            string inputXMLString,
            bool bOverrideDataPath,
            string OverriddenDataPath,
            bool bOverrideRemoteDataPath,
            string OverriddenRemoteDataPath,
            out string SeqLocation,
            out string SeqName,
            out string SequenceID,
            out bool DoAsk )
        {



            // Outputs get defaults first so every early return leaves them assigned; DoAsk starts
            // as true.
            SeqLocation = "";
            SeqName = "";
            SequenceID = "";
            DoAsk = true;



            // Inserts the stylesheet instruction right after the first '>', i.e. after the XML
            // declaration or first tag. Example: '<?xml ...?><A/>' becomes '<?xml
            // ...?><?xml-stylesheet ...?><A/>'.
            int loc = inputXMLString.IndexOf( '>' );
            if( loc > 0 )
            {
                string xsltext = Path.Combine( m_exePath, "Automation2CSHTML.xslt" );
                string hdr = "<?xml-stylesheet type=\"text/xsl\" href=\"file://" + xsltext + "\"?>";

                string cur = inputXMLString.Substring( 0, loc + 1 ) + hdr + inputXMLString.Substring( loc + 1 );

                string path = Path.Combine( m_tmpPath, "curseq.xml" );
                // The styled copy is written as UTF-16 to curseq.xml in the temp folder and is not
                // read back here.
                File.WriteAllText( path, cur, System.Text.Encoding.Unicode );
            }



            // The register is created before the input is checked, so blank XML leaves RegName as
            // a fresh empty register.
            ExecCPMacro( "NewSequenceReg ,,\"" + RegName + "\"", true, false );
            if( string.IsNullOrEmpty( inputXMLString.Trim() ) )
                return;

            XmlDocument xmlDoc = new XmlDocument();

            using( StringReader stringReader = new StringReader( inputXMLString ) )
            {
                using( XmlReader reader = XmlReader.Create( stringReader ) )
                {
                    try
                    {
                        xmlDoc.Load( reader );
                    }
                    catch( XmlException )
                    {
                        return;
                    }
                }
            }

            XmlNodeList nodes = xmlDoc.GetElementsByTagName( "SampleSetName" );
            // Exactly one SampleSetName element is expected: none or several give 'Unknown', and
            // an empty one gives 'NotSet'. File-name-illegal characters become '_', e.g. 'A/B:1'
            // turns into 'A_B_1'.
            if( nodes.Count == 1 )
            {
                SeqName = nodes.Item( 0 ).InnerText;
                if( SeqName.Length == 0 )
                    SeqName = "NotSet";
                else
                {
                    SeqName = SeqName.Replace( '<', '_' );
                    SeqName = SeqName.Replace( '>', '_' );
                    SeqName = SeqName.Replace( '/', '_' );
                    SeqName = SeqName.Replace( ':', '_' );
                    SeqName = SeqName.Replace( '*', '_' );
                    SeqName = SeqName.Replace( '?', '_' );
                    SeqName = SeqName.Replace( '|', '_' );
                    SeqName = SeqName.Replace( '\\', '_' );
                }
            }
            else
                SeqName = "Unknown";

            SeqLocation = "";
            nodes = xmlDoc.GetElementsByTagName( "SampleSetLocator" );
            if( nodes.Count == 1 )
            {
                SeqLocation = nodes.Item( 0 ).InnerText;
            }

            string cur1 = "false";

            nodes = xmlDoc.GetElementsByTagName( "SuppressDataOverwriteWarning" );
            if( nodes.Count == 1 )
            {
                cur1 = nodes.Item( 0 ).InnerText;
            }

            // Only the exact text 'true' suppresses the overwrite question; 'True' or a missing
            // element still asks.
            DoAsk = cur1 != "true";

            string Path1 = "";
            bool SetDataDir = false;
            // An override from the platform info replaces the DataLocation element entirely, even
            // when the override path is empty.
            if( bOverrideDataPath )
            {
                Path1 = OverriddenDataPath;
                SetDataDir = true;
            }
            else
            {
                nodes = xmlDoc.GetElementsByTagName( "DataLocation" );
                if( nodes.Count == 1 )
                {
                    Path1 = nodes.Item( 0 ).InnerText;
                    SetDataDir = true;
                }
            }

            string subDir = "";
            string dataDir = "";
            if( SetDataDir )
            {
                if( !string.IsNullOrEmpty( Path1 ) )
                {
                    List<string> lstDataPathes;
                    int nSelDataPath;
                    // Splits into a configured data folder and subfolder; when nothing matches,
                    // the split returns index 0, so the first configured folder is still taken if
                    // there is any.
                    SplitPathIntoDataDirAndSubDir( Path1, out lstDataPathes, out nSelDataPath, out subDir );
                    if( lstDataPathes.Count > 0 )
                        dataDir = lstDataPathes[nSelDataPath];
                }
            }

            // Example: 'D:\Data\<SN>\' with 'D:\Data\' configured gives subDir '<SN>', which
            // becomes the sequence name here.
            if( subDir == SequenceNameToken )
            {
                subDir = SeqName;
            }

            nodes = xmlDoc.GetElementsByTagName( "SequenceID" );
            if( nodes.Count == 1 )
            {
                SequenceID = nodes.Item( 0 ).InnerText;
            }

            nodes = xmlDoc.GetElementsByTagName( "SequenceExtendedParameters" );
            SequenceParameters seqDescr;
            if( nodes.Count == 1 )
            {
                string SeqDescrStr = nodes.Item( 0 ).InnerText;
                // The extended parameters arrive as one text node; without it, defaults for a new
                // template are used.
                seqDescr = new SequenceParameters( SeqDescrStr, enumSeqType.newSeqTemplate );
            }
            else
                seqDescr = new SequenceParameters( "", enumSeqType.newSeqTemplate );

            if( !string.IsNullOrEmpty( dataDir ) )
            {
                seqDescr.DataDir = dataDir;
            }

            if( !string.IsNullOrEmpty( subDir ) )
            {
                seqDescr.DataSeqSubdir = subDir;
            }

            // A remote path override clears bVCSUsePreferences and sets VCSPath to the given path.
            if( bOverrideRemoteDataPath )
            {
                seqDescr.bVCSUsePreferences = false;
                seqDescr.VCSPath = OverriddenRemoteDataPath;
            }


            StringBuilder output = new StringBuilder();
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.Indent = true;
            ws.OmitXmlDeclaration = true;

            XsltArgumentList argslist;
            using( XmlWriter wr = XmlWriter.Create( output, ws ) )
            {
                argslist = new XsltArgumentList();
                // The transform gets no arguments, and its output is indented and has no XML
                // declaration.
                m_xslTrans.Transform( xmlDoc, argslist, wr );
            }


            XmlDocument outDoc = new XmlDocument();
            using( StringReader stringReader = new StringReader( output.ToString() ) )
            {
                using( XmlReader reader = XmlReader.Create( stringReader ) )
                {
                    try
                    {
                        outDoc.Load( reader );
                    }
                    catch( XmlException )
                    {
                        // A transform result that is not well-formed ends the import without
                        // loading the register.
                        return;
                    }
                }
            }

            // Each PrependChild puts its element first, so the final order under the root is
            // SchemaVersion, SequenceID, Parameters, then the transformed content.
            XmlNode root = outDoc.ChildNodes[0];
            XmlElement element;
            element = outDoc.CreateElement( "Parameters" );
            root.PrependChild( element );

            seqDescr.AddSeqParametersToParentXmlNode( outDoc, element );

            element = outDoc.CreateElement( "SequenceID" );
            element.InnerText = SequenceID;
            root.PrependChild( element );

            element = outDoc.CreateElement( "SchemaVersion" );
            element.InnerText = "01.01.01";
            root.PrependChild( element );

            // A non-empty return is an error text and becomes an AutomationEngineException.
            string retStr = ConnectorPlugin.XMLToSeqReg( m_hReglibId, RegName, 1, m_exePath, outDoc, this );
            if( !string.IsNullOrEmpty( retStr ) )
                throw new AutomationEngineException( retStr );
        }

        /// <summary>
        /// Lists Path of every row in the Directories table whose Data flag is true, in table
        /// order; rows are 1-based.
        /// </summary>
        List<string> GetDataPaths()
        {
            List<string> UserDataPathes = new List<string>();
            using( RegLib rl = new RegLib( m_hReglibId ) )
            {
                Reg reg = rl.reg( "_Config" );
                reg.Lock( false );
                try
                {
                    Tab tab = reg.obj( 1 ).tab( "Directories" );
                    for( int row = tab.Rows, j = 1; j <= row; j++ )
                    {
                        if( (bool)tab[j, "Data"] )
                        {
                            string cur = (string)tab[j, "Path"];
                            UserDataPathes.Add( cur );
                        }
                    }
                }
                finally
                {
                    reg.Unlock();
                }
            }
            return UserDataPathes;
        }

        /// <summary>
        /// First looks for a case-insensitive exact match with a configured data folder, leaving
        /// SubDir ''. Otherwise it looks for a configured folder that prefixes Path, where the
        /// remainder's first backslash is its last character: exactly one folder level with a
        /// trailing backslash. Example: data 'C:\D\' and path 'C:\D\S1\' give SubDir 'S1';
        /// 'C:\D\S1\S2\' matches nothing and returns false with index 0.
        /// </summary>
        internal bool SplitPathIntoDataDirAndSubDir(
            string Path,
            out List<string> DataPaths,
            out int SelDataPath,
            out string SubDir )
        {

            DataPaths = GetDataPaths();

            SelDataPath = 0;
            SubDir = "";
            if( !string.IsNullOrEmpty( Path ) )
            {
                for( int i = 0; i < DataPaths.Count; i++ )
                {
                    string cur = DataPaths[i];
                    if( Path.ToUpperInvariant() == cur.ToUpperInvariant() )
                    {
                        SelDataPath = i;
                        return true;
                    }
                }

                for( int i = 0; i < DataPaths.Count; i++ )
                {
                    string cur = DataPaths[i];
                    if( cur.Length > Path.Length )
                        continue;
                    if( Path.Substring( 0, cur.Length ).ToUpperInvariant() == cur.ToUpperInvariant() )
                    {
                        string cur1 = Path.Substring( cur.Length );
                        int found = cur1.IndexOf( '\\' );
                        if( found == cur1.Length - 1 )
                        {
                            SubDir = cur1.Substring( 0, cur1.Length - 1 );
                            SelDataPath = i;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// False when the variable is undefined; otherwise any nonzero value means XSR integration.
        /// </summary>
        internal bool IsXSRIntegration
        {
            get
            {
                double val;
                bool HasValue = GetCPNumVariable( "_XSR_Integration", out val );
                if( !HasValue )
                    return false;
                else
                    return val != 0;
            }
        }

        /// <summary>
        /// Maps ChemStation's end status: 0 completed, 1 aborted but still Complete, 2 error, 3 and
        /// every other value licence error. Convert.ToInt32 rounds, e.g. 1.6 becomes 2.
        /// </summary>
        internal void ToRunState( double dSeqEndStatus, out SequenceRunState curRunState, out SequenceStateChangeReason reason )
        {
            switch( Convert.ToInt32( dSeqEndStatus ) )
            {
                case 0:
                    curRunState = SequenceRunState.Complete;
                    reason = SequenceStateChangeReason.Completed;
                    break;

                case 1:
                    curRunState = SequenceRunState.Complete;
                    reason = SequenceStateChangeReason.Aborted;
                    break;

                case 2:
                    curRunState = SequenceRunState.Failed;
                    reason = SequenceStateChangeReason.Error;
                    break;

                case 3:
                    curRunState = SequenceRunState.Failed;
                    reason = SequenceStateChangeReason.LicenceError;
                    break;

                default:
                    curRunState = SequenceRunState.Failed;
                    reason = SequenceStateChangeReason.LicenceError;
                    break;
            }
        }

        /// <summary>
        /// Handles the end of a single-sample run. It first stops observing so further
        /// METHENDSTATUS changes are ignored, then reports run 1's final state for
        /// m_RunningSequenceId. Last, it reports an Idle sequence state with the data path from
        /// _DATAPATH$ plus _DATASUBDIR$ and a trailing backslash. m_RunningSequenceId must hold
        /// GUID text here.
        /// </summary>
        private void OnSingleSampleEnded( object sender, BspEventArgs e )
        {
            ObserveMethodEndStatus( false );
            double d;
            GetCPNumVariable( "METHENDSTATUS", out d );

            SequenceStateChangeReason reason;
            SequenceRunState curRunState;
            ToRunState( d, out curRunState, out reason );

            Guid guid = new Guid( m_RunningSequenceId );
            SequenceRunStateChangedEvent( this, new SequenceRunStateChangedEventArgs( guid, 1, curRunState, "" ) );

            string strPath;
            GetCPStrVariable( "_DATAPATH$", out strPath );
            string strSubDir;
            GetCPStrVariable( "_DATASUBDIR$", out strSubDir );
            if( !string.IsNullOrEmpty( strSubDir ) )
            {
                strPath += strSubDir;
                if( !strPath.EndsWith( "\\", StringComparison.Ordinal ) )
                    strPath += "\\";
            }

            SequenceStateChangeEvent( this, new SequenceStateChangeEventArgs( "sampleinfo.reg", SequenceState.Idle, reason, new AEStorageInfo( strPath ) ) );

        }

        /// <summary>
        /// Stores per-injector run info for a later run-state event.
        /// </summary>
        internal void PrepSampleRunEvent( SequenceRunInfo front, SequenceRunInfo back )
        {
            m_front = front;
            m_back = back;
        }

        /// <summary>
        /// Cleans the temporary sequence folder, picks the folder prefix and removes its 'pending'
        /// marker. It then starts the run with AERunSequence(register, prefix, file, ask, kind),
        /// where kind is 2 for a single sample, 1 for a ChemStation sequence and 0 for an Easy
        /// Sequence. A zero result resets the running state and throws.
        /// </summary>
        private void RunSequence(
            string RegName,
            string SequenceLocation,
            string SeqFileName,
            string SequenceID,
            bool DoAsk,
            SequenceSet.QueueableItemType execType,
            bool bDeleteAfterExec )
        {
            // Cleanup happens only when the folder already exists and ChemStation is online.
            if( !Directory.Exists( m_tmpSeqPath ) )
            {
                Directory.CreateDirectory( m_tmpSeqPath );
            }
            else
            {
                if( ( (IPlatformCapabilities)this ).DataSystemIsOnline )
                {
                    DirectoryInfo dir = new DirectoryInfo( m_tmpSeqPath );
                    {
                        // Deletes every .s file directly in the temporary sequence folder.
                        FileInfo[] FileList = dir.GetFiles( "*.s" );
                        for( int cur = FileList.GetUpperBound( 0 ); cur >= FileList.GetLowerBound( 0 ); cur-- )
                            FileList[cur].Delete();

                        DirectoryInfo[] dirList = dir.GetDirectories( "QS_*" );
                        for( int cur = dirList.GetUpperBound( 0 ); cur >= dirList.GetLowerBound( 0 ); cur-- )
                        {
                            // Queue folders that still hold a 'pending' file belong to queued
                            // items and are kept, and so is the folder of this SequenceLocation.
                            // The location loses its last character before the comparison, so
                            // 'C:\T\AESEQ\QS_x\' matches folder 'C:\T\AESEQ\QS_x'.
                            if( !File.Exists( dirList[cur].FullName + "\\pending" ) )
                            {
                                // Delete all queue directories except the one at SequenceLocation
                                if( !string.IsNullOrEmpty( SequenceLocation ) )
                                {
                                    if( dirList[cur].FullName.ToUpperInvariant() != SequenceLocation.Substring( 0, SequenceLocation.Length - 1 ).ToUpperInvariant() )
                                        dirList[cur].Delete( true );
                                }
                                else
                                    dirList[cur].Delete( true );
                            }
                        }
                    }
                }
            }

            string prefix = "";
            // Without a location, the run starts from the temporary folder when unique folders are
            // on, else from the automation folder.
            if( string.IsNullOrEmpty( SequenceLocation ) )
            {
                if( IsUniqueFoldersOn() )
                    prefix = m_tmpSeqPath;
                else
                    prefix = m_automationPath;
            }
            else
                prefix = SequenceLocation;

            if( !prefix.EndsWith( "\\", StringComparison.Ordinal ) )
                prefix += "\\";

            // Removing 'pending' stops the cleanup above from protecting this folder on later
            // runs; File.Delete does nothing when the file is absent.
            File.Delete( prefix + "pending" );

            string send;
            // send closes the quoted file name and adds 1 or 0 for the overwrite question.
            if( DoAsk )
                send = "\",1";
            else
                send = "\",0";

            string qtype;
            // Example: a ChemStation sequence 'S1.s' in 'C:\Q\' with asking on yields
            // AERunSequence("_AE_TEMP_SEQ","C:\Q\","S1.s",1,1).
            switch( execType )
            {
                case SequenceSet.QueueableItemType.SingleSample:
                    qtype = ",2)";
                    m_bWaitForSequenceToEnd = true;
                    m_RunningSequenceId = SequenceID;
                    break;
                case SequenceSet.QueueableItemType.ChemStationSequence:
                    qtype = ",1)";
                    m_bWaitForSequenceToEnd = true;
                    break;
                case SequenceSet.QueueableItemType.EasySequence:
                    qtype = ",0)";
                    m_bWaitForSequenceToEnd = true;
                    break;
                default:
                    qtype = "";
                    m_bWaitForSequenceToEnd = false;
                    break;
            }

            double d = ExecCPNumFunction( "AERunSequence(\"" + RegName.Replace( "\"", "\"\"" ) + "\",\"" + prefix.Replace( "\"", "\"\"" ) + "\",\"" + SeqFileName.Replace( "\"", "\"\"" ) + send + qtype, false );
            // Zero means ChemStation did not start the run, so the wait flag, kind and ID are
            // cleared before the exception.
            if( d == 0 )
            {
                m_bWaitForSequenceToEnd = false;
                m_curExecType = SequenceSet.QueueableItemType.None;
                m_RunningSequenceId = "";
                throw new AutomationEngineException( Localizable.Msg_FailedToLoadAndRunSequence );
            }
            // Kind and ID are recorded only after ChemStation accepted the run.
            m_curExecType = execType;
            m_RunningSequenceId = SequenceID;
        }
        #endregion

        #region Global events hooks
        /// <summary>
        /// Private backing event; the explicit interface event below only forwards add and remove
        /// to it.
        /// </summary>
        event EventHandler<SequenceDownloadPermittedEventArgs> SequenceDownloadPermittedEvent;
        event EventHandler<SequenceDownloadPermittedEventArgs> IAutomationEngineRunControl.SequenceDownloadPermittedEvent
        {
            add
            {
                SequenceDownloadPermittedEvent += value;
            }
            remove
            {
                SequenceDownloadPermittedEvent -= value;
            }
        }

        /// <summary>
        /// Uses the constructor that takes a reason only when a reason is given.
        /// </summary>
        internal void OnSequenceDownloadPermitted( bool bCanDownload, string reason )
        {
            if( SequenceDownloadPermittedEvent != null )
            {
                if( string.IsNullOrEmpty( reason ) )
                    SequenceDownloadPermittedEvent( this, new SequenceDownloadPermittedEventArgs( bCanDownload ) );
                else
                    SequenceDownloadPermittedEvent( this, new SequenceDownloadPermittedEventArgs( bCanDownload, reason ) );
            }
        }

        event EventHandler<SequenceStateChangeEventArgs> SequenceStateChangeEvent;
        event EventHandler<SequenceStateChangeEventArgs> IAutomationEngineRunControl.SequenceStateChangeEvent
        {
            add
            {
                SequenceStateChangeEvent += value;
            }
            remove
            {
                SequenceStateChangeEvent -= value;
            }
        }

        /// <summary>
        /// Forwards only while a run started by RunSequence is pending. An Idle state ends the wait
        /// and clears the ID before the event is raised, so later notifications are dropped.
        /// </summary>
        internal void OnSequenceStateChanged( string sequenceFile, SequenceState State, SequenceStateChangeReason Reason, string sequenceDataPath )
        {
            if( SequenceStateChangeEvent != null )
            {
                // only forward events for our sequence
                if( m_bWaitForSequenceToEnd )
                {
                    if( State == SequenceState.Idle )
                    {
                        m_bWaitForSequenceToEnd = false;
                        m_RunningSequenceId = "";
                    }

                    SequenceStateChangeEvent( this, new SequenceStateChangeEventArgs( sequenceFile, State, Reason, new AEStorageInfo( sequenceDataPath ) ) );
                }

            }
        }


        IAutomationEngineInjectionValidation IAutomationEngineRunControl.InjectionValidation
        {
            get
            {
                return this;
            }
        }

        string IAutomationEngineRunControl.GetSampleExtendedParameters( string currentParameters, string sequenceAsXml )
        {
            return "";
        }

        int IAutomationEngineRunControl.MaximumSequenceLength
        {
            get { return 2000; }
        }

        /// <summary>
        /// True when DevLeoAfc or RCModFraColl is defined and positive.
        /// </summary>
        bool IsFractionCollectorAvailable()
        {
            double pls;
            if( GetCPNumVariable( "DevLeoAfc", out pls ) )
            {
                if( pls > 0 )
                {
                    return true;
                }
            }

            if( GetCPNumVariable( "RCModFraColl", out pls ) )
            {
                if( pls > 0 )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the parameters dialog for ChemStation callers, titled with the instrument name
        /// plus TitleAppendix. CPResult is 0 on cancel, 1 on OK and 2 for any other result. On
        /// cancel, the parameters and ref values come back unchanged.
        /// </summary>
        internal string GetSequenceExtendedParameters( string currentParameters, bool bCurrentSequence, bool bWizardMode, string TitleAppendix, enumSeqType SeqType, ref string DataDir, ref string DataSubDir, out double CPResult )
        {
            string value;
            GetCPStrVariable( "_InstName$", out value );
            if( !string.IsNullOrEmpty( TitleAppendix ) )
                value += TitleAppendix;

            string strOperator;
            GetCPStrVariable( "_Operator$", out strOperator );
            string GlobalCurrentOperator = strOperator;

            int ret = NativeMethods.SeqBarcodeReaderPresent();
            bool bIsFractionCollectorAvailable = IsFractionCollectorAvailable();

            AEStorageInfo storageInfo = ( (IAutomationEnginePersistence)this ).DefaultDataLocation;

            string _dataDir;
            // An empty DataDir shows the default data location in the dialog.
            if( string.IsNullOrEmpty( DataDir ) )
                _dataDir = storageInfo.StorageLocator;
            else
                _dataDir = DataDir;

            string _dataSubDir = DataSubDir;

            using( SequenceParametersDlg dlg = new SequenceParametersDlg( value, true, m_FeatureSeqParmsBox, m_FeatureSeqShutdownMacs, this ) )
            {
                EditParametersReturn todo = dlg.EditParameters( currentParameters, bCurrentSequence, bWizardMode, SeqType, m_bAllowEditSequenceSummary, ret != 0, bIsFractionCollectorAvailable, ref _dataDir, ref _dataSubDir, ref strOperator );

                if( todo == EditParametersReturn.Cancel )
                    CPResult = 0;
                else
                {
                    if( todo == EditParametersReturn.OK ) CPResult = 1;
                    else CPResult = 2;

                    // A chosen folder equal to the default data location (case-insensitive) is
                    // returned as '', so the default stays implicit.
                    if( ( storageInfo.StorageLocator.ToLower( g_ci ) == _dataDir.ToLower( g_ci ) ) )
                        DataDir = "";
                    else
                        DataDir = _dataDir;

                    DataSubDir = _dataSubDir;

                    // The operator variable is written only for the current sequence and only when
                    // the dialog changed it.
                    if( bCurrentSequence && ( GlobalCurrentOperator != strOperator ) )
                        SetCPStrVariable( "_Operator$", strOperator );

                    currentParameters = dlg.Parameters;
                }
            }
            return currentParameters;
        }

        /// <summary>
        /// Engine-facing variant without data folders or operator; the parameters change only when
        /// the dialog returns OK.
        /// </summary>
        string IAutomationEngineRunControl.GetSequenceExtendedParameters( string currentParameters )
        {
            string value;
            GetCPStrVariable( "_InstName$", out value );

            int ret = NativeMethods.SeqBarcodeReaderPresent();
            bool bIsFractionCollectorAvailable = IsFractionCollectorAvailable();

            using( SequenceParametersDlg dlg = new SequenceParametersDlg( value, false, m_FeatureSeqParmsBox, m_FeatureSeqShutdownMacs, this ) )
            {
                EditParametersReturn todo = dlg.EditParameters( currentParameters, false, enumSeqType.newSeqTemplate, m_bAllowEditSequenceSummary, ret != 0, bIsFractionCollectorAvailable );
                if( todo == EditParametersReturn.OK ) currentParameters = dlg.Parameters;
            }
            return currentParameters;

        }

        /// <summary>
        /// Runs an Easy Sequence: data path overrides are taken from the first platform item only
        /// when it is an Easy Sequence. The XML is imported into the temporary register, which then
        /// runs as '&lt;name&gt;.s' from the imported locator.
        /// </summary>
        void IAutomationEngineRunControl.ExecuteSequence( string sequenceAsXml, string platformInfo )
        {

            string seqName, SeqLocation, SequenceID;
            bool DoAsk;

            bool bOverrideDataPath = false;
            string strOverriddenDataPath = null;

            bool bOverrideRemoteDataPath = false;
            string strOverriddenRemoteDataPath = null;

            if( !string.IsNullOrEmpty( platformInfo ) )
            {
                // Only the first item of the set is examined.
                SequenceSet ss = new SequenceSet( platformInfo, ( (IAutomationEnginePersistence)this ).DefaultDataLocation.StorageLocator, SequenceNameToken );
                if( ss[0].type == SequenceSet.QueueableItemType.EasySequence )
                {
                    bOverrideDataPath = ((SequenceSet.Sequence)ss[0]).overridedatapath;
                    strOverriddenDataPath = ((SequenceSet.Sequence)ss[0]).datapath;

                    bOverrideRemoteDataPath = ((SequenceSet.Sequence)ss[0]).overrideremotedatapath;
                    strOverriddenRemoteDataPath = ((SequenceSet.Sequence)ss[0]).remotedatapath;
                }
            }

            ImportSequence( g_TmpRegName,
            sequenceAsXml,
            bOverrideDataPath, strOverriddenDataPath,
            bOverrideRemoteDataPath, strOverriddenRemoteDataPath,
            out SeqLocation,
            out seqName,
            out SequenceID,
            out DoAsk );

            RunSequence( g_TmpRegName, SeqLocation, seqName + ".s", SequenceID, DoAsk, SequenceSet.QueueableItemType.EasySequence, false );
        }

        /// <summary>
        /// Runs the first item of a platform sequence when it is a ChemStation sequence or single
        /// sample; other kinds do nothing. The file path is split at the last backslash into a
        /// folder with trailing backslash and a file name.
        /// </summary>
        void IAutomationEngineRunControl.ExecutePlatformSequence( string id, string platformSequenceXml )
        {
            SequenceSet ss = new SequenceSet( platformSequenceXml, ( (IAutomationEnginePersistence)this ).DefaultDataLocation.StorageLocator, SequenceNameToken );
            string dir = "";
            if( ( ss[0].type == SequenceSet.QueueableItemType.ChemStationSequence )
                || ( ss[0].type == SequenceSet.QueueableItemType.SingleSample ) )
            {
                string file;
                SequenceSet.Sequence seq = (SequenceSet.Sequence)ss[0];
                int loc = seq.file.LastIndexOf( '\\' );
                if( loc >= 0 )
                {
                    dir = seq.file.Substring( 0, loc + 1 );
                    file = seq.file.Substring( loc + 1 );

                    if( string.IsNullOrEmpty( id ) )
                    {
                        // dir already ends with a backslash, so this path has two in a row;
                        // Windows path handling treats them as one.
                        using( FileStream FS = File.Open( dir + "\\pending", System.IO.FileMode.Open ) )
                        {
                            System.Text.UnicodeEncoding encoder = new System.Text.UnicodeEncoding();
                            byte[] data = new byte[128];
                            int len = FS.Read( data, 0, 128 );
                            // Reads at most 128 bytes as UTF-16, enough for the braced ID that
                            // AddPlatformItemToQueue writes there.
                            id = encoder.GetString( data, 0, len );
                        }
                    }
                }
                else
                    file = seq.file;

                // Platform items always ask before overwriting data.
                RunSequence( g_TmpRegName, dir, file, id, true, ss[0].type, seq.delete );

                // For a single sample, METHENDSTATUS is watched for the end of the run.
                // _MethodInjectors 1 means front, 2 back and 3 both, and a run info is built from
                // the matching front or back fields.
                if( ss[0].type == SequenceSet.QueueableItemType.SingleSample )
                {
                    ObserveMethodEndStatus( true );
                    double methinjs;
                    GetCPNumVariable( "_MethodInjectors", out methinjs );

                    m_front = null;
                    m_back = null;

                    string file1, method1, plate1;
                    if( ( methinjs == 1 ) || ( methinjs == 3 ) )
                    {

                        file1 = ((SequenceSet.SingleSample)ss[0]).SampleFront;
                        method1 = ((SequenceSet.SingleSample)ss[0]).MethodFront;
                        plate1 = ((SequenceSet.SingleSample)ss[0]).LocationFront;
                        m_front = new SequenceRunInfo( ActiveInjectors.Front, plate1, file1, method1 );
                    }

                    if( ( methinjs == 2 ) || ( methinjs == 3 ) )
                    {
                        file1 = ((SequenceSet.SingleSample)ss[0]).SampleBack;
                        method1 = ((SequenceSet.SingleSample)ss[0]).MethodBack;
                        plate1 = ((SequenceSet.SingleSample)ss[0]).LocationBack;
                        m_back = new SequenceRunInfo( ActiveInjectors.Back, plate1, file1, method1 );
                    }

                    string strPath;
                    GetCPStrVariable( "_DATAPATH$", out strPath );
                    string strSubDir;
                    GetCPStrVariable( "_DATASUBDIR$", out strSubDir );
                    if( !string.IsNullOrEmpty( strSubDir ) )
                    {
                        strPath += strSubDir;
                        if( !strPath.EndsWith( "\\", StringComparison.Ordinal ) )
                            strPath += "\\";
                    }

                    SequenceStateChangeEvent( this, new SequenceStateChangeEventArgs( "sampleinfo.reg", SequenceState.Busy, SequenceStateChangeReason.Started, new AEStorageInfo( strPath ) ) );

                    // m_front and m_back are cleared as they are copied into the list; with
                    // neither present, the event is raised without a list.
                    Guid guid = new Guid( m_RunningSequenceId );
                    List<SequenceRunInfo> pdarray = new List<SequenceRunInfo>( 2 );
                    if( m_front != null )
                    {
                        pdarray.Add( m_front );
                        m_front = null;
                    }
                    if( m_back != null )
                    {
                        pdarray.Add( m_back );
                        m_back = null;
                    }
                    if( pdarray.Count > 0 )
                        SequenceRunStateChangedEvent( this, new SequenceRunStateChangedEventArgs( guid, 1, SequenceRunState.RunStateChanged, "", pdarray ) );
                    else
                        SequenceRunStateChangedEvent( this, new SequenceRunStateChangedEventArgs( guid, 1, SequenceRunState.RunStateChanged, "" ) );
                }
            }
        }

        /// <summary>
        /// Imports into AE_VALIDATION_REG and runs AEValidateSequence. On 0, the Errors column of
        /// SeqTableValidationResult becomes the reasons, or a localized unknown error when empty.
        /// Otherwise ReservedResources, if present, becomes reservationInfo and true is returned.
        /// Any exception gives false with its message as the reason.
        /// </summary>
        bool IAutomationEngineRunControl.ValidateSequence( string sequenceXml, out IEnumerable<string> reasons, out string reservationInfo )
        {
            string validationRegName = "AE_VALIDATION_REG";
            reservationInfo = "";
            reasons = null;

            string seqLocation, seqName, sequenceID;
            bool doAsk;
            List<string> errors = null;

            using( RegLib rl = new RegLib( m_hReglibId ) )
            {
                try
                {
                    ImportSequence( validationRegName, sequenceXml, false, null, false, null, out seqLocation, out seqName, out sequenceID, out doAsk );
                    double valid = ExecCPNumFunction( "AEValidateSequence(\"" + validationRegName + "\")", false );

                    Reg reg = rl.reg( validationRegName );
                    // A zero result from Lock means the register could not be locked; that is
                    // reported as the single reason.
                    if( reg.Lock( false ) == 0 )
                    {
                        errors = new List<string>();
                        reasons = errors;
                        errors.Add( "Could not lock " + validationRegName );
                        return false;
                    }

                    try
                    {
                        if( valid == 0 )
                        {
                            errors = new List<string>();
                            reasons = errors;
                            Tab tab = reg.obj( 1 ).tab( "SeqTableValidationResult" );
                            // The result table may not exist; the unknown-error fallback below
                            // then supplies a reason.
                            if( tab.Exists )
                            {
                                for( int row = 1; row <= tab.Rows; row++ )
                                    errors.Add( tab[row, "Errors"].ToString() );
                            }

                            if( errors.Count == 0 )
                                errors.Add( Localizable.Msg_UnknownError );

                            reg.Unlock();
                            return false;
                        }

                        // Reservation info is read only for a valid sequence.
                        Ndr reserved = reg.obj( 1 ).ndr( "ReservedResources" );
                        if( reserved.Exists )
                            reservationInfo = (string)reserved.Value;
                    }
                    finally
                    {
                        reg.Unlock();
                    }
                }
                catch( Exception ex )
                {
                    // Errors gathered before the exception are kept and the exception message is
                    // appended.
                    if( errors == null )
                        errors = new List<string>();
                    reasons = errors;
                    errors.Add( ex.Message );
                    return false;
                }
            }

            return true;
        }

        IMethodDescription IAutomationEngineRunControl.GetMethodDescription( AEStorageInfo methodInfo )
        {
            string fn = null;
            if( methodInfo != null )
                if( !string.IsNullOrEmpty( methodInfo.StorageLocator ) )
                    fn = methodInfo.StorageLocator;

            if( string.IsNullOrEmpty( fn ) )
            {
                string PrefixName;
                GetCPStrVariable( "_PRODUCTTYPE$", out PrefixName );
                // Without a locator, the default method is 'DEF_' plus the first two characters of
                // the product type, e.g. 'AB...' gives 'DEF_AB'; shorter values throw.
                if( PrefixName.Length < 2 )
                {
                    throw new ArgumentException( "Must pass a valid storage locator" );
                }
                fn = "DEF_" + PrefixName.Substring( 0, 2 );
            }

            int ret = NativeMethods.SeqBarcodeReaderPresent(); ;

            return new ChemStationMethod( fn, this, ret != 0 );
        }

        /// <summary>
        /// The dialog is created only for FormatParameters; sample and sequence parameters are
        /// formatted the same way.
        /// </summary>
        string IAutomationEngineRunControl.GetFormattedSampleExtendedParameters( string extendedParameters )
        {
            string value;
            string _parameters = "";
            GetCPStrVariable( "_InstName$", out value );
            using( SequenceParametersDlg dlg = new SequenceParametersDlg( value, false, m_FeatureSeqParmsBox, m_FeatureSeqShutdownMacs, this ) )
            {
                _parameters = dlg.FormatParameters( extendedParameters );
            }
            return _parameters;
        }

        string IAutomationEngineRunControl.GetFormattedSequenceExtendedParameters( string extendedParameters )
        {
            string value;
            string _parameters = "";
            GetCPStrVariable( "_InstName$", out value );
            using( SequenceParametersDlg dlg = new SequenceParametersDlg( value, false, m_FeatureSeqParmsBox, m_FeatureSeqShutdownMacs, this ) )
            {
                _parameters = dlg.FormatParameters( extendedParameters );
            }
            return _parameters;
        }

        event EventHandler<RunningSequenceChangedEventArgs> RunningSequenceChangedEvent;
        event EventHandler<RunningSequenceChangedEventArgs> IAutomationEngineRunControl.RunningSequenceChangedEvent
        {
            add
            {
                RunningSequenceChangedEvent += value;
            }
            remove
            {
                RunningSequenceChangedEvent -= value;
            }
        }
        /// <summary>
        /// Forwarded only while a run is pending; m_RunningSequenceId must then hold GUID text.
        /// </summary>
        internal void OnSequenceChanged()
        {
            if( RunningSequenceChangedEvent != null )
            {
                // only forward events for our sequence
                if( m_bWaitForSequenceToEnd )
                {
                    Guid guid = new Guid( m_RunningSequenceId );
                    RunningSequenceChangedEvent( this, new RunningSequenceChangedEventArgs( guid, "" ) );
                }
            }
        }

        event EventHandler<SequenceRunStateChangedEventArgs> SequenceRunStateChangedEvent;
        event EventHandler<SequenceRunStateChangedEventArgs> IAutomationEngineRunControl.SequenceRunStateChangedEvent
        {
            add
            {
                SequenceRunStateChangedEvent += value;
            }
            remove
            {
                SequenceRunStateChangedEvent -= value;
            }
        }
        /// <summary>
        /// Passes a list only when at least one injector info is given; otherwise the constructor
        /// without one is used.
        /// </summary>
        internal void OnSequenceRunstateChanged( int runNumber, SequenceRunState state, string details, SequenceRunInfo front, SequenceRunInfo back )
        {
            if( SequenceRunStateChangedEvent != null )
            {
                // only forward events for our sequence
                if( m_bWaitForSequenceToEnd )
                {
                    Guid guid = new Guid( m_RunningSequenceId );
                    List<SequenceRunInfo> pdarray = new List<SequenceRunInfo>( 2 );
                    if( front != null )
                        pdarray.Add( front );
                    if( back != null )
                        pdarray.Add( back );

                    if( pdarray.Count > 0 )
                        SequenceRunStateChangedEvent( this, new SequenceRunStateChangedEventArgs( guid, runNumber, state, details, pdarray ) );
                    else
                        SequenceRunStateChangedEvent( this, new SequenceRunStateChangedEventArgs( guid, runNumber, state, details ) );
                }
            }
        }
        #endregion


        #region Queue Methods
        /// <summary>
        /// Queues an Easy Sequence file whose friendly name is the file name without extension; the
        /// platform XML refers to the default data location.
        /// </summary>
        internal void QueueAddSampleSet( string sampleSetLocator, bool bOverrideDataPath, string dataPath, bool bOverrideLCDFPath, string LCDFPath )
        {
            if( m_core != null )
            {
                IEnumerable<string> ids;
                string filename = Path.GetFileNameWithoutExtension( sampleSetLocator );
                AEStorageInfo storageInfo = new AEStorageInfo( filename, sampleSetLocator );
                SequenceSet ss = new SequenceSet();
                ss.Add( new SequenceSet.EasySequence( storageInfo.StorageLocator, false, bOverrideDataPath, dataPath, bOverrideLCDFPath, LCDFPath ) );

                string st = ss.ToXML( ( (IAutomationEnginePersistence)this ).DefaultDataLocation.StorageLocator ).OuterXml;

                // An overridden data path gets a trailing backslash before it is passed as data
                // location.
                if( bOverrideDataPath )
                {
                    if( !dataPath.EndsWith( "\\", StringComparison.Ordinal ) )
                        dataPath += "\\";
                    m_core.Queue.AddSampleSet( storageInfo, new AEStorageInfo( dataPath, dataPath ), st, out ids );
                }
                else
                    m_core.Queue.AddSampleSet( storageInfo, st, out ids );
            }
        }

        internal void QueueAddPause( string prompt )
        {
            if( m_core != null )
            {
                m_core.Queue.AddQueueablePause( prompt );
            }
        }

        /// <summary>
        /// Picks 'QS_dd.MM.yyyy_hh.mm.ss', one second after now, and moves on a second at a time
        /// while the folder exists, then creates it. Example: at 10:15:30 the first try ends in
        /// '10.15.31'. 'hh' is a 12-hour clock. Temporary sequences go under m_tmpSeqPath, others
        /// under m_automationPath.
        /// </summary>
        private string CreateQueueRowDir( bool bDeleteTempSeq )
        {
            string path;
            DateTime Time1 = DateTime.Now;
            do
            {
                Time1 = Time1.AddSeconds( 1 );
                if( bDeleteTempSeq )
                    path = m_tmpSeqPath + "QS_"
                    + Time1.ToString( "dd.MM.yyyy_hh.mm.ss" );
                else
                    path = m_automationPath + "QS_"
                    + Time1.ToString( "dd.MM.yyyy_hh.mm.ss" );
            }
            while( Directory.Exists( path ) );
            Directory.CreateDirectory( path );

            return path;
        }

        /// <summary>
        /// Queues the item with a zero time span, then writes the returned ID in braces to the
        /// folder's 'pending' file as UTF-16. RunSequence keeps folders holding this file during
        /// cleanup, and ExecutePlatformSequence reads the ID from it.
        /// </summary>
        private void AddPlatformItemToQueue( string path, string itemname, string platformString )
        {
            IEnumerable<string> ids;
            string id;

            m_core.Queue.AddPlatformSequence( itemname, new TimeSpan( 0 ), platformString, out id, out ids );

            id = "{" + id + "}";
            using( FileStream pending = File.Create( path + "\\pending" ) )
            {
                UnicodeEncoding encoding = new UnicodeEncoding();
                pending.Write( encoding.GetBytes( id ), 0, encoding.GetByteCount( id ) );
            }
        }

        /// <summary>
        /// Saves objects FromObj to ToObj of the register as '&lt;name&gt;.s' in a new queue
        /// folder. A trailing '.s' is dropped in any case, e.g. 'Test.S' becomes 'Test', and an
        /// empty name becomes 'NoName'. bDeleteTempSeq selects the temporary folder and marks the
        /// item for deletion when it leaves the queue.
        /// </summary>
        internal void QueueAddChemStationSequence( string SequenceReg, int FromObj, int ToObj, string SequenceName, bool bDeleteTempSeq )
        {
            if( m_core != null )
            {
                string path = CreateQueueRowDir( bDeleteTempSeq );

                if( string.IsNullOrEmpty( SequenceName ) )
                    SequenceName = "NoName";
                else if( SequenceName.EndsWith( ".s", StringComparison.OrdinalIgnoreCase ) )
                    SequenceName = SequenceName.Substring( 0, SequenceName.Length - 2 );

                string path1 = path + "\\" + SequenceName + ".s";
                using( RegLib rl = new RegLib( m_hReglibId ) )
                {
                    Reg SourceReg = rl.reg( SequenceReg );
                    SourceReg.SaveObj( path1, Reg.RegSaveMode.Selected, FromObj, ToObj );
                }

                SequenceSet ss = new SequenceSet();
                ss.Add( new SequenceSet.ChemStationSequence( path1, bDeleteTempSeq, false, "", false, "" ) );
                string platformString = ss.ToXML( ( (IAutomationEnginePersistence)this ).DefaultDataLocation.StorageLocator ).OuterXml;

                AddPlatformItemToQueue( path, SequenceName, platformString );
            }
        }

        /// <summary>
        /// Reads the method and rows 1 and 2 (sample name, vial) of table SampleInfoName in object
        /// FromObj, and saves the objects to SampleInfo.reg in a new temporary queue folder. It
        /// then queues a single sample named after the first sample; both injectors share the
        /// method.
        /// </summary>
        internal void QueueAddSingleSample(
            string SampleInfoReg,
            int FromObj,
            int ToObj,
            string SampleInfoName )
        {

            if( m_core != null )
            {
                string path = CreateQueueRowDir( true );
                string path1 = path + "\\SampleInfo.reg";
                string file1, method1, vial1, file2, method2, vial2;
                Reg SourceReg;
                using( RegLib rl = new RegLib( m_hReglibId ) )
                {
                    SourceReg = rl.reg( SampleInfoReg );
                    // The register is locked for these reads and always unlocked afterwards.
                    SourceReg.Lock( false );
                    try
                    {
                        method1 = (string)SourceReg.obj( FromObj ).tab( SampleInfoName ).hdr( "Method" ).Value;
                        file1 = (string)SourceReg.obj( FromObj ).tab( SampleInfoName )[1, "SampleName"];
                        vial1 = SourceReg.obj( FromObj ).tab( SampleInfoName )[1, "VialNumber"].ToString();
                        method2 = method1;
                        file2 = (string)SourceReg.obj( FromObj ).tab( SampleInfoName )[2, "SampleName"];
                        vial2 = SourceReg.obj( FromObj ).tab( SampleInfoName )[2, "VialNumber"].ToString();
                        SourceReg.SaveObj( path1, Reg.RegSaveMode.Selected, FromObj, ToObj );
                    }
                    finally
                    {
                        SourceReg.Unlock();
                    }
                }

                SequenceSet ss = new SequenceSet();
                ss.Add( new SequenceSet.SingleSample( path1, method1, file1, vial1, method2, file2, vial2 ) );
                string platformString = ss.ToXML( ( (IAutomationEnginePersistence)this ).DefaultDataLocation.StorageLocator ).OuterXml;

                AddPlatformItemToQueue( path, file1, platformString );
            }
        }

        internal void QueueAddSingelRun(
            string SequenceReg,
            int FromObj,
            int ToObj,
            string SampleName )
        {
            if( m_core != null )
            {
                string path = CreateQueueRowDir( true );
            }
        }

        /// <summary>
        /// When a ChemStation sequence marked for deletion leaves the queue, its folder (the file
        /// path up to the last backslash) is deleted with everything in it.
        /// </summary>
        private void QueuedElementRemoved( object sender, QueuedElementRemovedEventArgs e )
        {
            if( e.ElementType == QueuedElementType.Sequence )
            {
                SequenceSet ss = new SequenceSet( e.Payload, ( (IAutomationEnginePersistence)this ).DefaultDataLocation.StorageLocator, SequenceNameToken );
                if( ss[0].type == SequenceSet.QueueableItemType.ChemStationSequence )
                {
                    SequenceSet.Sequence seq = (SequenceSet.Sequence)ss[0];
                    if( seq.delete )
                    {
                        string dir = "";
                        int loc = seq.file.LastIndexOf( '\\' );
                        if( loc >= 0 )
                        {
                            dir = seq.file.Substring( 0, loc );
                            Directory.Delete( dir, true );
                        }
                    }
                }
            }
        }

        internal void QueueClear()
        {
            if( m_core != null )
            {
                m_core.Queue.Clear();
            }
        }
        #endregion

        #region AutomationEngine UI methods

        #region Editing

        /// <summary>
        /// Any failure while building the page is swallowed; the page is disposed and null
        /// returned. The two editor methods below work the same way.
        /// </summary>
        internal TabPage DisplaySequenceTemplateEditor()
        {
            AutoTabPage tab = null;
            try
            {
                tab = new AutoTabPage( Localizable.SampleSetTemplate );
                tab.AddSequenceTemplate( m_core );

                return tab;
            }
            catch
            {
                if( null != tab )
                    tab.Dispose();
                return null;
            }
        }

        internal TabPage DisplaySequenceEditor()
        {
            AutoTabPage tab = null;
            try
            {
                tab = new AutoTabPage( Localizable.SampleSet );
                tab.AddSequence( m_core );

                return tab;
            }
            catch
            {
                if( null != tab )
                    tab.Dispose();
                return null;
            }
        }

        internal TabPage DisplayQueueEditor()
        {
            AutoTabPage tab = null;
            try
            {
                tab = new AutoTabPage( Localizable.QueueManagement );
                tab.AddQueue( m_core );

                return tab;
            }
            catch
            {
                if( null != tab )
                    tab.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Each access creates a new control.
        /// </summary>
        internal UserControl QueueEditor
        {
            get
            {
                return Utilities.InstantiateAndInitializeUserInterfaceControl( m_core.UserInterfaces.QueueEditorAqn, m_core );
            }
        }

        /// <summary>
        /// The form must implement IAutomationEngineUserInterface; the core is assigned before
        /// Initialize and the dialog is shown modally.
        /// </summary>
        public void EdEasySequence()
        {
            traceSource.TraceInformation("EdEasySequence - enter");
            using (Form f = new EasySequenceDlg())
            {
                IAutomationEngineUserInterface ui = f as IAutomationEngineUserInterface;
                traceSource.TraceInformation("Setting core reference");
                ui.Core = m_core;

                traceSource.TraceInformation("Initializing");
                ui.Initialize(m_core);

                traceSource.TraceInformation("About to show dialog");

                f.ShowDialog();
            }
            traceSource.TraceInformation("EdEasySequence - exit");
        }

        #endregion

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Dispose of connector host and all its references
        /// </summary>
        public void Dispose()
        {
            // Unsubscribes before disposing the core, then releases the CP handler, watcher and
            // BSP proxy. Each field is nulled after disposal, so a second Dispose does nothing.
            if( null != m_core )
            {
                try
                {
                    m_core.Queue.QueuedElementRemovedEvent -= QueuedElementRemoved;
                }
                catch
                {
                }
                m_core.Dispose();
                m_core = null;
            }

            if( null != m_CPRetWnd )
            {
                m_CPRetWnd.Dispose();
                m_CPRetWnd = null;
            }

            if( null != m_watcher )
            {
                m_watcher.Dispose();
                m_watcher = null;
            }

            if( m_BSP != null )
            {
                m_BSP.Dispose();
                m_BSP = null;
            }

            GC.SuppressFinalize( this );
        }

        #endregion

        #region Implemenation Fields
        private string m_exePath;
        private string m_automationPath;
        private string m_tmpPath;
        private string m_tmpSeqPath;
        private int m_hReglibId;
        private int m_FeatureMaxInjectors;
        private SeqParmsBoxMode m_FeatureSeqParmsBox;
        private string m_FeatureSeqShutdownMacs;
        private bool m_bAllowRunSequence;
        private bool m_bAllowEditSequence;
        private bool m_bAllowEditSequenceSummary;
        /// <summary>
        /// True from a successful RunSequence until an Idle state is forwarded; gates all forwarded
        /// run events.
        /// </summary>
        private bool m_bWaitForSequenceToEnd;
        /// <summary>
        /// Kind of the item last started; None after a failed start.
        /// </summary>
        private SequenceSet.QueueableItemType m_curExecType;

        private CPHandler m_CPRetWnd;
        /// <summary>
        /// Static, so once set it covers every instance in the process.
        /// </summary>
        private static bool g_bGlobalsInitialized;
        /// <summary>
        /// GUID text of the running item; '' when nothing runs.
        /// </summary>
        private string m_RunningSequenceId = "";
        #endregion

        #region Persistence Support
        event EventHandler<PersistedObjectChangedEventArgs> PersistedObjectChangedEvent;

        private void RaisePersistedObjectChangedEvent( PersistedObjectChangedEventArgs args )
        {
            if( PersistedObjectChangedEvent != null )
            {
                PersistedObjectChangedEvent( this, args );
            }
        }

        /// <summary>
        /// With unique folders on, returns an info built from an empty string; otherwise the
        /// automation folder.
        /// </summary>
        AEStorageInfo IAutomationEnginePersistence.DefaultSequenceLocation
        {
            get
            {
                if( IsUniqueFoldersOn() )
                    return new AEStorageInfo( string.Empty );
                else
                    return new AEStorageInfo( m_automationPath, m_automationPath );
            }
        }

        /// <summary>
        /// Taken from _CONFIGDATAPATH$; an empty info when the variable cannot be read. Several
        /// queue methods use its StorageLocator.
        /// </summary>
        AEStorageInfo IAutomationEnginePersistence.DefaultDataLocation
        {
            get
            {
                string value;
                if( GetCPStrVariable( "_CONFIGDATAPATH$", out value ) )
                    return new AEStorageInfo( value, value );
                else
                    return new AEStorageInfo();
            }
        }

        /// <summary>
        /// Returns the chosen folder with a trailing backslash; on cancel, the starting location,
        /// which is the automation folder when none is given.
        /// </summary>
        AEStorageInfo IAutomationEnginePersistence.SelectSequenceLocation( string startingLocation )
        {
            if( string.IsNullOrEmpty( startingLocation ) )
                startingLocation = m_automationPath;

            using( FolderBrowserDialog dlg = new FolderBrowserDialog() )
            {
                dlg.SelectedPath = startingLocation;
                DialogResult res = dlg.ShowDialog();
                if( res == DialogResult.OK )
                {
                    string selectedPath = dlg.SelectedPath;
                    if( !selectedPath.EndsWith( "\\", StringComparison.Ordinal ) )
                        selectedPath += "\\";
                    return new AEStorageInfo( selectedPath );
                }

                return new AEStorageInfo( startingLocation, startingLocation );
            }
        }

        bool IAutomationEnginePersistence.DoesSequenceExist( string sequenceLocation, string sequenceName )
        {
            string path = Path.Combine( sequenceLocation, sequenceName );
            return File.Exists( path );
        }

        string IAutomationEnginePersistence.AppendNameToLocator( string locator, string name )
        {
            return Path.Combine( locator, name );
        }

        /// <summary>
        /// A path is dynamic when it contains '&lt;SN&gt;', e.g. 'D:\Data\&lt;SN&gt;\'.
        /// </summary>
        bool IAutomationEnginePersistence.IsDataPathDynamic( string dataPath )
        {
            if( string.IsNullOrEmpty( dataPath ) )
                return false;
            return dataPath.Contains( SequenceNameToken );
        }

        /// <summary>
        /// A method locator names a folder, so existence is a directory check.
        /// </summary>
        bool IAutomationEnginePersistence.MethodExists( AEStorageInfo method )
        {
            if( method == null || !method.HasStorageLocator )
                return false;
            return Directory.Exists( method.StorageLocator );
        }
        #endregion

        #region Text File Support

        /// <summary>
        /// Returns an empty list for a null info or empty locator; read errors are traced and
        /// rethrown.
        /// </summary>
        IList<string> IAutomationEnginePersistence.ReadTextFile( AEStorageInfo info )
        {
            List<string> lines = new List<string>();

            if( info != null )
            {
                if( !string.IsNullOrEmpty( info.StorageLocator ) )
                {
                    try
                    {
                        using( StreamReader reader = new StreamReader( info.StorageLocator ) )
                        {
                            string line;
                            while( ( line = reader.ReadLine() ) != null )
                            {
                                lines.Add( line );
                            }
                        }
                    }
                    catch( Exception ex )
                    {
                        traceSource.TraceEvent( TraceEventType.Error, 0, ex.Message );
                        throw ex;
                    }
                }
            }

            return lines;
        }


        /// <summary>
        /// Overwrites the file (append false) with one line per item; a null list writes an empty
        /// file.
        /// </summary>
        void IAutomationEnginePersistence.WriteTextFile( AEStorageInfo storage, IList<string> list )
        {
            if( storage == null )
            {
                throw new ArgumentNullException( "storage" );
            }

            if( string.IsNullOrEmpty( storage.StorageLocator ) )
            {
                throw new ArgumentNullException( "storage" );
            }

            if( list == null )
                list = new List<string>();

            try
            {
                using( StreamWriter writer = new StreamWriter( storage.StorageLocator, false ) )
                {
                    for( int c = 0; c < list.Count; )
                    {
                        writer.WriteLine( list[c++] );
                    }
                }
            }
            catch( Exception ex )
            {
                traceSource.TraceEvent( TraceEventType.Error, 0, ex.Message );
                throw ex;
            }
        }




        /// <summary>
        /// Returns an empty info on cancel; the friendly name is the file name without extension.
        /// SelectFileForOpen below works the same way.
        /// </summary>
        AEStorageInfo IAutomationEnginePersistence.SelectFileForSaveAs( string caption, string filter )
        {
            using( SaveFileDialog dlg = new SaveFileDialog() )
            {
                dlg.Title = caption;
                dlg.Filter = filter;
                dlg.RestoreDirectory = true;
                DialogResult drc = dlg.ShowDialog();

                if( drc == DialogResult.OK )
                    return new AEStorageInfo( GetFriendlyName( dlg.FileName ), dlg.FileName );
                else
                    return new AEStorageInfo();
            }
        }


        AEStorageInfo IAutomationEnginePersistence.SelectFileForOpen( string caption, string filter )
        {
            using( OpenFileDialog dlg = new OpenFileDialog() )
            {
                dlg.Title = caption;
                dlg.Filter = filter;
                dlg.RestoreDirectory = true;

                DialogResult drc = dlg.ShowDialog();

                if( drc == DialogResult.OK )
                    return new AEStorageInfo( GetFriendlyName( dlg.FileName ), dlg.FileName );
                else
                    return new AEStorageInfo();
            }
        }

        #endregion

        #region private members
        private static TraceSource traceSource = new TraceSource( "AEPlugin" );

        /// <summary>
        /// An empty culture name gives the invariant culture, used for case changes and number
        /// formatting.
        /// </summary>
        static CultureInfo g_ci = new CultureInfo( "" );

        private XslCompiledTransform m_xslTrans = null;

        private FileSystemWatcher m_watcher;
        SequenceRunInfo m_front;
        SequenceRunInfo m_back;
        BspProxy m_BSP;

        /// <summary>
        /// Marks a vial that could not be converted; negative conversion results are mapped to it.
        /// </summary>
        internal const long InvalidVialPos = -999;

        const string NativeSequenceTag = "ChemStation Native Sequence";
        #endregion

        #region Data members

        /// <summary>
        /// Static, shared by all instances: SelectForSaveAs sets it and SaveDialog_FileOk reads it.
        /// </summary>
        private static AutomationEnginePersistableType curtype;

        #endregion

        #region API References
        /// <summary>
        /// P/Invoke declarations into hpseq00.dll; the fraction-location functions take UTF-16
        /// buffers that the callers allocate and free.
        /// </summary>
        private class NativeMethods
        {
            [DllImport( "hpseq00.dll" )]
            internal static extern int IsWellPlateTrayAvail( IntPtr hCp );

            [DllImport( "hpseq00.dll" )]
            internal static extern int SeqGetMaxPlateValues( int iPlateNumber, out short wMaxRow, out short wMaxCol );

            [DllImport( "hpseq00.dll" )]
            internal static extern int SeqBarcodeReaderPresent();

            [DllImport( "hpseq00.dll" )]
            internal static extern int CheckFractionLocation( IntPtr hCp, IntPtr szFracLoc, IntPtr szNormalizedFracLoc, int BufSize );

            [DllImport( "hpseq00.dll" )]
            internal static extern int NormalizeFractionLocation( IntPtr hCp, IntPtr szFracLoc, IntPtr szNormalizedFracLoc, int BufSize );
        }
        #endregion
    }
}
