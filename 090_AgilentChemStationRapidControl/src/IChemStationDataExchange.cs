using Agilent.ChemStation.GCIDotNetInterface;

/// <summary>
/// Interface to ChemStation GCI functions.
/// </summary>
public interface IChemStationDataExchange
{
    /// <summary>
    /// Perform any ChemStation management tasks.
    /// </summary>
    /// <param name="nOpCode">The operation code</param>
    /// <param name="objParam1">First parameter as variant.</param>
    /// <param name="objParam2">Second parameter as variant.</param>
    /// <param name="objParam3">Third parameter as variant.</param>
    /// <param name="objParam4">Fourth parameter as variant.</param>
    /// <returns>0 if ok, HP_DAQ_USER_FAULT_CANCEL  if the user canceled a dialog</returns>
    int AppDoExtendedCommand(int nOpCode, ref object objParam1, ref object objParam2, ref object objParam3, ref object objParam4);


    /// <summary>
    /// Returns log entry to Chemstation Logbook.
    /// </summary>
    /// <param name="strLogbookText">Text to be displayed in the Chemstation Logbook.</param>
    void AppLogEvent(string strLogbookText);


    /// <summary>
    /// The driver can query desired information of Chemstation.
    /// </summary>
    /// <param name="QueryCode">The type of information.</param>
    /// <param name="objRetVal">Return value as variant.</param>
    void AppQueryInformation(QUERY_CODE QueryCode, ref object objRetVal);


    /// <summary>
    /// The driver can query desired information of Chemstation.
    /// </summary>
    /// <param name="QueryCode">The type of information.</param>
    /// <param name="strRetVal">Return value as a string.</param>
    void AppQueryInformation(QUERY_CODE QueryCode, ref string strRetVal);


    /// <summary>
    /// The driver can query desired information of Chemstation.
    /// </summary>
    /// <param name="QueryCode">The type of information.</param>
    /// <param name="dblRetVal">Return value as a double.</param>
    void AppQueryInformation(QUERY_CODE QueryCode, ref double dblRetVal);


    /// <summary>
    /// The driver informs Chemstation that method contents have been changed.
    /// Chemstation will recalculate method times and neglect/ask to save the method on ending.
    /// </summary>
    void AppSetMethodDirty();


    /// <summary>
    /// The device notifies Chemstation to enable or disable the specific injection source
    /// </summary>
    /// <param name="nInjectionSourceID">The number of the injection source.</param>
    /// <param name="bEnable">True if it shall be enabled, false if it shall be disabled.</param>
    void DevEnableInjectionSource(int nInjectionSourceID, bool bEnable);


    /// <summary>
    /// Returns the barcode mode (specifies what to do in case of missing barcode or no barcode matching
    /// at run time). The only valid state is BARCODE_MODE_MANDATORY_FROM_SAMPLE if the instrument plugin
    /// supports barcode reader and the method requests barcode reading.
    /// </summary>
    /// <returns>Current barcode mode.</returns>
    BARCODE_MODE DevGetRuntimeBarcodeMode();


    /// <summary>
    /// The driver plugin notifies the chemstation on requesting information of a barcode reader.
    /// Sets the lines in the current sequence, if a barcode reader with a specified ID is active.
    /// </summary>
    /// <param name="nLine1">From Line (first line)</param>
    /// <param name="nLine2">To Line (last line)</param>
    void DevLockSequenceLines(int nLine1, int nLine2);


    /// <summary>
    /// The driver notifies the Chemstation on the connection of the device connection to the instrument.
    /// </summary>
    /// <param name="State">Current device connection state.</param>
    void DevNotifyDeviceReadyState(DEVICE_READY_STATE State);


    /// <summary>
    /// The driver notifies the Chemstation on device error states.
    /// </summary>
    /// <param name="Error">The type of error.</param>
    void DevNotifyErrorState(DEVICE_ERROR_STATE Error);


    /// <summary>
    /// The driver can register an actual to the Chemstation, which is displayed in the device maintenance dialog.
    /// </summary>
    /// <param name="ActualDesc">Describes the actual to be displayed.</param>
    void DevRegisterActual(ACTUAL ActualDesc);


    /// <summary>
    /// The driver plugin can register configuration commands for specific devices.
    /// </summary>
    /// <param name="CommandDesc">Description of the command.</param>
    void DevRegisterConfigurationCommand(CONFIGCOMMAND CommandDesc);


    /// <summary>
    /// The device shall report the actually taken injection volume.
    /// </summary>
    /// <param name="nInjectorID">The injector ID.</param>
    /// <param name="dMethodVolume">The injection volume as defined at method level.</param>
    /// <param name="dUsedAcqVolume">The injection volume really used.</param>
    void DevReportInjectionVolume(int nInjectorID, double dMethodVolume, double dUsedAcqVolume);


    /// <summary>
    /// Instructs the Chemstation to recalculate the sequence line number of the currently analysed method.
    /// </summary>
    void DevSendConfigChanged();


    /// <summary>
    /// The driver notifies the Chemstation on errors (warning) states while analysis
    /// </summary>
    /// <param name="State">The error code.</param>
    /// <param name="strErrorText">Additional error information (long).</param>
    /// <param name="strErrorTextShort">Additional error information (short).</param>
    void DevSetErrorState(ACTUAL_ERROR_STATE State, string strErrorText, string strErrorTextShort);


    /// <summary>
    /// The driver notifies the Chemstation on errors (warning) states while analysis.
    /// additional information in an exception is not supported.
    /// </summary>
    /// <param name="State">The error code.</param>
    void DevSetErrorState(ACTUAL_ERROR_STATE State);


    /// <summary>
    /// The device notifies Chemstation to set illegal vials.
    /// </summary>
    /// <param name="lVialNumber">The vial number</param>
    void DevSetIllegalVialError(int lVialNumber);


    /// <summary>
    /// In the case of timetable overlaps (timetable overlap resolution strategy is set to 'FixError'),
    /// the remote devices may change the master stoptime once before the analysis.
    /// </summary>
    /// <param name="dStoptime">The new stoptime. Use 0 or a negative value to internally stop the run.</param>
    void DevSetMethodMasterStoptime(double dStoptime);


    /// <summary>
    /// This function forces the Chemstation to modify the behavior for timetable overlaps. 
    /// The driver can enforce to replace timetable overlap resolution strategy 'FixError'.
    /// </summary>
    /// <param name="OverlapState">The new overlap strategy.</param>
    void DevSetMethodOverlapState(METHOD_OVERLAP_STATE OverlapState);


    /// <summary>
    /// The device notifies Chemstation to stop a run at a specific time.
    /// </summary>
    /// <param name="dTime">The new stoptime. Use 0 or a negative value to internally stop a run.</param>
    void DevSetPosttime(double dTime);


    /// <summary>
    /// The driver notifies the Chemstation on the raw data signal state.
    /// </summary>
    /// <param name="State">Current raw data sampling state.</param>
    void DevSetRawdataState(ACTUAL_RAWDATA_STATE State);


    /// <summary>
    /// The driver notifies the Chemstation on the run state of the instrument.
    /// </summary>
    /// <param name="State">Current instrument run state.</param>
    void DevSetRunState(ACTUAL_RUN_STATE State);


    /// <summary>
    /// The device notifies Chemstation to stop a run at a specific time.
    /// </summary>
    /// <param name="dTime">The runtime. This is always >0.0.</param>
    void DevSetRuntime(double dTime);


    /// <summary>
    /// This forces the Chemstation to show the barcode somewhere.
    /// </summary>
    /// <param name="nInjectorID">The injector number.</param>
    /// <param name="bBarcodeMatched">Sets whether barcode matched the actual barcode reader value.</param>
    /// <param name="strBarcode">The ID being regognized.</param>
    void DevSetRuntimeBarcode(int nInjectorID, bool bBarcodeMatched, string strBarcode);


    /// <summary>
    /// Unregisters the configuration command.
    /// </summary>
    /// <param name="nCommandID">ID of the command to be unregistered.</param>
    void DevUnregisterConfigurationCommand(int nCommandID);


    /// <summary>
    /// The device notifies Chemstation to update the connection string this device is connected to.
    /// </summary>
    /// <param name="strNewConnectionString">The new connection string.</param>
    void DevUpdateConnectionString(string strNewConnectionString);


    /// <summary>
    /// The driver can command Chemstation to clear the monitor display regarding a specific ChemStation signal.
    /// </summary>
    /// <param name="nSignalID">ID of the signal.</param>
    void PlotClearSignalData(int nSignalID);


    /// <summary>
    /// The driver can register monitor signals to be displayed in ChemStation.
    /// </summary>
    /// <param name="SignalDesc">Description of the signal to be monitored.</param>
    void PlotRegisterSignal(MONITOR_SIGNAL SignalDesc);


    /// <summary>
    /// The driver can register a monitor spectrum to be displayed in realtime monitor.
    /// </summary>
    /// <param name="nSpectrumID">ID of the spectrum to be monitored.</param>
    /// <param name="SpectrumDesc">Description of the spectrum.</param>
    void PlotRegisterSpectrum(int nSpectrumID, MONITOR_SPECTRUM SpectrumDesc);


    /// <summary>
    /// The driver is sending data to be monitored.
    /// </summary>
    /// <param name="nSignalID">ID of the signal to be monitored.</param>
    /// <param name="ArrayXData">x value array of the signal.</param>
    /// <param name="ArrayYData">y value array of the signal.</param>
    void PlotSendSignalDataDouble(int nSignalID, double[] ArrayXData, double[] ArrayYData);


    /// <summary>
    /// The driver is sending data to be monitored.
    /// </summary>
    /// <param name="nSignalID">ID of the signal to be monitored.</param>
    /// <param name="ArrayXData">x value array of the signal.</param>
    /// <param name="ArrayYData">y value array of the signal.</param>
    void PlotSendSignalDataLong(int nSignalID, int[] ArrayXData, int[] ArrayYData);


    /// <summary>
    /// The driver is sending data to be monitored.
    /// </summary>
    /// <param name="nSpectrumID">ID of the spectrum to be monitored.</param>
    /// <param name="SpecParams">Parameters of the spectrum.</param>
    /// <param name="ArrayData">Data array of the spectrum.</param>
    void PlotSendSpectrumDataLong(int nSpectrumID, MONITOR_SPECPARAMS SpecParams, int[] ArrayData);


    /// <summary>
    /// The driver is sending data to be monitored.
    /// </summary>
    /// <param name="nSpectrumID">ID of the spectrum to be monitored.</param>
    /// <param name="SpecParams">Parameters of the spectrum.</param>
    /// <param name="ArrayData">Data array of the spectrum.</param>
    void PlotSendSpectrumDataDouble(int nSpectrumID, MONITOR_SPECPARAMS SpecParams, double[] ArrayData);


    /// <summary>
    /// The detector shall set tick marks in the active realtime monitor plot, if detector is collecting
    /// fractions with the fraction collector and if a fraction collection event took place.
    /// The tick labels will be automatically enumerated in fractionation events.
    /// </summary>
    /// <param name="nSignalID">ID of the signal the tick mark is to be set.</param>
    /// <param name="dTime">The time of the fraction collection event.</param>
    /// <param name="deviceName">Name of frac device, for GC FID/TCD use "FID1"/"TCD1"</param>
    /// <param name="bCollectionOn">The fraction collection is "on", true/false.</param>
    void PlotSetFractionTickMark(int nSignalID, double dTime, string deviceName, bool bCollectionOn);


    /// <summary>
    /// The detector shall set a run marker at the start of run.
    /// </summary>
    /// <param name="nSignalID">ID of the signal the run marker is to be set.</param>
    void PlotSetRunMarker(int nSignalID);


    /// <summary>
    /// The driver commands the Chemstation to unregister a signal - it can't uses its ID longer.
    /// </summary>
    /// <param name="nSignalID">ID of the signal to be unregistered.</param>
    void PlotUnregisterSignal(int nSignalID);


    /// <summary>
    /// The driver commands the Chemstation to unregister a spectrum - it can't uses its ID longer.
    /// </summary>
    /// <param name="nSpectrumID">ID of the spectrum to be unregistered.</param>
    void PlotUnregisterSpectrum(int nSpectrumID);


    /// <summary>
    /// The driver can register a signal to be trapped.
    /// </summary>
    /// <param name="SignalDesc">The signal to be registered.</param>
    void SigRegister(RAWDATA_SIGNAL SignalDesc);


    /// <summary>
    /// The driver is sending data of registered signals.
    /// </summary>
    /// <param name="nSignalID">The registered signal ID.</param>
    /// <param name="ArrayXData">The x value array of the signal.</param>
    /// <param name="ArrayYData">The y value array of the signal.</param>
    void SigSendDataDouble(int nSignalID, double[] ArrayXData, double[] ArrayYData);


    /// <summary>
    /// The driver is sending data of registered signals.
    /// </summary>
    /// <param name="nSignalID">The registered signal ID.</param>
    /// <param name="ArrayXData">The x value array of the signal.</param>
    /// <param name="ArrayYData">The y value array of the signal.</param>
    void SigSendDataLong(int nSignalID, int[] ArrayXData, int[] ArrayYData);


    /// <summary>
    /// Rapid Control can set the value for the start time of the signal. It will be used while writing the binary
    /// signal data file (for CDS only). It will have effect on offset times of the signals in the report results.
    /// </summary>
    /// <param name="nSignalID">The signal identifier.</param>
    /// <param name="dSignalStartTimeSec">New start time in [seconds].</param>
    void SigSetStartTime(int nSignalID, double dSignalStartTimeSec);


    /// <summary>
    /// The driver commands the Chemstation to unregister a signal - it can't uses its ID longer.
    /// </summary>
    /// <param name="nSignalID">ID of the signal to be unregistered.</param>
    void SigUnregister(int nSignalID);


    /// <summary>
    /// The driver can register a spectrum to be trapped.
    /// </summary>
    /// <param name="SpectrumDesc">The spectrum to be registered.</param>
    void SpecRegister(RAWDATA_SPECTRUM SpectrumDesc);


    /// <summary>
    /// The driver is sending data of this specific spectrum to the ChemStation driver.
    /// </summary>
    /// <param name="nSpectrumID">The spectrum ID.</param>
    /// <param name="SpectrumDesc">The spectrum description.</param>
    /// <param name="ArrayData">The data values.</param>
    void SpecSendDADDataLong(int nSpectrumID, SPECPARAMS_DAD SpectrumDesc, int[] ArrayData);


    /// <summary>
    /// The driver is sending data of this specific spectrum to the ChemStation driver.
    /// </summary>
    /// <param name="nSpectrumID">The spectrum ID.</param>
    /// <param name="SpectrumDesc">The spectrum description.</param>
    /// <param name="ArrayData">The data values.</param>
    void SpecSendFLDDataLong(int nSpectrumID, SPECPARAMS_FLD SpectrumDesc, int[] ArrayData);


    /// <summary>
    /// The driver commands the Chemstation to unregister a spectrum - it can't uses its ID longer.
    /// </summary>
    /// <param name="nSpectrumID">ID of the spectrum to be unregistered.</param>
    void SpecUnregister(int nSpectrumID);
}
