using Agilent.DriverBase.DriverBaseBO;
using System;
using System.ComponentModel;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// <summaryLine> The root of the business object for the SolventBlendingImport setup file   </summaryLine>
  /// </summary>
  public sealed class SolventBlendingImport : BusinessObject, ISolventBlendingImport
  {
    #region private members

    /// <summary>
    /// backing field for property <see cref="Solvents"/>
    /// </summary>
    private readonly SolventBlendingImportSolvents m_Solvents = new SolventBlendingImportSolvents();

    /// <summary>
    /// backing member variable for the <see cref="Timetable"/> property.
    /// </summary>
    private readonly Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<EntryType, IEntryType> m_Timetable = new Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<EntryType, IEntryType>();
    #endregion // private members

    #region constructors

    /// <summary>
    /// Creates a BO representing the setup file for solvent blending import   
    /// </summary>
    public SolventBlendingImport()
    {
      // The nested solvents and the timetable are registered with the base, so they take part in
      // the base handling of nested objects.
      RegisterNestedObject(m_Solvents);
      RegisterNestedObjectList(m_Timetable);
    }

    #endregion // constructors

    #region serializable attributes

    /// <summary>
    /// Represents the Solvents element
    /// </summary>
    public SolventBlendingImportSolvents Solvents
    {
      get { return m_Solvents; }
    }

    /// <summary>
    /// Represents the Solvents element
    /// </summary>
    ISolventBlendingImportSolvents ISolventBlendingImport.Solvents
    {
      get { return this.Solvents; }
    }

    /// <summary>
    /// Contains an element describing the time table during the measurement.
    /// </summary>
    public System.ComponentModel.BindingList<EntryType> Timetable
    {
      // Callers change this inner list directly. The interface view on the next property wraps the
      // same list as read-only.
      get { return m_Timetable.InnerList; }
    }

    /// <summary>
    /// Contains an element describing the time table during the measurement.
    /// </summary>
    Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IEntryType> ISolventBlendingImport.Timetable
    {
      // Interface callers get the read-only wrapper, which keeps entries from being added or
      // removed through the interface.
      get { return m_Timetable; }
    }

    /// <summary>
    /// Create a new timetable entry
    /// </summary>
    /// <param name="type">Type of item in the list</param>
    /// <param name="index">New index of the item in the list</param>
    /// <returns>EntryType</returns>
    private EntryType CreateTimeTableEntry(Type type, int index)
    {
      // The type and index arguments are not used; every new entry is a plain EntryType that the
      // list helper then fills.
      return new EntryType();
    }

    #endregion // serializable attributes

    #region serializer methods

    /// <summary>
    /// Creates an instance of <![CDATA[Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport]]> suited for serialization
    /// </summary>
    /// <returns>Returns the new serialization object.</returns>
    protected override Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport();
    }

    /// <summary>
    /// Concrete implementation of the conversion of serialization
    /// data contained in the serialization object into the current object.
    /// </summary>
    /// <param name="serObj">Serialization object to be read.</param>
    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport ser = (Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport)serObj;
      // Solvents is filled in place, because the field is readonly and the instance is registered
      // as nested.
      BusinessObject.FromSerObject(Solvents, ser.Solvents);
      // The timetable is rebuilt from the serialized list, with new entries made by
      // CreateTimeTableEntry.
      ListHelper.CopyFromSerializer(Timetable, ser.Timetable, new CreateBODelegate<EntryType>(CreateTimeTableEntry));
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
      SolventBlendingImport castedSrc = (SolventBlendingImport)src;
      // Copies into the existing nested Solvents object, so the registration made in the
      // constructor stays valid.
      Solvents.CopyFrom(castedSrc.Solvents);
      ListHelper.CopyFrom(Timetable, castedSrc.Timetable, new CreateBODelegate<EntryType>(CreateTimeTableEntry));
    }
    #endregion
  }
}
