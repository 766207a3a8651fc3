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
      Item10_s
   }

   public enum PostTimeMode
   {
      PostTime_Off,
      PostTime_Set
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
      Item17_ms_1_60_Hz
   }

   /// <summary>
   /// Members are declared in the same order as the Serializer StopTimeModeEnum.
   /// </summary>
   public enum StopTimeModeEnum
   {
      StopTime_AsPump,
      StopTime_Set
   }
}
