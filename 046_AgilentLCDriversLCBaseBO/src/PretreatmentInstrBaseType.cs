/*
 * Base for one pretreatment instruction entry. It carries an object identifier that is copied both
 * through the serializer object and through CopyFrom. It exposes the runtime type name as Function
 * and a derived-class text as Parameter, and raises a Parameter change event only when that text
 * differs from the cached copy. The limit and default accessors narrow the PretreatmentPart ones
 * to this type. The restorable-ID interface reuses Function as TypeID and Parameter as
 * ContentHash.
 */
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.LCBaseBO
{
  [SortedCollectionValidation(true)]
  public abstract class PretreatmentInstrBaseType : PretreatmentPart
    , IPretreatmentInstruction, IEntryWithRestorableObjectID
  {
    #region Members
    private string m_objectID;
    /// <summary>
    /// Cached result of the last GetParameter call, compared in OnObjectChanged; it starts empty,
    /// so the first change that yields non-empty text raises a notification.
    /// </summary>
    private string m_parameter = string.Empty;
    #endregion

    #region Construction/initialization

    // Don't use this constructor in derived classes.  It is designed
    // so that once an object is created only its configuration data
    // can change.
    protected PretreatmentInstrBaseType (PretreatmentBaseType root, DataType type)
      : base(root,type) 
    { }

    // For derived classes
    protected PretreatmentInstrBaseType (PretreatmentBaseType root,
      PretreatmentInstrBaseType lower, PretreatmentInstrBaseType upper,
      PretreatmentInstrBaseType fullDefault, PretreatmentInstrBaseType defaultData)
      : base(root, lower, upper, fullDefault, defaultData) { }

    #endregion

    public string ObjectID
    {
      get { return m_objectID; }
      set
      {
        // Assigning the same value is silent, so copy operations that keep the ID raise no
        // ObjectID change.
        if (m_objectID != value)
        {
          m_objectID = value;
          OnPropertyChanged("ObjectID");
        }
      }
    }


    /// <summary>
    /// Supplies the text behind Parameter, the change check and ContentHash; it is evaluated on
    /// every read, not cached.
    /// </summary>
    protected abstract string GetParameter ();

    [NoLimitCheck(true)]
    [IncludeIntoReport(true)]
    public string Function
    {
      get { return this.GetType().ToString(); }
      // The setter discards its value, so Function always reports the runtime type name.
      set { }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(true)]
    public string Parameter
    {
      get { return this.GetParameter(); }
    }

    protected override void OnObjectChanged ()
    {
      base.OnObjectChanged();
      // Recomputed after the base handling so that any change reflected in the parameter text
      // raises a Parameter notification, while unrelated changes do not.
      string newParameter = GetParameter();
      if (m_parameter != newParameter)
      {
        m_parameter = newParameter;
        OnPropertyChanged("Parameter");
      }
    }

    protected override void OnCopyFromSerializer (object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The serializer object must be the matching serializer type; any other type throws
      // InvalidCastException.
      Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType ser = (Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType)serObj;
      ObjectID = ser.ObjectID;
    }

    protected override void OnCopyToSerializer (object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType ser = (Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType)serObj;
      ser.ObjectID = ObjectID;
    }

    protected override void OnCopyFrom (IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The source must derive from this class; any other business object throws
      // InvalidCastException.
      PretreatmentInstrBaseType instr = (PretreatmentInstrBaseType)src;
      ObjectID = instr.ObjectID;
    }

    protected override string OnGetError (string propertyName)
    {
      if (propertyName == "Parameter")
      {
        //no need to check for paramterName - we are called only for it
        string error = this.OnGetError();
        // Own error and child errors are merged: "A" and "B" give "A, B", while "A" and empty give
        // "A", and both empty give an empty string.
        string errorInfo = DataErrorInfoFunc.GetChildErrorInfo(this);
        if (!string.IsNullOrEmpty(error) && !string.IsNullOrEmpty(errorInfo))
        {
          errorInfo = error + ", " + errorInfo;
        }
        else
        {
          errorInfo = error + errorInfo;
        }

        return errorInfo;
      }
      return base.OnGetError(propertyName);
    }

    #region IPretreatmentInstruction, IEntryWithRestorableObjectID implementation
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public PretreatmentInstrBaseType Default
    {
      // The stored part is a PretreatmentPart; a non-null one of another type throws
      // InvalidCastException, while null passes through.
      get { return (PretreatmentInstrBaseType)base.Default; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public PretreatmentInstrBaseType LowerLimit
    {
      get { return (PretreatmentInstrBaseType)base.LowerLimit; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public PretreatmentInstrBaseType UpperLimit
    {
      get { return (PretreatmentInstrBaseType)base.UpperLimit; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public PretreatmentInstrBaseType FullDefault
    {
      get { return (PretreatmentInstrBaseType)base.FullDefault; }
    }

    IPretreatmentInstruction IPretreatmentInstruction.Default
    {
      get { return this.Default; }
    }

    IPretreatmentInstruction IPretreatmentInstruction.LowerLimit
    {
      get { return this.LowerLimit; }
    }

    IPretreatmentInstruction IPretreatmentInstruction.UpperLimit
    {
      get { return this.UpperLimit; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    string IEntryWithRestorableObjectID.ObjectID
    {
      get { return this.ObjectID; }
      set { this.ObjectID = value; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    string IEntryWithRestorableObjectID.TypeID
    {
      // TypeID is the full runtime type name, the same text as Function.
      get { return this.Function; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    string IEntryWithRestorableObjectID.ContentHash
    {
      // ContentHash is the parameter text itself, not a hash computed here, so entries of one type
      // with equal parameter text share it.
      get { return this.Parameter; }
    }
    #endregion

  }
}
