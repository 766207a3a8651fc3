/*
 * Holds one column tag's presence state and its nested content, and converts both to and from the
 * matching ColumnComp types. Both constructors create the content against the same root, register
 * it as nested and start the tag as NotPresent. Copies between business objects go through
 * OnCopyFrom, while the serializer hooks throw NotSupportedException.
 */
using System;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  using ColumnComp = Agilent.LCDrivers.ColumnComp.BusinessObjects;

  public sealed class ColumnTag : ColumnTagsPart, IColumnTag
  {
    private ColumnTagStateEnum m_State;
    private readonly ColumnTagContentType m_Content;

    public ColumnTag(ColumnTags root) : base(root)
    {
      m_Content = new ColumnTagContentType(root);
      RegisterNestedObject(m_Content);
      m_State = global::Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTagStateEnum.NotPresent;
    }

    public ColumnTag(ColumnTags root, ColumnTag defaultData) : base(root, defaultData)
    {
      m_Content = new ColumnTagContentType(root, defaultData.Content);
      RegisterNestedObject(m_Content);
      // Only the content receives the default data; the state is set to NotPresent rather than
      // taken from defaultData.
      m_State = global::Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTagStateEnum.NotPresent;
    }

    public ColumnTagStateEnum State
    {
      get { return m_State; }
      // PropertyChanged is raised only on an actual change, so assigning the current state again
      // raises nothing.
      set { if (m_State != value) { m_State = value; OnPropertyChanged("State"); } }
    }

    public ColumnTagContentType Content
    {
      get { return m_Content; }
    }

    IColumnTagContent IColumnTag.Content
    {
      get { return Content; }
    }

    public bool ContentSpecified
    {
      // True only while the tag is Inserted; NotPresent and ReadingData both give false.
      get { return State == ColumnTagStateEnum.Inserted; }
    }

    protected override object CreateSerializerObject()
    {
      throw new NotSupportedException();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // Throws InvalidCastException if src is not a ColumnTag; the state is copied before the
      // content.
      ColumnTag srcBo = (ColumnTag)src;
      this.State = srcBo.State;
      this.Content.CopyFrom(srcBo.Content);
    }

    public void CopyFromColumnComp(ColumnComp.IColumnTag src)
    {
      // Maps the three states one to one by name; any other value, such as an undefined number
      // cast to the enum, throws before Content is touched.
      switch (src.State)
      {
        case ColumnComp.ColumnTagStateEnum.Inserted:
          State = ColumnTagStateEnum.Inserted;
          break;
        case ColumnComp.ColumnTagStateEnum.NotPresent:
          State = ColumnTagStateEnum.NotPresent;
          break;
        case ColumnComp.ColumnTagStateEnum.ReadingData:
          State = ColumnTagStateEnum.ReadingData;
          break;
        default:
          throw new Exception("Invalid ColumnComp.BusinessObjects.ColumnTagStateEnum");
      }

      Content.CopyFromColumnComp(src.Content);
    }

    public void CopyToColumnComp(ColumnComp.IColumnTag target)
    {
      // The same mapping in reverse; an unmapped state throws before the target's content is
      // written.
      switch (State)
      {
        case ColumnTagStateEnum.Inserted:
          target.State = ColumnComp.ColumnTagStateEnum.Inserted;
          break;
        case ColumnTagStateEnum.NotPresent:
          target.State = ColumnComp.ColumnTagStateEnum.NotPresent;
          break;
        case ColumnTagStateEnum.ReadingData:
          target.State = ColumnComp.ColumnTagStateEnum.ReadingData;
          break;
        default:
          throw new Exception("Invalid ColumnTagStateEnum");
      }

      Content.CopyToColumnComp(target.Content);
    }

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
