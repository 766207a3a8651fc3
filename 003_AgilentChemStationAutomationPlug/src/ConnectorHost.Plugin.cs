using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using Agilent.Analytical.AutomationEngine;

namespace Agilent.ChemStation.AutomationPlugin
{
    partial class ConnectorHost
    {
        #region IAutomationEngineHost Members

        /// <summary>
        /// Gets the host's persistence capability
        /// </summary>
        /// <value>The persistence interface</value>
        IAutomationEnginePersistence IAutomationEngineHost.PersistenceInterface
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the host's run control capability
        /// </summary>
        /// <value>The run control interface</value>
        /// <remarks>
        /// Must not return <see langword="null"/> in <see cref="AutomationEngine.ApplicationType.Process"/> mode.
        /// </remarks>
        IAutomationEngineRunControl IAutomationEngineHost.RunControlInterface
        {
            get
            {
                return this;
            }
        }


        /// <summary>
        /// Gets the host configuration.
        /// </summary>
        /// <value>The host configuration.</value>
        IAutomationEngineHostConfiguration IAutomationEngineHost.HostConfiguration
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the system services.
        /// </summary>
        /// <value>The system services.</value>
        IAutomationEngineSystemServices IAutomationEngineHost.SystemServices
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the barcode control service.
        /// </summary>
        IAutomationEngineBarcodeControl IAutomationEngineHost.BarcodeControl
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the queue notification service.
        /// </summary>
        IAutomationEngineQueueNotification IAutomationEngineHost.QueueNotification
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region IAutomationEngineHostConfiguration Members

        /// <summary>
        /// Gets setting information related to Easy Sequences.
        /// </summary>
        IEasySequenceConfiguration IAutomationEngineHostConfiguration.EasySequenceConfiguration
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the platform capabilities available via the run control service.
        /// </summary>
        IPlatformCapabilities IAutomationEngineHostConfiguration.PlatformCapabilities
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the instrument-specific capabilities available via the run control
        /// service.
        /// </summary>
        IInstrumentCapabilities IAutomationEngineHostConfiguration.InstrumentCapabilities
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// <para>
        /// Gets the default vial for use by the automation engine in a default
        /// (new) sample set row.</para> <para>
        /// The engine will call this method in order to prepopulate
        /// the vial field for new sample set rows when new rows are added via the
        /// API.</para> <para>
        /// After calling this method, the engine will submit the vial value to
        /// <see cref="ValidateVial"/> in order to ensure that the
        /// default vial value represents a valid vial accessible by the instrument
        /// via its sample shuffler.</para>
        /// </summary>
        /// <param name="method">
        /// The method whose default vial is requested.
        /// </param>
        /// <param name="injectorID">
        /// The injector ID associated with the method
        /// </param>
        /// <param name="vial">
        /// Gets the default vial (such as 1:2)
        /// </param>
        /// <seealso cref="ValidateVial"/>
        /// <seealso cref="IAutomationEngineAdvisor.CreateDefaultSampleSetRow"/>
        void IAutomationEngineInjectionValidation.GetDefaultVial( AEStorageInfo method, string injectorID, out string vial )
        {
            // Every method and injector gets vial "1" as its default.
            vial = "1";
        }

        /// <summary>
        /// <para>Gets the default injection volume assigned in the method.</para>
        /// <para>
        /// The automation engine will call this method in order to determine what (if
        /// any) default injection volume value should be used when the user adds rows
        /// to the Easy Sequence grid.
        /// </para>
        /// <para>
        /// The automation engine will pass the retrieved volume to
        /// <see cref="ValidateInjectionVolume"/> in order to ensure that the volume
        /// specified in the method is valid according to the instrument's
        /// capabilities.
        /// </para>
        /// </summary>
        /// <param name="method">Specifies the moethod whose injection volume
        /// default should be annotated</param>
        /// <param name="injectorID">Specifies the associated injector ID</param>
        /// <param name="volume">The method-specified injection volume</param>
        /// <param name="volumeUnits">The unit of volume associated with the
        /// default <paramref name="volume"/></param>
        /// <seealso cref="ValidateInjectionVolume"/>
        void IAutomationEngineInjectionValidation.GetDefaultVolume( AEStorageInfo method, string injectorID, out double volume, out string volumeUnits )
        {
            // The volume is always 1. Only the units come from the QuantParm table of the current
            // method register, whatever the method argument says.
            volume = 1;
            using( RegLib rl = new RegLib( m_hReglibId ) )
            {
                Reg reg = rl.reg( "_damethod" );
                reg.Lock( false );
                try
                {
                    Tab tab;
                    tab = reg.obj( 1 ).tab( "QuantParm" );
                    volumeUnits = tab.hdr( "Units" ).Value.ToString();
                }
                finally
                {
                    reg.Unlock();
                }
            }
        }

        /// <summary>
        /// <para>
        /// Validates a specific volume-injector combination for a given aeMethod.
        /// </para><para>
        /// Engine validation will call this method when accepting new sample set rows
        /// into the sample set if the method has a specific injection volume assigned.
        /// </para>
        /// <para>Previously validated volumes do not need to be revalidated.</para>
        /// </summary>
        /// <param name="method">The method containing the volume to validate</param>
        /// <param name="injectorID">The injector (valve) position to be used</param>
        /// <param name="vialVolume">The injection volume to validate</param>
        /// <param name="vial">the vial</param>
        /// <param name="error">Fillup an error state via this parameter.</param>
        /// <returns><see langword="true"/> if the volume is valid; otherwise
        /// <see langword="false"/>.</returns>
        /// <see cref="GetDefaultVolume"/>
        bool IAutomationEngineInjectionValidation.ValidateInjectionVolume( AEStorageInfo method, string injectorID, double vialVolume, string vial, out string error )
        {
            error = "";
            try
            {
                double ret;
                // The volume is formatted with the invariant culture, so the decimal point is '.'
                // whatever the locale. Only a result of 6 counts as valid.
                ret = ExecCPNumFunction( "VALIDATEINJVOLUME(" + vialVolume.ToString( g_ci.NumberFormat ) + ", " + injectorID + ")", false );
                if( ret == 6 ) return true;
                error = Localizable.Msg_InjVolumneNotValid;
                return false;
            }
            catch( Exception ex )
            {
                error = ex.Message;
                throw ex;
            }
        }

        /// <summary>
        /// Plain numbers are used as they are. Other text, for example a plate position, is
        /// converted by GETPLATEPOSNUMBER. Negative results become InvalidVialPos.
        /// </summary>
        internal long ConvertToNumericVial( string vialpos )
        {
            long vialnum;
            if( !long.TryParse( vialpos, out vialnum ) )
            {
                double dd = ExecCPNumFunction( "GETPLATEPOSNUMBER(\"" + vialpos.Replace( "\"", "\"\"" ) + "\")", false );
                vialnum = Convert.ToInt64( dd );
            }

            if( vialnum < 0 )
                vialnum = InvalidVialPos;

            return vialnum;
        }

        internal string ConvertToTextVial( long vialnum )
        {
            return ExecCPStrFunction( "GETPLATEPOSSTRING$(" + vialnum.ToString() + ")", false );
        }

        /// <summary>
        /// Numbers below 4096 are plain vials that may reach at most 4095. Larger numbers encode
        /// plate*4096 + row*64 + column. For example, 8389 = 2*4096 + 3*64 + 5 is plate 2, row 3,
        /// column 5.
        /// </summary>
        bool IAutomationEngineInjectionValidation.IncrementVial( AEStorageInfo method, string injectorID, string currentVial, int incrementBy, out string nextVial )
        {
            nextVial = "";
            long vialnum = ConvertToNumericVial( currentVial );
            if( vialnum == InvalidVialPos ) return false;

            // Normal Injection
            if( vialnum < 4096 )
            {
                // Stepping 4090 by 6 gives 4096, which would enter the plate range, so it is
                // refused.
                if( !( vialnum + incrementBy < 4096 ) )
                    return false;

                vialnum += incrementBy;
                nextVial = vialnum.ToString();

            }
            // Plates positioning
            else
            {
                int TrayPos;
                // The int cast limits plate positions to the Int32 range.
                int PlateNumber = Math.DivRem( (int)vialnum, 4096, out TrayPos );

                // maxVial is the row index, counted on the full number, just before plate
                // PlateNumber's rows. For plate 1, vial row 0 lies at row index 64 and maxVial is
                // 63.
                int maxVial = ( PlateNumber * 64 ) - 1;

                short maxRows, maxColumns;

                if( NativeMethods.SeqGetMaxPlateValues( PlateNumber, out maxRows, out maxColumns ) == 0 )
                    return false;

                // Moves one position at a time. Past the last column, it jumps to column 0 of the
                // next row, and it fails once the row runs past the plate's row count.
                for( int c = 0; c < incrementBy; c++ )
                {
                    vialnum++;

                    long inpos;
                    long row = Math.DivRem( vialnum, (long)64, out inpos );

                    if( inpos >= maxColumns )
                    {
                        if( row - maxVial >= maxRows )
                            return false;

                        vialnum = ( row + 1 ) * 64;
                    }
                }

                nextVial = ExecCPStrFunction( "GETPLATEPOSSTRING$(" + vialnum.ToString() + ")", false );
            }
            return true;
        }

        /// <summary>
        /// Only plate-encoded numbers (4096 and up) can be in a tray, and the plate's size must be
        /// known to the native library.
        /// </summary>
        private bool IsInTray( long vialpos )
        {
            if( vialpos < 4096 ) return false;

            int trayPos;
            int plate = Math.DivRem( (int)vialpos, 4096, out trayPos );
            vialpos = vialpos - ( plate * 4096 );

            short maxRows, maxColumns;
            if( NativeMethods.SeqGetMaxPlateValues( plate, out maxRows, out maxColumns ) == 0 )
                return false;

            long row;
            long column = Math.DivRem( vialpos, (long)64, out row );

            return ( ( row < maxColumns ) && ( column < maxRows ) );
        }

        /// <summary>
        /// Validates a specific vial with respect to the instrument's sample shuffler.
        /// </summary>
        /// <param name="method">Describes the method for which the accessibility
        /// of <paramref name="vial"/> is to be determined.</param>
        /// <param name="injectorID"> Describes the injector whioch is be associated
        /// with the method and the specified vial.</param>
        /// <param name="vial">
        /// The vial to be validated for accessibility (for example, "1:2" or "1")
        /// </param>
        /// <param name="error">Recieves information about </param>
        /// <returns>
        /// True if the specific vial value is seen to be valid with respect
        /// to the instrument's sample shuffler, attached, accessories, etc; otherwise
        /// <see langword="false"/> to indicate the sample is not accessible from
        /// some point in the configured sample shuffler capabilit.
        /// </returns>
        bool IAutomationEngineInjectionValidation.ValidateVial( AEStorageInfo method, string injectorID, string vial, out string error )
        {
            error = "";
            try
            {
                long vialnum = ConvertToNumericVial( vial );
                if( vialnum == InvalidVialPos )
                {
                    error = Localizable.Msg_WhatIsAValidVial;
                    return false;
                }

                // Plate positions are accepted only with a well-plate tray, or with a _CTCPATH$
                // when no well-plate sampler is set. Plain vial numbers below 4096 are always
                // valid.
                if( vialnum >= 4096 )
                {
                    bool bPlateTray = false;
                    bool bCTC = false;

                    double _WellPlateSampler;
                    if( GetCPNumVariable( "_WellPlateSampler", out _WellPlateSampler ) )
                    {
                        // IntPtr.Zero is passed for the command processor handle.
                        if( _WellPlateSampler != 0 )
                            bPlateTray = ( NativeMethods.IsWellPlateTrayAvail( IntPtr.Zero ) != 0 );
                        else
                        {
                            string sValue;
                            if( GetCPStrVariable( "_CTCPATH$", out sValue ) )
                                bCTC = true;
                        }
                    }

                    if( bPlateTray || bCTC )
                    {
                        // Plate tray and external CTC has the same character
                        if( !IsInTray( vialnum ) )
                        {
                            error = Localizable.Msg_VialNotValid;
                            return false;
                        }
                    }
                    else
                    {
                        error = Localizable.Msg_VialNotValid;
                        return false;
                    }
                }

                return true;
            }
            catch( Exception ex )
            {
                error = ex.Message;
                throw ex;
            }
        }

        /// <summary>
        /// Returns a list of valid injector IDs for the method run, ordered from
        /// valid to most undesirable in the event that not all of the IDs are valid for
        /// the method run.
        /// </summary>
        /// <remarks>
        /// <p>
        /// <b>Note:</b> Although this is not clear from the name of this method, this
        /// method gets called when the engine is searching for the first injection
        /// position in a method that the sample shuffler can access.</p>
        /// <para>
        /// Valid IDs are defined by the PlatformCapabilities property of the host configuration class.
        /// </para>
        /// </remarks>
        IEnumerable<string> IAutomationEngineInjectionValidation.GetInjectorIDs()
        {
            // Order matters: front comes before back, and the engine treats earlier IDs as
            // preferred. None yields an empty list.
            Collection<string> list = new Collection<string>();

            switch( ( (IPlatformCapabilities)this ).InstalledInjectionPositions )
            {
                case ActiveInjectors.Front:
                    list.Add( FRONTINJECTOR );
                    break;
                case ActiveInjectors.All:
                    list.Add( FRONTINJECTOR );
                    list.Add( BACKINJECTOR );
                    break;
                case ActiveInjectors.Back:
                    list.Add( BACKINJECTOR );
                    break;
            }
            return list;
        }
        #endregion

        /// <summary>
        /// The workbench is detected by the variable WB equal to 1. A missing variable means
        /// standard mode.
        /// </summary>
        internal bool IsDataSystemWorkbench()
        {
            double iValue;

            if( GetCPNumVariable( "WB", out iValue ) )
            {
                if( iValue == 1 )
                {
                    return true;
                }
            }
            return false;
        }


        #region IPlatformCapabilities Members
        Collection<PlatformSequenceField> IPlatformCapabilities.PlatformSequenceFields
        {
            get
            {
                Collection<PlatformSequenceField> fields = new Collection<PlatformSequenceField>();

                // Field definitions shown in the easy sequence grid, in column order. The role
                // links each one to the engine's meaning, and the numeric arguments give the text
                // length limits and value ranges. For example, injections are 1 to 99 with a
                // default of 1.
                fields.Add( new PlatformSequenceStringField( Localizable.SF_Vial, PlatformFieldRole.Vial, 0, string.Empty, 0, true, false ) );
                fields.Add( new PlatformSequenceStringField( Localizable.SF_SampleName, PlatformFieldRole.SampleName, 0, string.Empty, 40, true, false ) );
                fields.Add( new PlatformSequenceStringField( Localizable.SF_MethodName, PlatformFieldRole.MethodName, 0, string.Empty, 255, true, false ) );
                fields.Add( new PlatformSequenceIntegerField( Localizable.SF_NumberOfInjections, PlatformFieldRole.NumberOfInjections, 0, 1, 1, 99, true, false ) );

                SequenceXml.SampleType[] sampleTypes = new SequenceXml.SampleType[]
                {
                    SequenceXml.SampleType.Sample,
                    SequenceXml.SampleType.CalibrationStandard,
                    SequenceXml.SampleType.QualityControl,
                    SequenceXml.SampleType.Blank
                };
                string[] sampleTypeNames = new string[]
                {
                    Localizable.SmplTyp_Sample,
                    Localizable.SmplTyp_Calib,
                    Localizable.SmplTyp_QC,
                    Localizable.SmplTyp_Blank
                };
                fields.Add( new PlatformSequenceSampleTypeField( Localizable.SF_SampleType, PlatformFieldRole.SampleType, sampleTypes, sampleTypeNames, 0, true, false ) );

                fields.Add( new PlatformSequenceIntegerField( Localizable.SF_CalibrationLevel, PlatformFieldRole.CalibrationLevel, 0, 1, 1, 99, true, false ) );

                SequenceXml.CalibrationUpdateRetentionTime[] updateRTs = new SequenceXml.CalibrationUpdateRetentionTime[]
                {
                    SequenceXml.CalibrationUpdateRetentionTime.Average,
                    SequenceXml.CalibrationUpdateRetentionTime.NoUpdate,
                    SequenceXml.CalibrationUpdateRetentionTime.Replace
                };
                string[] updateRTNames = new string[]
                {
                    Localizable.URT_Average,
                    Localizable.URT_NoUpdate,
                    Localizable.URT_Replace
                };
                fields.Add( new PlatformSequenceUpdateRTField( Localizable.SF_UpdateRT, PlatformFieldRole.UpdateRetentionTime, updateRTs, updateRTNames, 0, true, false ) );

                SequenceXml.CalibrationUpdateResponseFactor[] updateRFs = new SequenceXml.CalibrationUpdateResponseFactor[]
                {
                    SequenceXml.CalibrationUpdateResponseFactor.Average,
                    SequenceXml.CalibrationUpdateResponseFactor.Bracket,
                    SequenceXml.CalibrationUpdateResponseFactor.DeltaPercent,
                    SequenceXml.CalibrationUpdateResponseFactor.NoUpdate,
                    SequenceXml.CalibrationUpdateResponseFactor.Replace
                };
                string[] updateRFNames = new string[]
                {
                    Localizable.URF_Average,
                    Localizable.URF_Bracket,
                    Localizable.URF_DeltaPercent,
                    Localizable.URF_NoUpdate,
                    Localizable.URF_Replace
                };
                fields.Add( new PlatformSequenceUpdateRFField( Localizable.SF_UpdateRF, PlatformFieldRole.UpdateResponseFactor, updateRFs, updateRFNames, 0, true, false ) );

                fields.Add( new PlatformSequenceIntegerField( Localizable.SF_CalibrationInterval, PlatformFieldRole.CalibrationInterval, 0, 1, 1, 999, true, false ) );
                fields.Add( new PlatformSequenceDoubleField( Localizable.SF_SampleAmount, PlatformFieldRole.SampleAmount, 0, 0d, 0d, double.MaxValue, true, false ) );
                fields.Add( new PlatformSequenceDoubleField( Localizable.SF_ISTDAmount, PlatformFieldRole.IstdAmount, 0, 0d, 0d, double.MaxValue, true, false ) );
                fields.Add( new PlatformSequenceDoubleField( Localizable.SF_Multiplier, PlatformFieldRole.Multiplier, 0, 1d, 0d, double.MaxValue, true, false ) );
                fields.Add( new PlatformSequenceDoubleField( Localizable.SF_Dilution, PlatformFieldRole.Dilution, 0, 1d, 0d, double.MaxValue, true, false ) );
                fields.Add( new PlatformSequenceStringField( Localizable.SF_DataFile, PlatformFieldRole.DataFile, 0, string.Empty, 255, true, false ) );
                // NaN as the default leaves the injection volume empty, so the method value
                // applies.
                fields.Add( new PlatformSequenceDoubleField( Localizable.SF_InjectionVolume, PlatformFieldRole.InjectionVolume, 0, double.NaN, 0d, double.MaxValue, false, false ) );
                fields.Add( new PlatformSequenceStringField( Localizable.SF_LimsID, PlatformFieldRole.LimsId, 0, string.Empty, 255, true, false ) );
                fields.Add( new PlatformSequenceStringField( Localizable.SF_Description, PlatformFieldRole.Description, 0, string.Empty, 255, false, false ) );

                return fields;
            }
        }

        bool IEasySequenceConfiguration.UseEasySequenceQueue
        {
            get
            {
                return true;
            }
        }

        EasySequenceUserInterfaceStyle IEasySequenceConfiguration.EasySequenceUserInterfaceStyle
        {
            get
            {
                if( IsDataSystemWorkbench() )
                    return EasySequenceUserInterfaceStyle.Workbench;
                else
                    return EasySequenceUserInterfaceStyle.Standard;
            }
        }

        ActiveInjectors IPlatformCapabilities.InstalledInjectionPositions
        {
            get
            {
                switch( m_FeatureMaxInjectors )
                {
                    case 0:
                        return ActiveInjectors.None;
                    case 1:
                        return ActiveInjectors.Front;
                    case 2:
                        // With two injectors possible, the installed ones are asked for at every
                        // call. The result uses the same mask: 1 front, 2 back, 3 both.
                        switch( Convert.ToInt32( ExecCPNumFunction( "AEInstalledInjectors()", false ) ) )
                        {
                            case 0:
                                return ActiveInjectors.None;
                            case 1:
                                return ActiveInjectors.Front;
                            case 2:
                                return ActiveInjectors.Back;
                            case 3:
                                return ActiveInjectors.All;
                        }
                        return ActiveInjectors.None;
                }

                return ActiveInjectors.None;
            }
        }

        bool IPlatformCapabilities.EnableEZSamplePrep
        {
            get
            {
                return false;
            }
        }

        bool IPlatformCapabilities.PlatformNeedsBracketingIntervals
        {
            get
            {
                return true;
            }
        }

        bool IPlatformCapabilities.ShowDataLocationInTemplate
        {
            get
            {
                return true;
            }
        }

        bool IPlatformCapabilities.UsesExtendedParameters
        {
            get
            {
                return true;
            }
        }

        bool IPlatformCapabilities.DataSystemIsOnline
        {
            get
            {
                double offline;
                // Online means _Offline exists and is 0. An unreadable variable counts as offline,
                // so RunSequence then skips its cleanup.
                if( GetCPNumVariable( "_Offline", out offline ) )
                    return offline == 0;
                return false;
            }
        }

        string IPlatformCapabilities.DataSystemDateTimeToken
        {
            get
            {
                return null;
            }
        }

        bool IPlatformCapabilities.AllowInjectionVolumeAsMethod
        {
            get
            {
                return true;
            }
        }

        bool IPlatformCapabilities.IsMethodValidForInjectionPosition( AEStorageInfo method, ActiveInjectors position )
        {
            if( null == method )
                return false;

            if( !method.HasStorageLocator )
                return false;

            // MethodInjectors uses the mask 1 front, 2 back, 3 both. Any other value allows only
            // the front position.
            ChemStationMethod csm = new ChemStationMethod( method.StorageLocator, this, false );
            switch( csm.MethodInjectors )
            {
                case 1:
                    return position == ActiveInjectors.Front;
                case 2:
                    return position == ActiveInjectors.Back;
                case 3:
                    return ( position == ActiveInjectors.Front || position == ActiveInjectors.Back || position == ActiveInjectors.All );
            }

            return position == ActiveInjectors.Front;
        }

        bool IPlatformCapabilities.ShowSequenceLocationInTemplate
        {
            get
            {
                return true;
            }
        }

        bool IPlatformCapabilities.DataSystemSequenceUniqueFoldersOn
        {
            get
            {
                return IsUniqueFoldersOn();
            }
        }

        bool IPlatformCapabilities.DataSystemSupportsBackDaMethod
        {
            get
            {
                return true;
            }
        }

        ActiveInjectors IPlatformCapabilities.PossibleInstrumentInjectionPositions
        {
            get
            {
                switch( m_FeatureMaxInjectors )
                {
                    case 0:
                        return ActiveInjectors.None;
                    case 1:
                        return ActiveInjectors.Front;
                    case 2:
                        return ActiveInjectors.All;
                }

                return ActiveInjectors.None;
            }
        }

        #endregion

        #region IAutomationEngineSystemServices Members

        LogbookIconStyle IAutomationEngineSystemServices.LogbookIconStyle
        {
            get
            {
                return LogbookIconStyle.Both;
            }
        }

        bool IAutomationEngineSystemServices.ShowSequenceDataStorageItemSupported
        {
            get
            {
                return false;
            }
        }

        void IAutomationEngineSystemServices.WriteStatusMessage( string message )
        {
            if( string.IsNullOrEmpty( message ) )
                message = "<no message>";
            // Quotes are doubled so that the message stays one string argument. An empty message
            // prints a placeholder.
            ExecCPMacro( "print \"" + message.Replace( "\"", "\"\"" ) + "\"", false, false );
        }

        void IAutomationEngineSystemServices.LogbookMessage( string message )
        {
            if( string.IsNullOrEmpty( message ) )
                message = "<no message>";
            ExecCPMacro( "WriteToLogbook \"" + message.Replace( "\"", "\"\"" ) + "\"", true, false );
        }

        /// <summary>
        /// Writes the text to a temp file for the viewer. The viewer runs on a new thread with wait
        /// set. If deleting the file fails with an IOException, the file is left behind.
        /// </summary>
        void IAutomationEngineSystemServices.PrintRequest( string formattedText )
        {
            string tempFile = System.IO.Path.GetTempFileName();

            using( StreamWriter outfile = File.CreateText( tempFile ) )
            {
                outfile.Write( formattedText );
            }

            ExecCPMacro( "TextViewer \"" + Localizable.PrintPreview + "\" , \"" + tempFile + "\"", true, true );

            try
            {
                System.IO.File.Delete( tempFile );
            }
            catch( IOException )
            {
                // No big deal.  Leaving a tmp file laying around isn't a crime.
            }
        }

        PrintingOption IAutomationEngineSystemServices.TemplatePrintingOption
        {
            get { return PrintingOption.Both; }
        }

        bool IAutomationEngineSystemServices.ShowSequenceLogbookSupported
        {
            get { return true; }
        }

        /// <summary>
        /// With a sequence name, "&lt;data path&gt;\&lt;name&gt;.log" must exist. Without one, the
        /// folder must hold exactly one .log file. Otherwise FileNotFoundException is thrown, and a
        /// null or empty data path throws ArgumentNullException.
        /// </summary>
        void IAutomationEngineSystemServices.ShowSequenceLogbook( AEStorageInfo dataPath, string seqname )
        {
            if( null != dataPath )
            {
                if( !string.IsNullOrEmpty( dataPath.StorageLocator ) )
                {
                    string path;
                    if( !string.IsNullOrEmpty( seqname ) )
                    {

                        if( System.IO.Path.HasExtension( seqname ) )
                            seqname = System.IO.Path.GetFileNameWithoutExtension( seqname );
                        string logbookFile = System.IO.Path.Combine( dataPath.StorageLocator, seqname ) + ".log";
                        if( System.IO.File.Exists( logbookFile ) )
                        {
                            string cmd = "LogBookSideBySide On, \"" + logbookFile.Replace( "\"", "\"\"" ) + "\"";
                            ExecCPMacro( cmd, true, false );
                            return;
                        }
                        path = logbookFile;
                    }
                    else
                    {
                        string[] logFiles = System.IO.Directory.GetFiles( dataPath.StorageLocator, "*.log" );
                        if( logFiles.Length == 1 )
                        {
                            string logbookFile = System.IO.Path.Combine( dataPath.StorageLocator, logFiles[0] );
                            string cmd = "LogBookSideBySide On, \"" + logbookFile.Replace( "\"", "\"\"" ) + "\"";
                            ExecCPMacro( cmd, true, false );
                            return;
                        }
                        // The wildcard is appended directly, so the path in the exception assumes
                        // the locator ends in '\'.
                        path = dataPath.StorageLocator + "*.log";
                    }

                    throw new System.IO.FileNotFoundException( "File not found or not unique", path );
                }
            }

            throw new ArgumentNullException( "sequenceDataLocation" );
        }

        string IAutomationEngineSystemServices.GetSequenceDataStorageItem( AEStorageInfo dataPath, string itemName )
        {
            if( null == dataPath )
                throw new ArgumentNullException( "dataPath" );

            if( !dataPath.HasStorageLocator )
                throw new ArgumentOutOfRangeException( "dataPath", "Must have storage locator" );

            string path = System.IO.Path.Combine( dataPath.StorageLocator, itemName );
            // The encoding is taken from a byte-order mark when one is present.
            using( System.IO.TextReader reader = new System.IO.StreamReader( path, true ) )
            {
                return reader.ReadToEnd();
            }
        }

        bool IAutomationEngineSystemServices.SequenceDataStorageContainsItem( AEStorageInfo dataPath, string itemName )
        {
            if( null == dataPath )
                return false;

            if( !dataPath.HasStorageLocator )
                return false;

            string path = System.IO.Path.Combine( dataPath.StorageLocator, itemName );

            return System.IO.File.Exists( path );
        }
        #endregion

        #region IAutomationEngineBarcodeControl Members

        string IAutomationEngineBarcodeControl.ReadBarcode( string vialLocation )
        {
            string szRetVal = ExecCPStrFunction( "AEReadBarcode$(\"" + ( vialLocation ?? "" ).Replace( "\"", "\"\"" ) + "\")", false );
            // Barcode errors come back as text starting with "Error:" in any letter case. The
            // six-character prefix is cut off and the rest becomes the exception message.
            if( szRetVal.StartsWith( "Error:", true, g_ci ) )
            {
                throw new AutomationEngineException( szRetVal.Substring( 6 ) );
            }
            return szRetVal;
        }

        #endregion

        #region IAutomationEngineQueueNotification Members
        void IAutomationEngineQueueNotification.InvalidateSequenceById( string id, string reservationInfo )
        {
            if( null == id )
                throw new ArgumentException( "parameter is null.", "id" );

            if( null == reservationInfo )
                reservationInfo = "";

            SetCPStrVariable( "AEReservationInfo$", reservationInfo );
            // The reservation text goes through a variable rather than inside the command, so it
            // needs no escaping. The variable is removed again in the same command.
            ExecCPMacro( "AEInvalidateSequence \"" + id.Replace( "\"", "\"\"" ) + "\",AEReservationInfo$; remove AEReservationInfo$", true, false );
        }

        /// <summary>
        /// Returns true for any non-empty input, but only native sequences open an editor. The edit
        /// runs asynchronously and ends in SeqEditDone.
        /// </summary>
        bool IAutomationEngineQueueNotification.RequestPlatformSequenceEdit( string id, string platformSequenceInfo )
        {
            if( String.IsNullOrEmpty( platformSequenceInfo ) )
                return false;

            if( String.IsNullOrEmpty( id ) )
                return false;

            SequenceSet ss = new SequenceSet( platformSequenceInfo, ( (IAutomationEnginePersistence)this ).DefaultDataLocation.StorageLocator, SequenceNameToken );
            string sDummy = platformSequenceInfo.Replace( "\"", "\"\"" );
            if( ss[0].type == SequenceSet.QueueableItemType.ChemStationSequence )
            {
                ExecCPMacro( "SeqEditSeqFromQueue \"" +
                    ( (SequenceSet.Sequence)ss[0] ).file.Replace( "\"", "\"\"" ) + "\",\"" +
                    id.Replace( "\"", "\"\"" ) + "\",\"" + sDummy + "\"",
                    false, true );

            }
            return true;
        }

        /// <summary>
        /// Called when the data system finishes an edit requested by RequestPlatformSequenceEdit.
        /// It needs a loaded engine.
        /// </summary>
        internal void SeqEditDone( string id, string platformxml )
        {
            m_core.Queue.PlatformSequenceEditComplete( id, platformxml );
        }
        #endregion

        #region IInstrumentCapabilities Members

        bool IInstrumentCapabilities.IsVialSourceShared
        {
            get
            {
                double iValue = ExecCPNumFunction( "AEIsVialSourceShared()", false );
                return iValue != 0;
            }
        }

        #endregion
    }
}
