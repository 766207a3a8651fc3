/*
 * Resolves engine storage locators to files and reads or writes them whole. A locator without an
 * extension gets the type's default extension, and one without a directory is placed in the type's
 * default folder. The Select methods show Windows Forms dialogs or a ChemStation selection
 * command, and wrap the chosen path in an AEStorageInfo. SelectForSaveAs stores the requested type
 * in the static curtype field before showing its dialog, because SaveDialog_FileOk reads that
 * field to validate the name the user picks. RegisterWatcher attaches a FileSystemWatcher whose
 * Changed events are re-raised as PersistedObjectChangedEvent.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security;
using System.IO;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.Analytical.AutomationEngine;

namespace Agilent.ChemStation.AutomationPlugin
{
    partial class ConnectorHost
    {
        #region IAutomationEnginePersistence Members

        /// <summary>
        /// Resolves the locator and reads the whole file into data. Example: type Queue with
        /// locator 'run1' becomes Path.Combine(m_tmpPath, 'run1.que'), while 'C:\x\a.que' is used
        /// unchanged. FileShare.ReadWrite lets the read proceed while another process has the file
        /// open for writing.
        /// </summary>
        void IAutomationEnginePersistence.Load(
            AutomationEnginePersistableType type,
            AEStorageInfo storageInfo,
            out byte[] data )
        {
            if( null == storageInfo )
            {
                throw new ArgumentNullException( "storageInfo" );
            }

            // An empty locator is rejected with the same ArgumentNullException and parameter name
            // as a null storageInfo.
            if( String.IsNullOrEmpty( storageInfo.StorageLocator ) )
            {
                throw new ArgumentNullException( "storageInfo" );
            }

            string fn = storageInfo.StorageLocator;
            // Both the extension test and the directory test look at the original locator, not fn,
            // so appending the extension cannot change the directory decision.
            if( String.IsNullOrEmpty( Path.GetExtension( storageInfo.StorageLocator ) ) )
                fn += GetDefaultExtention( type );

            // A bare file name has an empty directory part, so it goes into the type-specific
            // default folder; GetDefaultPath throws ArgumentOutOfRangeException for types it does
            // not know.
            if( String.IsNullOrEmpty( Path.GetDirectoryName( storageInfo.StorageLocator ) ) )
                fn = Path.Combine( GetDefaultPath( type ), fn );

            FileStream fileStream = null;

            try
            {
                fileStream = new FileStream( fn, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
                // The buffer is sized from the stream length, and the cast to int limits the size
                // to int.MaxValue bytes.
                data = new byte[fileStream.Length];
                fileStream.Read( data, 0, (int)fileStream.Length );
            }
            finally
            {
                // Closing in finally releases the file handle even when opening succeeded but the
                // read threw.
                if( null != fileStream )
                {
                    fileStream.Close();
                }
            }

        }

        /// <summary>
        /// Resolves the path exactly like Load, then creates the file or replaces its content with
        /// the whole byte array.
        /// </summary>
        void IAutomationEnginePersistence.Save(
            AutomationEnginePersistableType type,
            AEStorageInfo storageInfo,
            byte[] data )
        {
            if( null == storageInfo )
            {
                throw new ArgumentNullException( "storageInfo" );
            }

            if( String.IsNullOrEmpty( storageInfo.StorageLocator ) )
            {
                throw new ArgumentNullException( "storageInfo" );
            }

            if( null == data )
            {
                throw new ArgumentNullException( "data" );
            }

            // An empty array is rejected like null, so Save never produces a zero-length file.
            if( data.Length <= 0 )
            {
                throw new ArgumentNullException( "data" );
            }

            string fn = storageInfo.StorageLocator;
            if( String.IsNullOrEmpty( Path.GetExtension( storageInfo.StorageLocator ) ) )
                fn += GetDefaultExtention( type );

            if( String.IsNullOrEmpty( Path.GetDirectoryName( storageInfo.StorageLocator ) ) )
                fn = Path.Combine( GetDefaultPath( type ), fn );
            FileStream fileStream = null;

            try
            {
                // FileMode.Create truncates an existing file, so nothing of the earlier content
                // survives.
                fileStream = new FileStream( fn, FileMode.Create );
                fileStream.Write( data, 0, data.Length );
            }
            finally
            {
                if( null != fileStream )
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// Returns null when the user cancels; on OK the friendly name is the file name without
        /// extension and the locator is the full chosen path.
        /// </summary>
        AEStorageInfo IAutomationEnginePersistence.SelectForOpen( AutomationEnginePersistableType type )
        {
            using( OpenFileDialog openDialog = new OpenFileDialog() )
            {
                openDialog.Filter = GetFilter( type );
                openDialog.InitialDirectory = m_automationPath;
                openDialog.RestoreDirectory = true;

                // The title is the localized open text filled with the type's display name;
                // PrepareDlgTitle then appends the instrument name.
                string capt = string.Format( Localizable.FIO_OpenTitle, GetFriendlyName( type ) );
                openDialog.Title = PrepareDlgTitle( capt );

                DialogResult rc = openDialog.ShowDialog();

                if( rc == DialogResult.OK )
                {
                    return new AEStorageInfo( GetFriendlyName( openDialog.FileName ), openDialog.FileName );
                }

                return null;
            }
        }

        /// <summary>
        /// Runs when the user confirms the save dialog; setting e.Cancel keeps the dialog open so
        /// another name can be picked. Checks run in order against the static curtype: the
        /// extension must equal the type's default extension, an Easy Sequence name may hold no
        /// further dot, and an existing file is replaced only after the user answers Yes.
        /// </summary>
        private void SaveDialog_FileOk( object sender, System.ComponentModel.CancelEventArgs e )
        {
            SaveFileDialog dlg = (SaveFileDialog)sender;
            string fileName = dlg.FileName;

            string ext = Path.GetExtension( fileName );
            if( null == ext )
                fileName += GetDefaultExtention( curtype );

            // The comparison is ordinal and case-sensitive, so '.ES' does not count as '.es'.
            if( ext != GetDefaultExtention( curtype ) )
            {
                string caption = string.Format( Localizable.Msg_InvalidExtention, GetDefaultExtention( curtype ) );
                MessageBox.Show( caption, dlg.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                e.Cancel = true;
                return;
            }

            // Example: 'run.v2.es' has the name 'run.v2', which contains a dot and is refused with
            // a message.
            if( curtype == AutomationEnginePersistableType.EasySequence )
            {
                string name = Path.GetFileNameWithoutExtension( fileName );
                if( name.IndexOf( '.' ) >= 0 )
                {
                    string caption = string.Format( Localizable.Msg_NoDotInEasySequenceName, fileName, GetDefaultExtention( curtype ) );
                    MessageBox.Show( caption, dlg.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    e.Cancel = true;
                    return;
                }
            }

            // The replace question is asked here because the dialog's own OverwritePrompt is
            // switched off; No is the default button.
            if( System.IO.File.Exists( fileName ) )
            {
                string caption = string.Format( Localizable.Msg_FileReplace, fileName );

                DialogResult rc = MessageBox.Show( caption, dlg.Title,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2 );
                if( rc == DialogResult.No )
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// A null info or empty locator gives false; a rooted locator is checked as given, a
        /// relative one inside m_automationPath whatever the type.
        /// </summary>
        bool IAutomationEnginePersistence.Exists( AutomationEnginePersistableType type, AEStorageInfo name )
        {
            string searchName = null;
            if( null != name )
                searchName = name.StorageLocator;

            if( String.IsNullOrEmpty( searchName ) )
            {
                return false;
            }

            if( System.IO.Path.IsPathRooted( searchName ) )
                return System.IO.File.Exists( searchName );
            else
                return System.IO.File.Exists( System.IO.Path.Combine( m_automationPath, searchName ) );
        }

        /// <summary>
        /// Seeds the dialog from the proposed locator: a rooted locator contributes only its file
        /// name, and the folder always starts at m_automationPath. On OK with the default extension
        /// it returns the friendly name and full path; otherwise it returns an empty AEStorageInfo.
        /// </summary>
        AEStorageInfo IAutomationEnginePersistence.SelectForSaveAs( AutomationEnginePersistableType type, AEStorageInfo proposedName )
        {
            string proposedValue = null;
            if( null != proposedName )
                proposedValue = proposedName.StorageLocator;

            using( SaveFileDialog dlg = new SaveFileDialog() )
            {
                if( String.IsNullOrEmpty( proposedValue ) )
                    dlg.InitialDirectory = m_automationPath;
                else
                {
                    if( System.IO.Path.IsPathRooted( proposedValue ) )
                    {
                        dlg.InitialDirectory = m_automationPath;
                        dlg.FileName = System.IO.Path.GetFileName( proposedValue );
                    }
                    else
                    {
                        dlg.InitialDirectory = m_automationPath;
                        dlg.FileName = proposedName.StorageLocator;
                    }
                }
                dlg.Filter = GetFilter( type );
                dlg.ValidateNames = true;
                dlg.RestoreDirectory = true;
                dlg.CheckFileExists = false;
                dlg.AddExtension = true;
                dlg.DefaultExt = GetDefaultExtention( type );
                // Overwrite confirmation is handled by SaveDialog_FileOk instead of the dialog.
                dlg.OverwritePrompt = false;

                string capt = string.Format( Localizable.FIO_SaveAsTitle, GetFriendlyName( type ) );
                dlg.Title = PrepareDlgTitle( capt );

                dlg.FileOk += new System.ComponentModel.CancelEventHandler( SaveDialog_FileOk );
                // curtype is static and is read by SaveDialog_FileOk, so it has to be set before
                // ShowDialog.
                curtype = type;

                DialogResult rc = DialogResult.OK;
                while( rc == DialogResult.OK )
                {
                    rc = dlg.ShowDialog();
                    if( rc == DialogResult.OK )
                    {
                        string fileName = dlg.FileName;
                        string ext = Path.GetExtension( fileName );
                        if( null == ext )
                        {
                            ext = GetDefaultExtention( type );
                            fileName += ext;
                        }

                        if( ext == GetDefaultExtention( type ) )
                        {
                            return new AEStorageInfo( GetFriendlyName( dlg.FileName ), dlg.FileName );
                        }
                        else
                        {
                            return new AEStorageInfo();
                        }

                    }

                    return new AEStorageInfo();
                }

                return new AEStorageInfo();
            }
        }



        /// <summary>
        /// Seeds AE_MethodPath$ with the configured method folder and clears the name and status
        /// variables. ChemStation's selectfile then writes the user's choice into them; a zero
        /// result means cancel and yields null.
        /// </summary>
        AEStorageInfo IAutomationEnginePersistence.SelectMethod( MethodTypes type )
        {
            string config_met;
            GetCPStrVariable( "_ConfigMetPath$", out config_met );
            SetCPStrVariable( "AE_MethodPath$", config_met );
            SetCPStrVariable( "AE_MethodName$", "" );
            SetCPNumVariable( "AE_FStat", 0 );

            // The dialog title is the localized text followed by the instrument name from
            // _InstName$, and the filter comes from the localized method filter with the '*.M'
            // pattern.
            string s1 = string.Format( "selectfile(2, \"{0} \" + _InstName$, \"{1}\", AE_MethodPath$, AE_MethodName$, AE_FStat)", Localizable.SelectMethodTitle, string.Format( Localizable.FilterMethod, "*.M" ) );

            double bRetValue = ExecCPNumFunction( s1, true );
            if( bRetValue == 0 )
            {
                return null;
            }

            string ret1;
            GetCPStrVariable( "AE_MethodPath$", out ret1 );

            string ret2;
            GetCPStrVariable( "AE_MethodName$", out ret2 );

            AEStorageInfo info;

            // If the chosen folder equals the configured method folder (case-insensitive under
            // g_ci), the locator is the bare name; otherwise folder and name are combined.
            // Example: configured 'C:\M\' and selected 'C:\M\' with 'A.M' gives locator 'A.M'.
            if( config_met.ToUpper( g_ci ) == ret1.ToUpper( g_ci ) )
                info = new AEStorageInfo( ret2, ret2 );
            else
                info = new AEStorageInfo( ret2, Path.Combine( ret1, ret2 ) );

            return info;
        }

        /// <summary>
        /// Shows the data path dialog for the current instrument and returns the chosen path as
        /// both name and locator, or null when SelectPath reports no choice.
        /// </summary>
        AEStorageInfo IAutomationEnginePersistence.SelectDataLocation( string startingLocation )
        {
            string sz;
            GetCPStrVariable( "_InstName$", out sz );

            using( SelectDataPathDlg disp = new SelectDataPathDlg( sz, this ) )
            {
                if( disp.SelectPath( startingLocation ) )
                {
                    return new AEStorageInfo( disp.selPath, disp.selPath );
                }
                else
                    return null;
            }
        }

        event EventHandler<PersistedObjectChangedEventArgs> IAutomationEnginePersistence.PersistedObjectChangedEvent
        {
            add { this.PersistedObjectChangedEvent += value; }
            remove { this.PersistedObjectChangedEvent -= value; }
        }

        /// <summary>
        /// Only enabling is accepted. A locator with an extension is watched as given; one without
        /// is taken as a name in m_automationPath plus the type's default extension. Each call
        /// assigns a new watcher to m_watcher.
        /// </summary>
        void IAutomationEnginePersistence.RegisterWatcher( AutomationEnginePersistableType type, AEStorageInfo storageInfo, bool enableWatcher )
        {
            if( !enableWatcher )
                throw new NotSupportedException( "disabling a file watcher is not supported." );

            if( null == storageInfo )
                throw new ArgumentNullException( "storageInfo" );

            try
            {
                string file;
                if( !String.IsNullOrEmpty( Path.GetExtension( storageInfo.StorageLocator ) ) )
                {
                    file = storageInfo.StorageLocator;
                }

                else
                {
                    file = Path.Combine( m_automationPath, storageInfo.StorageLocator + GetDefaultExtention( type ) );
                }
                // The filter is the bare file name, so only changes to that one file in its
                // directory are reported.
                m_watcher = new FileSystemWatcher( Path.GetDirectoryName( file ), Path.GetFileName( file ) );
                m_watcher.Changed += new FileSystemEventHandler( OnWatcherChanged );
                m_watcher.EnableRaisingEvents = true;
            }
            catch( Exception ex )
            {
                // A failure is shown to the user, then rethrown with its original stack.
                MessageBox.Show( ex.ToString(), "RegisterWatcher" );
                throw;
            }
        }

        /// <summary>
        /// With no SynchronizingObject set, the watcher raises this on a thread-pool thread; the
        /// event carries the file name without extension and the full path.
        /// </summary>
        void OnWatcherChanged( object sender, FileSystemEventArgs e )
        {
            AEStorageInfo dlg = new AEStorageInfo( GetFriendlyName( e.FullPath ), e.FullPath );

            RaisePersistedObjectChangedEvent(
                new PersistedObjectChangedEventArgs( dlg ) );
        }


        #endregion

        #region Misc. Private Methods




        /// <summary>
        /// Builds a 'description|pattern' dialog filter. Example: Queue gives 'que(*.que)|*.que',
        /// and EasySequence uses its localized description with '|*.es'. ActiveMethod has no
        /// extension, which yields '(*.)|*.'.
        /// </summary>
        private string GetFilter( AutomationEnginePersistableType type )
        {
            string ext = GetDefaultExtention( type ).TrimStart( '.' );
            string all = "*." + ext;

            string filter;

            if( type == AutomationEnginePersistableType.EasySequence )
                filter = string.Format( Localizable.FilterEasySequence + @"|{0}", all );
            else if( type == AutomationEnginePersistableType.EasySequenceTemplate )
                filter = string.Format( Localizable.FilterEasySequenceTemplate + @"|{0}", all );
            else
                filter = ext + "(" + all + ")|" + all;

            return filter;
        }

        private string GetFriendlyName( string path )
        {
            return Path.GetFileNameWithoutExtension( path );
        }

        /// <summary>
        /// Appends ': ' and the instrument name; with no CP handler the name is empty.
        /// </summary>
        private string PrepareDlgTitle( string Title )
        {
            string cur;
            GetCPStrVariable( "_InstName$", out cur );
            return Title + ": " + cur;
        }

        /// <summary>
        /// Queue and PlatformSequence files default to the temporary folder and the other listed
        /// types to the automation folder; any other value throws.
        /// </summary>
        private string GetDefaultPath( AutomationEnginePersistableType type )
        {
            string path = null;
            switch( type )
            {
                case AutomationEnginePersistableType.MethodRun:
                    path = m_automationPath;
                    break;
                case AutomationEnginePersistableType.PlatformSequence:
                    path = m_tmpPath;
                    break;
                case AutomationEnginePersistableType.Queue:
                    path = m_tmpPath;
                    break;
                case AutomationEnginePersistableType.RuleMaster:
                    path = m_automationPath;
                    break;
                case AutomationEnginePersistableType.SamplePrep:
                    path = m_automationPath;
                    break;
                case AutomationEnginePersistableType.EasySequence:
                    path = m_automationPath;
                    break;
                case AutomationEnginePersistableType.EasySequenceTemplate:
                    path = m_automationPath;
                    break;
                case AutomationEnginePersistableType.ActiveMethod:
                    path = m_automationPath;
                    break;
                default:
                    throw new ArgumentOutOfRangeException( "type" );
            }
            return path;
        }

        /// <summary>
        /// ActiveMethod and unknown types have no extension, so appending the result leaves a name
        /// unchanged.
        /// </summary>
        private string GetDefaultExtention( AutomationEnginePersistableType type )
        {
            switch( type )
            {
                case AutomationEnginePersistableType.MethodRun:
                    return ".xml";
                case AutomationEnginePersistableType.PlatformSequence:
                    return ".ps";
                case AutomationEnginePersistableType.Queue:
                    return ".que";
                case AutomationEnginePersistableType.RuleMaster:
                    return ".rm";
                case AutomationEnginePersistableType.SamplePrep:
                    return ".spp";
                case AutomationEnginePersistableType.EasySequence:
                    return ".es";
                case AutomationEnginePersistableType.EasySequenceTemplate:
                    return ".est";
                case AutomationEnginePersistableType.ActiveMethod:
                    return "";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Types without a localized name use their extension as display name, e.g. '.que' for
        /// Queue.
        /// </summary>
        private string GetFriendlyName( AutomationEnginePersistableType type )
        {
            switch( type )
            {
                case AutomationEnginePersistableType.MethodRun:
                    return GetDefaultExtention( type );
                case AutomationEnginePersistableType.PlatformSequence:
                    return GetDefaultExtention( type );
                case AutomationEnginePersistableType.Queue:
                    return GetDefaultExtention( type );
                case AutomationEnginePersistableType.RuleMaster:
                    return GetDefaultExtention( type );
                case AutomationEnginePersistableType.SamplePrep:
                    return GetDefaultExtention( type );
                case AutomationEnginePersistableType.EasySequence:
                    return Localizable.FT_Sequence;
                case AutomationEnginePersistableType.EasySequenceTemplate:
                    return Localizable.FT_SequenceTemplate;
                case AutomationEnginePersistableType.ActiveMethod:
                    return GetDefaultExtention( type );
                default:
                    return "";
            }
        }
        #endregion

        #region Watcher

        /// <summary>
        /// Any nonzero result from the package check counts as on; with no CP handler the call
        /// returns 0, which reads as off.
        /// </summary>
        internal bool IsUniqueFoldersOn()
        {
            double packageDmp = ExecCPNumFunction( "SeqX_SeqPackageEnabled()", false );
            return ( packageDmp != 0 );
        }
        #endregion

    }
}
