/*
 * Stores the data read from one column tag: thirteen values that describe the column, plus a unit,
 * a format string and an input mask for six of the numeric values. Every setter stores the new
 * value and raises PropertyChanged only when it differs from the current one. OnCopyFrom copies
 * all of these between two business objects. CopyFromColumnComp and CopyToColumnComp exchange only
 * the thirteen data values with the ColumnComp interface and leave units, formats and masks alone.
 * Conversion to and from a serializer object is not supported and throws NotSupportedException.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  using ColumnComp = Agilent.LCDrivers.ColumnComp.BusinessObjects;

  public sealed class ColumnTagContentType : ColumnTagsPart, IColumnTagContent
  {
    /// <summary>
    /// These are the thirteen data values; InitializeValues gives each one a starting value of
    /// either an empty string or zero.
    /// </summary>
    private string m_Description;
    private int m_Length;
    private double m_Diameter;
    private double m_ParticleSize;
    private string m_ProductNumber;
    private string m_SerialNumber;
    private string m_BatchNumber;
    private double m_VoidVolume;
    private int m_MaxPressure;
    private int m_MaxTemperature;
    private double m_MaxPH;
    private int m_Injections;
    private string m_Comment;
    /// <summary>
    /// There are six groups of unit, format string and input mask, one each for Length, Diameter,
    /// ParticleSize, VoidVolume, MaxPressure and MaxTemperature; MaxPH and Injections have none.
    /// InitializeValues does not set these fields, so they stay null until they are assigned or
    /// copied.
    /// </summary>
    private string m_Length_Unit;
    private string m_Length_FormatString;
    private string m_Length_InputMask;
    private string m_Diameter_Unit;
    private string m_Diameter_FormatString;
    private string m_Diameter_InputMask;
    private string m_ParticleSize_Unit;
    private string m_ParticleSize_FormatString;
    private string m_ParticleSize_InputMask;
    private string m_VoidVolume_Unit;
    private string m_VoidVolume_FormatString;
    private string m_VoidVolume_InputMask;
    private string m_MaxPressure_Unit;
    private string m_MaxPressure_FormatString;
    private string m_MaxPressure_InputMask;
    private string m_MaxTemperature_Unit;
    private string m_MaxTemperature_FormatString;
    private string m_MaxTemperature_InputMask;

    /// <summary>
    /// With no default object, ContainsInfrastructureData in the base is true.
    /// </summary>
    public ColumnTagContentType(ColumnTags root) : base(root)
    {
      InitializeValues();
    }

    /// <summary>
    /// The default data goes only to the base; the values here still start as empty strings and
    /// zeros rather than being copied from defaultData.
    /// </summary>
    public ColumnTagContentType(ColumnTags root, ColumnTagContentType defaultData) : base(root, defaultData)
    {
      InitializeValues();
    }

    /// <summary>
    /// The fields are assigned directly rather than through the setters, so construction raises no
    /// PropertyChanged events.
    /// </summary>
    private void InitializeValues()
    {
      m_Description = "";
      m_Length = 0;
      m_Diameter = 0d;
      m_ParticleSize = 0d;
      m_ProductNumber = "";
      m_SerialNumber = "";
      m_BatchNumber = "";
      m_VoidVolume = 0d;
      m_MaxPressure = 0;
      m_MaxTemperature = 0;
      m_MaxPH = 0d;
      m_Injections = 0;
      m_Comment = "";
    }

    /// <summary>
    /// Strings compare by value, so assigning an equal string held in another instance does not
    /// notify, while assigning null over an empty Description does.
    /// </summary>
    public string Description
    {
      get { return m_Description; }
      set { if (m_Description != value) { m_Description = value; OnPropertyChanged("Description"); } }
    }

    /// <summary>
    /// Length is stored as an int, while Diameter, ParticleSize, VoidVolume and MaxPH are doubles.
    /// </summary>
    public int Length
    {
      get { return m_Length; }
      set { if (m_Length != value) { m_Length = value; OnPropertyChanged("Length"); } }
    }

    /// <summary>
    /// The double comparison uses !=, so assigning NaN raises PropertyChanged every time because
    /// NaN never equals itself; 0.0 and -0.0 compare equal and raise nothing.
    /// </summary>
    public double Diameter
    {
      get { return m_Diameter; }
      set { if (m_Diameter != value) { m_Diameter = value; OnPropertyChanged("Diameter"); } }
    }

    /// <summary>
    /// The same double rule applies as for Diameter: assigning 2.7 while the property already holds
    /// 2.7 stores nothing and raises nothing.
    /// </summary>
    public double ParticleSize
    {
      get { return m_ParticleSize; }
      set { if (m_ParticleSize != value) { m_ParticleSize = value; OnPropertyChanged("ParticleSize"); } }
    }

    /// <summary>
    /// ProductNumber, SerialNumber and BatchNumber are free strings that this class does not check;
    /// any string, including null, is accepted.
    /// </summary>
    public string ProductNumber
    {
      get { return m_ProductNumber; }
      set { if (m_ProductNumber != value) { m_ProductNumber = value; OnPropertyChanged("ProductNumber"); } }
    }

    public string SerialNumber
    {
      get { return m_SerialNumber; }
      set { if (m_SerialNumber != value) { m_SerialNumber = value; OnPropertyChanged("SerialNumber"); } }
    }

    public string BatchNumber
    {
      get { return m_BatchNumber; }
      set { if (m_BatchNumber != value) { m_BatchNumber = value; OnPropertyChanged("BatchNumber"); } }
    }

    /// <summary>
    /// VoidVolume is a double and has unit, format and mask companions further down.
    /// </summary>
    public double VoidVolume
    {
      get { return m_VoidVolume; }
      set { if (m_VoidVolume != value) { m_VoidVolume = value; OnPropertyChanged("VoidVolume"); } }
    }

    /// <summary>
    /// MaxPressure and MaxTemperature are integers, and each has unit, format and mask companions
    /// further down.
    /// </summary>
    public int MaxPressure
    {
      get { return m_MaxPressure; }
      set { if (m_MaxPressure != value) { m_MaxPressure = value; OnPropertyChanged("MaxPressure"); } }
    }

    public int MaxTemperature
    {
      get { return m_MaxTemperature; }
      set { if (m_MaxTemperature != value) { m_MaxTemperature = value; OnPropertyChanged("MaxTemperature"); } }
    }

    /// <summary>
    /// MaxPH is a double with no unit, format or mask companion.
    /// </summary>
    public double MaxPH
    {
      get { return m_MaxPH; }
      set { if (m_MaxPH != value) { m_MaxPH = value; OnPropertyChanged("MaxPH"); } }
    }

    /// <summary>
    /// Injections is an int with no companion properties.
    /// </summary>
    public int Injections
    {
      get { return m_Injections; }
      set { if (m_Injections != value) { m_Injections = value; OnPropertyChanged("Injections"); } }
    }

    /// <summary>
    /// Comment starts as an empty string and, like Description, has no companion properties.
    /// </summary>
    public string Comment
    {
      get { return m_Comment; }
      set { if (m_Comment != value) { m_Comment = value; OnPropertyChanged("Comment"); } }
    }

    /// <summary>
    /// All eighteen unit, format and mask properties carry NoLimitCheck(true) and
    /// IncludeIntoReport(false); the thirteen data properties above carry neither attribute.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Length_Unit
    {
      get { return m_Length_Unit; }
      set { if (m_Length_Unit != value) { m_Length_Unit = value; OnPropertyChanged("Length_Unit"); } }
    }

    /// <summary>
    /// Format strings are stored exactly as given, and nothing here checks their content.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Length_FormatString
    {
      get { return m_Length_FormatString; }
      set { if (m_Length_FormatString != value) { m_Length_FormatString = value; OnPropertyChanged("Length_FormatString"); } }
    }

    /// <summary>
    /// Input masks are likewise stored without any check.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Length_InputMask
    {
      get { return m_Length_InputMask; }
      set { if (m_Length_InputMask != value) { m_Length_InputMask = value; OnPropertyChanged("Length_InputMask"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Diameter_Unit
    {
      get { return m_Diameter_Unit; }
      set { if (m_Diameter_Unit != value) { m_Diameter_Unit = value; OnPropertyChanged("Diameter_Unit"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Diameter_FormatString
    {
      get { return m_Diameter_FormatString; }
      set { if (m_Diameter_FormatString != value) { m_Diameter_FormatString = value; OnPropertyChanged("Diameter_FormatString"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Diameter_InputMask
    {
      get { return m_Diameter_InputMask; }
      set { if (m_Diameter_InputMask != value) { m_Diameter_InputMask = value; OnPropertyChanged("Diameter_InputMask"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ParticleSize_Unit
    {
      get { return m_ParticleSize_Unit; }
      set { if (m_ParticleSize_Unit != value) { m_ParticleSize_Unit = value; OnPropertyChanged("ParticleSize_Unit"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ParticleSize_FormatString
    {
      get { return m_ParticleSize_FormatString; }
      set { if (m_ParticleSize_FormatString != value) { m_ParticleSize_FormatString = value; OnPropertyChanged("ParticleSize_FormatString"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ParticleSize_InputMask
    {
      get { return m_ParticleSize_InputMask; }
      set { if (m_ParticleSize_InputMask != value) { m_ParticleSize_InputMask = value; OnPropertyChanged("ParticleSize_InputMask"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string VoidVolume_Unit
    {
      get { return m_VoidVolume_Unit; }
      set { if (m_VoidVolume_Unit != value) { m_VoidVolume_Unit = value; OnPropertyChanged("VoidVolume_Unit"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string VoidVolume_FormatString
    {
      get { return m_VoidVolume_FormatString; }
      set { if (m_VoidVolume_FormatString != value) { m_VoidVolume_FormatString = value; OnPropertyChanged("VoidVolume_FormatString"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string VoidVolume_InputMask
    {
      get { return m_VoidVolume_InputMask; }
      set { if (m_VoidVolume_InputMask != value) { m_VoidVolume_InputMask = value; OnPropertyChanged("VoidVolume_InputMask"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxPressure_Unit
    {
      get { return m_MaxPressure_Unit; }
      set { if (m_MaxPressure_Unit != value) { m_MaxPressure_Unit = value; OnPropertyChanged("MaxPressure_Unit"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxPressure_FormatString
    {
      get { return m_MaxPressure_FormatString; }
      set { if (m_MaxPressure_FormatString != value) { m_MaxPressure_FormatString = value; OnPropertyChanged("MaxPressure_FormatString"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxPressure_InputMask
    {
      get { return m_MaxPressure_InputMask; }
      set { if (m_MaxPressure_InputMask != value) { m_MaxPressure_InputMask = value; OnPropertyChanged("MaxPressure_InputMask"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxTemperature_Unit
    {
      get { return m_MaxTemperature_Unit; }
      set { if (m_MaxTemperature_Unit != value) { m_MaxTemperature_Unit = value; OnPropertyChanged("MaxTemperature_Unit"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxTemperature_FormatString
    {
      get { return m_MaxTemperature_FormatString; }
      set { if (m_MaxTemperature_FormatString != value) { m_MaxTemperature_FormatString = value; OnPropertyChanged("MaxTemperature_FormatString"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxTemperature_InputMask
    {
      get { return m_MaxTemperature_InputMask; }
      set { if (m_MaxTemperature_InputMask != value) { m_MaxTemperature_InputMask = value; OnPropertyChanged("MaxTemperature_InputMask"); } }
    }

    /// <summary>
    /// Returns no serializer object; because the two serializer hooks below also throw, any attempt
    /// to serialize this part directly throws NotSupportedException.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Copies all thirty-one properties through their setters, so each property whose value
    /// actually changes raises its own PropertyChanged; the cast throws InvalidCastException if src
    /// is of another type.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The base copy runs before this class overwrites its own properties.
      base.OnCopyFrom(src);
      ColumnTagContentType srcBo = (ColumnTagContentType)src;
      this.Description = srcBo.Description;
      this.Length = srcBo.Length;
      this.Diameter = srcBo.Diameter;
      this.ParticleSize = srcBo.ParticleSize;
      this.ProductNumber = srcBo.ProductNumber;
      this.SerialNumber = srcBo.SerialNumber;
      this.BatchNumber = srcBo.BatchNumber;
      this.VoidVolume = srcBo.VoidVolume;
      this.MaxPressure = srcBo.MaxPressure;
      this.MaxTemperature = srcBo.MaxTemperature;
      this.MaxPH = srcBo.MaxPH;
      this.Injections = srcBo.Injections;
      this.Comment = srcBo.Comment;
      // Units, formats and masks are copied only here; the two ColumnComp copies below skip them.
      this.Length_Unit = srcBo.Length_Unit;
      this.Length_FormatString = srcBo.Length_FormatString;
      this.Length_InputMask = srcBo.Length_InputMask;
      this.Diameter_Unit = srcBo.Diameter_Unit;
      this.Diameter_FormatString = srcBo.Diameter_FormatString;
      this.Diameter_InputMask = srcBo.Diameter_InputMask;
      this.ParticleSize_Unit = srcBo.ParticleSize_Unit;
      this.ParticleSize_FormatString = srcBo.ParticleSize_FormatString;
      this.ParticleSize_InputMask = srcBo.ParticleSize_InputMask;
      this.VoidVolume_Unit = srcBo.VoidVolume_Unit;
      this.VoidVolume_FormatString = srcBo.VoidVolume_FormatString;
      this.VoidVolume_InputMask = srcBo.VoidVolume_InputMask;
      this.MaxPressure_Unit = srcBo.MaxPressure_Unit;
      this.MaxPressure_FormatString = srcBo.MaxPressure_FormatString;
      this.MaxPressure_InputMask = srcBo.MaxPressure_InputMask;
      this.MaxTemperature_Unit = srcBo.MaxTemperature_Unit;
      this.MaxTemperature_FormatString = srcBo.MaxTemperature_FormatString;
      this.MaxTemperature_InputMask = srcBo.MaxTemperature_InputMask;
    }

    /// <summary>
    /// Pulls the thirteen data values from the ColumnComp interface; units, formats and masks keep
    /// what they held before, which is null straight after construction.
    /// </summary>
    public void CopyFromColumnComp(ColumnComp.IColumnTagContent source)
    {
      // Each assignment goes through a setter, so copying data identical to the current values
      // raises no PropertyChanged at all.
      this.Description = source.Description;
      this.Length = source.Length;
      this.Diameter = source.Diameter;
      this.ParticleSize = source.ParticleSize;
      this.ProductNumber = source.ProductNumber;
      this.SerialNumber = source.SerialNumber;
      this.BatchNumber = source.BatchNumber;
      this.VoidVolume = source.VoidVolume;
      this.MaxPressure = source.MaxPressure;
      this.MaxTemperature = source.MaxTemperature;
      this.MaxPH = source.MaxPH;
      this.Injections = source.Injections;
      this.Comment = source.Comment;
    }

    /// <summary>
    /// Mirrors CopyFromColumnComp in the other direction, writing the same thirteen values in the
    /// same order.
    /// </summary>
    public void CopyToColumnComp(ColumnComp.IColumnTagContent target)
    {
        target.Description = Description;
        target.Length = Length;
        target.Diameter = Diameter;
        target.ParticleSize = ParticleSize;
        target.ProductNumber = ProductNumber;
        target.SerialNumber = SerialNumber;
        target.BatchNumber = BatchNumber;
        target.VoidVolume = VoidVolume;
        target.MaxPressure = MaxPressure;
        target.MaxTemperature = MaxTemperature;
        target.MaxPH = MaxPH;
        target.Injections = Injections;
        target.Comment = Comment;
    }

    /// <summary>
    /// Throws, so this object can be neither filled from nor written to a serializer object.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      throw new NotSupportedException();
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      throw new NotSupportedException();
    }
  }
}
