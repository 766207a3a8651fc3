/*
 * Maps each ChemStation privilege name to a fixed integer code. Every member carries an explicit
 * value, so a code stored or exchanged as an integer resolves to the same name no matter how the
 * members are ordered or inserted.
 */
namespace Agilent.ChemStation.AuthorizationService
{
    /// <summary>
    /// ChemStation specific privileges.
    /// </summary>
    /// <remarks>
    /// Do not renumber this primitive type!
    /// </remarks>
    public enum Privileges
    {
        /// <summary>
        /// Zero is the default for any unassigned Privileges field or variable, so an uninitialized
        /// value reads as None rather than as a real privilege.
        /// </summary>
        None = 0,
        /// <summary>
        /// The codes are not contiguous and have gaps between neighbours, so casting an integer
        /// that falls in a gap gives a Privileges value with no name.
        /// </summary>
        MethodDelete = 30002,
        MethodEdit = 30003,
        MethodPropertiesEdit = 30008,
        InstrumentSetupEdit = 30013,
        IntegrationEventsEdit = 30018,
        ReportEdit = 30023,
        SystemSuitabilityEdit = 30028,
        CalibrationEdit = 30033,
        RecalibrationRun = 30040,
        DataAnalysisView = 30044,
        DataDelete = 30047,
        DataEdit = 30048,
        ManualIntegrationRun = 30055,
        TransferPreferencesEdit = 30058,
        BatchRun = 30065,
        SequenceDelete = 30067,
        SequenceEdit = 30068,
        ReprocessRun = 30075,
        SequenceSummaryEdit = 30078,
        ControlView = 30084,
        RunRun = 30090,
        ReportLayoutView = 30094,
        LogbookDelete = 30102,
        LogbookEdit = 30103,
        DiagnosticView = 30109,
        VerificationView = 30114,
        CommandLineRun = 30120,
        BreakSessionLockRun = 30125,
        AuditTrailRun = 30130,
        PrintReportRun = 30135,
        TuneView = 30144,
        CompanionView = 30149,
        InstrumentConfigurationEdit = 30153,
        RetentionTimeLockEdit = 30158,
        RetentionTimeSearchEdit = 30163,
        IonLabelsEdit = 30168,
        ManageTransferQueueRun = 30175,
        ReviewView = 30179,
        ReportLockEdit = 30183,
        ENABLE_ChangeUser = 30187,
        CommandMacro = 30191,
        MSDataCollectionView = 30195,
    }
}
