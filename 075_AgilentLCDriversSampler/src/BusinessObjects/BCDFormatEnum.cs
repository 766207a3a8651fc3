namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Possible formats for BCD signals.
  /// </summary>
  public enum BCDFormatEnum
  {
    /// <summary>
    /// Value of the quantity shall be output as Binary Coded Decimal. 
    /// </summary>
    /// <remarks>
    /// BCD-1232 represents the number 1232.
    /// </remarks>
    BCD,
    /// <summary>
    /// Value of the quantity shall be output as standard Binary. 
    /// </summary>
    /// <remarks>
    /// BCD-4D0 represents the number 1232.
    /// </remarks>
    Binary,
    // Names the sampler module access uses for these values.
    LongFormat = Binary, ShortFormat = BCD
  }
}
