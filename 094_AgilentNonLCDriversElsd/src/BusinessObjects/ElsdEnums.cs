namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
   /// <summary>
   /// This copy repeats the Serializer enum member for member but has no XmlEnum names.
   /// </summary>
   public enum NoiseFilterEnumType
   {
      Off,
      Item0_5_s,
      Item1_s,
      Item2_s,
      Item3_s,
      Item4_s,
      Item5_s,
      Item6_s,
      Item7_s,
      Item8_s,
      Item9_s,
      Item10_s,
      // Names the module access (filter codes 0, 0.5, 1 to 10) and the method migration use.
      NoiseFilter_50Percent = Off, NoiseFilter_66Percent = Item0_5_s, NoiseFilter_75Percent = Item1_s, NoiseFilter_80Percent = Item2_s,
      NoiseFilter_83Percent = Item3_s, NoiseFilter_85Percent = Item4_s, NoiseFilter_86Percent = Item5_s, NoiseFilter_88Percent = Item6_s,
      NoiseFilter_89Percent = Item7_s, NoiseFilter_90Percent = Item8_s, NoiseFilter_910Percent = Item9_s, NoiseFilter_920Percent = Item10_s,
      OFF = Off, HZT5 = Item0_5_s, HZ1 = Item1_s, HZ2 = Item2_s, HZ3 = Item3_s, HZ4 = Item4_s, HZ5 = Item5_s,
      HZ6 = Item6_s, HZ7 = Item7_s, HZ8 = Item8_s, HZ9 = Item9_s, HZ10 = Item10_s,
   }

   public enum PostTimeMode
   {
      PostTime_Off,
      PostTime_Set,
      // The module access tells the master's post time used always, by the master or by the
      // module; the method migration names off and set.
      PostTime_UseMastersPostTime,
      PostTime_UseAlwaysMastersPostTime = PostTime_Off, PostTime_UseModulesPostTime = PostTime_Set,
      NoPostTime = PostTime_Off, PostTime = PostTime_Set,
   }

   /// <summary>
   /// Members are in declaration order, not rate order; the fast rates come last, so reordering
   /// would change the underlying values.
   /// </summary>
   public enum SampleTimeEnumType
   {
      Item33_ms_30_Hz,
      Item50_ms_20_Hz,
      Item100_ms_10_Hz,
      Item200_ms_5_Hz,
      Item300_ms_3_33_Hz,
      Item400_ms_2_5_Hz,
      Item500_ms_2_Hz,
      Item600_ms_1_67_Hz,
      Item800_ms_1_25_Hz,
      Item1000_ms_1_Hz,
      Item1500_ms_0_67_Hz,
      Item2000_ms_0_5_Hz,
      Item3000_ms_0_33_Hz,
      /// <summary>
      /// These last three names differ from the Serializer copy, which lists 17, 20 and 25 ms in
      /// the reverse order, so a value cast between the two enums maps to a different rate.
      /// </summary>
      Item25_ms_1_40_Hz,
      Item20_ms_1_50_Hz,
      Item17_ms_1_60_Hz,
      // Names the module access, the method migration and the driver (by declaration index) use.
      SampleTime_33ms = Item33_ms_30_Hz, SampleTime_50ms = Item50_ms_20_Hz, SampleTime_100ms = Item100_ms_10_Hz, SampleTime_200ms = Item200_ms_5_Hz,
      SampleTime_300ms = Item300_ms_3_33_Hz, SampleTime_400ms = Item400_ms_2_5_Hz, SampleTime_500ms = Item500_ms_2_Hz, SampleTime_600ms = Item600_ms_1_67_Hz,
      SampleTime_800ms = Item800_ms_1_25_Hz, SampleTime_1000ms = Item1000_ms_1_Hz, SampleTime_1500ms = Item1500_ms_0_67_Hz, SampleTime_2000ms = Item2000_ms_0_5_Hz,
      SampleTime_3000ms = Item3000_ms_0_33_Hz, SampleTime_25ms = Item25_ms_1_40_Hz, SampleTime_20ms = Item20_ms_1_50_Hz, SampleTime_17ms = Item17_ms_1_60_Hz,
      S33 = Item33_ms_30_Hz, S50 = Item50_ms_20_Hz, S100 = Item100_ms_10_Hz, S200 = Item200_ms_5_Hz, S300 = Item300_ms_3_33_Hz, S400 = Item400_ms_2_5_Hz,
      S500 = Item500_ms_2_Hz, S600 = Item600_ms_1_67_Hz, S800 = Item800_ms_1_25_Hz, S1000 = Item1000_ms_1_Hz, S1500 = Item1500_ms_0_67_Hz,
      S2000 = Item2000_ms_0_5_Hz, S3000 = Item3000_ms_0_33_Hz,
      sampletimeenumtype0 = Item33_ms_30_Hz, sampletimeenumtype1 = Item50_ms_20_Hz, sampletimeenumtype2 = Item100_ms_10_Hz, sampletimeenumtype3 = Item200_ms_5_Hz,
      sampletimeenumtype4 = Item300_ms_3_33_Hz, sampletimeenumtype5 = Item400_ms_2_5_Hz, sampletimeenumtype6 = Item500_ms_2_Hz, sampletimeenumtype7 = Item600_ms_1_67_Hz,
      sampletimeenumtype8 = Item800_ms_1_25_Hz, sampletimeenumtype9 = Item1000_ms_1_Hz, sampletimeenumtype10 = Item1500_ms_0_67_Hz, sampletimeenumtype11 = Item2000_ms_0_5_Hz,
      sampletimeenumtype12 = Item3000_ms_0_33_Hz, sampletimeenumtype13 = Item25_ms_1_40_Hz, sampletimeenumtype14 = Item20_ms_1_50_Hz, sampletimeenumtype15 = Item17_ms_1_60_Hz,
   }

   /// <summary>
   /// Members are declared in the same order as the Serializer StopTimeModeEnum.
   /// </summary>
   public enum StopTimeModeEnum
   {
      StopTime_AsPump,
      StopTime_Set,
      // Names the module access (master's or module's stop time), the method migration and the
      // driver use.
      MasterStopTimeMode = StopTime_AsPump, ModuleStopTimeMode = StopTime_Set,
      NoStop = StopTime_AsPump, StopTime = StopTime_Set, StopTimeAfter = StopTime_Set,
   }

   /// <summary>
   /// Whether the detector zeroes or appends the baseline after a gain change; same members as
   /// the Serializer enum.
   /// </summary>
   public enum AutozeroAfterGainChangeEnumType
   {
      Free,
      Autozero,
      Append,
      // Names the module access and the method migration use.
      AutozeroAfterGainChange_Enable = Append, AutozeroAfterGainChange_OnlyAfterMethodGain = Autozero,
      OFF = Free, AUTOZERO = Autozero, APPEND = Append,
   }

   /// <summary>
   /// Unit the detector's pressure is given in; same members as the Serializer enum.
   /// </summary>
   public enum ElsdConfigPressureUnit
   {
      Unit_Bar,
      Unit_Psi,
      Unit_KPa,
      // The relative psi pressure the module access can set on the detector.
      PSIRelative,
      // Names the module access and the driver use.
      Bar = Unit_Bar, Psi = Unit_Psi, PSIAbsolute = Unit_Psi,
      // The name the detector driver uses for kPa (its display multiplier is 100 times that of bar).
      InHgHigh = Unit_KPa,
   }

   /// <summary>
   /// State of the early maintenance feedback; same members as the Serializer enum.
   /// </summary>
   public enum EMFStateEnum
   {
      Ok,
      Warning,
      Unknown,
      // Names the module access uses.
      OK = Ok, NotAvailable = Unknown,
      // Names the light scattering dashboard uses.
      Normal = Ok, Limit = Warning, Critical = Unknown,
   }

   /// <summary>
   /// Device states of the status; same members as the Serializer enums.
   /// </summary>
   public enum DeviceReadyStates
   {
      eUnknown,
      eReady,
      eNotReady,
      // Names the module access uses.
      Unknown = eUnknown, Ready = eReady, NotReady = eNotReady,
      // The name the detector driver uses for no not-ready condition.
      None = eReady,
      // Names the light scattering dashboard uses.
      READY_REACHED = eReady, READY_NOT = eNotReady, READY_DESIRED = eUnknown,
   }

   public enum DeviceErrorStates
   {
      eUnknown,
      eError,
      eNoError,
      // Names the module access uses.
      Unknown = eUnknown, Error = eError, NoError = eNoError,
      // The name the detector driver uses for no error.
      None = eNoError,
      // Names the light scattering dashboard uses.
      ERROR_NONE = eNoError, ERROR_ERROR = eError, ERROR_UNKNOWN = eUnknown,
   }

   public enum DeviceRunStates
   {
      eUnknown,
      eRStandby,
      eRIdle,
      eRPrerun,
      eRInjecting,
      eRRun,
      eRPostrun,
      // Names the module access uses.
      Unknown = eUnknown, Standby = eRStandby, Idle = eRIdle, PreRun = eRPrerun, Injecting = eRInjecting, Run = eRRun, PostRun = eRPostrun,
      // Names the light scattering dashboard uses, one for each state (injecting: not ready for the next run).
      RUN_FAULT = eUnknown, RUN_SLEEPING = eRStandby, RUN_ONLINE = eRIdle, RUN_WARMINGUP = eRPrerun, RUN_NOTREADY = eRInjecting, RUN_RUNNING = eRRun, RUN_SHUTTINGDOWN = eRPostrun,
   }

   public enum DeviceConnectionStates
   {
      eUnknown,
      eOnline,
      eOffline,
      // Names the module access uses.
      Unknown = eUnknown, Online = eOnline, Offline = eOffline,
      // The name the detector driver uses for a detector without connection.
      NotConnected = eOffline,
      // Names the light scattering dashboard uses.
      Connected = eOnline, STATE_CONNECTED = eOnline, STATE_DISCONNECTED = eOffline, STATE_FAULT = eUnknown,
   }
}
