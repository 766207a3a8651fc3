using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// BO representing the EntryType SimpleType
  /// </summary>
  public sealed class EntryType : BusinessObject, IEntryType
  {
    #region private members

    /// <summary>
    /// backing field for property Percentage_B
    /// </summary>
    private double m_dPercentage_B;
    /// <summary>
    /// backing field for property Percentage_C
    /// </summary>
    private double m_dPercentage_C;
    /// <summary>
    /// backing field for property Percentage_D
    /// </summary>
    private double m_dPercentage_D;
    /// <summary>
    /// backing field for property Time
    /// </summary>
    private double m_dTime;
    #endregion // private members

    #region constructors

    /// <summary>
    /// Creates a EntryType instance
    /// </summary>
    public EntryType()
    {
    }

    #endregion // constructors

    #region serializable attributes

    /// <summary>
    /// Represents the Time attribute
    /// </summary>
    public double Time
    {
      get { return m_dTime; }
      private set
      {
        // Each setter raises its event only when the value really changes, using an exact double
        // comparison.
        if (m_dTime != value)
        {
          m_dTime = value;
          OnPropertyChanged("Time");
        }
      }
    }

    /// <summary>
    /// Represents the Percentage_B attribute
    /// </summary>
    public double Percentage_B
    {
      get { return m_dPercentage_B; }
      // The setters are private; entries change only through serializer reads or CopyFrom.
      private set
      {
        if (m_dPercentage_B != value)
        {
          m_dPercentage_B = value;
          OnPropertyChanged("Percentage_B");
        }
      }
    }

    /// <summary>
    /// Represents the Percentage_C attribute
    /// </summary>
    public double Percentage_C
    {
      get { return m_dPercentage_C; }
      private set
      {
        if (m_dPercentage_C != value)
        {
          m_dPercentage_C = value;
          OnPropertyChanged("Percentage_C");
        }
      }
    }

    /// <summary>
    /// Represents the Percentage_D attribute
    /// </summary>
    public double Percentage_D
    {
      get { return m_dPercentage_D; }
      private set
      {
        if (m_dPercentage_D != value)
        {
          m_dPercentage_D = value;
          OnPropertyChanged("Percentage_D");
        }
      }
    }
    #endregion // serializable attributes

    #region serializer methods

    /// <summary>
    /// Creates an instance of <![CDATA[Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType]]> suited for serialization
    /// </summary>
    /// <returns>Returns the new serialization object.</returns>
    protected override Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType();
    }

    /// <summary>
    /// Concrete implementation of the conversion of serialization
    /// data contained in the serialization object into the current object.
    /// </summary>
    /// <param name="serObj">Serialization object to be read.</param>
    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType ser = (Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType)serObj;
      // No shares are read for solvent A here; each entry holds only B, C and D with its time.
      Percentage_B = ser.Percentage_B;
      Percentage_C = ser.Percentage_C;
      Percentage_D = ser.Percentage_D;
      // Time is set last, after the shares, so a listener on Time sees the shares already filled.
      Time = ser.Time;
    }
    #endregion // serializer methods

    #region clone and equals

    /// <summary>
    /// Copies all values from <paramref name="src"/> into this instance.
    /// </summary>
    /// <param name="src">The source object from which to copy.</param>
    /// <exception cref="StateException">Thrown if the current object is read-only.</exception>
    /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="src"/> is null.</exception>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException if src is not an EntryType.
      EntryType castedSrc = (EntryType)src;
      // Copies the same four values in the same order as the serializer read.
      Percentage_B = castedSrc.Percentage_B;
      Percentage_C = castedSrc.Percentage_C;
      Percentage_D = castedSrc.Percentage_D;
      Time = castedSrc.Time;
    }
    #endregion
  }
}
