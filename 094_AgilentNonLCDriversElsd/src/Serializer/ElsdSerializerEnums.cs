using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.Serializer
{
   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum AutozeroAfterGainChangeEnumType
   {
      Free,
      Autozero,
      Append
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum DeviceConnectionStates
   {
      eUnknown,
      eOnline,
      eOffline
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum DeviceErrorStates
   {
      eUnknown,
      eError,
      eNoError
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum DeviceReadyStates
   {
      eUnknown,
      eReady,
      eNotReady
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum DeviceRunStates
   {
      eUnknown,
      eRStandby,
      eRIdle,
      eRPrerun,
      eRInjecting,
      eRRun,
      eRPostrun
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum EMFStateEnum
   {
      Ok,
      Warning,
      Unknown
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   [XmlType(AnonymousType = true)]
   public enum ElsdConfigPressureUnit
   {
      Unit_Bar,
      Unit_Psi,
      Unit_KPa
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum NoiseFilterEnumType
   {
      Off,
      [XmlEnum("0_5_s")]
      Item0_5_s,
      [XmlEnum("1_s")]
      Item1_s,
      [XmlEnum("2_s")]
      Item2_s,
      [XmlEnum("3_s")]
      Item3_s,
      [XmlEnum("4_s")]
      Item4_s,
      [XmlEnum("5_s")]
      Item5_s,
      [XmlEnum("6_s")]
      Item6_s,
      [XmlEnum("7_s")]
      Item7_s,
      [XmlEnum("8_s")]
      Item8_s,
      [XmlEnum("9_s")]
      Item9_s,
      [XmlEnum("10_s")]
      Item10_s
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum PostTimeMode
   {
      PostTime_Off,
      PostTime_Set
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum SampleTimeEnumType
   {
      [XmlEnum("33_ms_30_Hz")]
      Item33_ms_30_Hz,
      [XmlEnum("50_ms_20_Hz")]
      Item50_ms_20_Hz,
      [XmlEnum("100_ms_10_Hz")]
      Item100_ms_10_Hz,
      [XmlEnum("200_ms_5_Hz")]
      Item200_ms_5_Hz,
      [XmlEnum("300_ms_3_33_Hz")]
      Item300_ms_3_33_Hz,
      [XmlEnum("400_ms_2_5_Hz")]
      Item400_ms_2_5_Hz,
      [XmlEnum("500_ms_2_Hz")]
      Item500_ms_2_Hz,
      [XmlEnum("600_ms_1_67_Hz")]
      Item600_ms_1_67_Hz,
      [XmlEnum("800_ms_1_25_Hz")]
      Item800_ms_1_25_Hz,
      [XmlEnum("1000_ms_1_Hz")]
      Item1000_ms_1_Hz,
      [XmlEnum("1500_ms_0_67_Hz")]
      Item1500_ms_0_67_Hz,
      [XmlEnum("2000_ms_0_5_Hz")]
      Item2000_ms_0_5_Hz,
      [XmlEnum("3000_ms_0_33_Hz")]
      Item3000_ms_0_33_Hz,
      [XmlEnum("17_ms_60_Hz")]
      Item17_ms_60_Hz,
      [XmlEnum("20_ms_50_Hz")]
      Item20_ms_50_Hz,
      [XmlEnum("25_ms_40_Hz")]
      Item25_ms_40_Hz
   }

   [Serializable]
   [GeneratedCode("ZalraLio", "1.0.2788.25655")]
   public enum StopTimeModeEnum
   {
      StopTime_AsPump,
      StopTime_Set
   }
}
