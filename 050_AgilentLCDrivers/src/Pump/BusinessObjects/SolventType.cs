using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// BO representing the SolventType SimpleType
  /// </summary>
  public sealed class SolventType : BusinessObject, ISolventType
  {
    #region private members

    /// <summary>
    /// backing field for property Percentage
    /// </summary>
    private double m_dPercentage;
    /// <summary>
    /// backing field for property Name
    /// </summary>
    private string m_strName = string.Empty;
    #endregion // private members

    #region constructors

    /// <summary>
    /// Creates a SolventType instance
    /// </summary>
    public SolventType()
    {
    }

    #endregion // constructors

    #region serializable attributes

    /// <summary>
    /// Represents the Name attribute
    /// </summary>
    public string Name
    {
      // Name starts as an empty string, not null, so a fresh instance never returned null before
      // it is first filled.
      get { return m_strName; }
      private set
      {
        // The setter raises Name only on a real change, so copying the same value again sends no
        // notification.
        if (m_strName != value)
        {
          m_strName = value;
          OnPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    /// Represents the Percentage attribute
    /// </summary>
    public double Percentage
    {
      get { return m_dPercentage; }
      // The setter is private; Percentage is filled only from a serializer object or a copy of
      // another SolventType.
      private set
      {
        // This compares doubles exactly, so any tiny difference counts as a change and raises the
        // event.
        if (m_dPercentage != value)
        {
          m_dPercentage = value;
          OnPropertyChanged("Percentage");
        }
      }
    }
    #endregion // serializable attributes

    #region serializer methods

    /// <summary>
    /// Creates an instance of <![CDATA[Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType]]> suited for serialization
    /// </summary>
    /// <returns>Returns the new serialization object.</returns>
    protected override Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType();
    }

    /// <summary>
    /// Concrete implementation of the conversion of serialization
    /// data contained in the serialization object into the current object.
    /// </summary>
    /// <param name="serObj">Serialization object to be read.</param>
    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The cast throws InvalidCastException if the base passes any other serializer type.
      Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType ser = (Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType)serObj;
      Percentage = ser.Percentage;
      Name = ser.Name;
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
      // The cast throws InvalidCastException if src is not a SolventType.
      SolventType castedSrc = (SolventType)src;
      Percentage = castedSrc.Percentage;
      Name = castedSrc.Name;
    }
    #endregion
  }
}
