/*
 * Base for every node of the column tag tree. Each part keeps the tree's root and, optionally, the
 * matching part of a default tree, takes its configuration from the root, and exposes both through
 * the interfaces it implements.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  public abstract class ColumnTagsPart : ConfigDependentBusinessObject, IColumnTagsPart, IBusinessObjectWithDefault
  {
    private readonly ColumnTagsPart m_default;
    private readonly ColumnTags m_root;

    protected ColumnTagsPart(ColumnTags root)
    {
      m_root = root;
      m_default = null;
    }

    protected ColumnTagsPart(ColumnTags root, ColumnTagsPart defaultData)
    {
      m_root = root;
      m_default = defaultData;
    }

    protected override IConfiguration GetConfiguration()
    {
      return Root.Configuration;
    }

    public ColumnTagsPart Default
    {
      get
      {
        return m_default;
      }
    }

    public ColumnTags Root
    {
      get
      {
        // A null root marks the root itself, so this cast expects that only a ColumnTags instance
        // is built without a root; any other part would throw InvalidCastException here.
        if (null == m_root)
          return (ColumnTags)this;

        return m_root;
      }
    }

    protected bool ContainsInfrastructureData
    {
      get
      {
        return null == m_default;
      }
    }

    #region IColumnTagsPart implementation

    IColumnTagsPart IColumnTagsPart.Default
    {
      get { return Default; }
    }

    IColumnTags IColumnTagsPart.Root
    {
      get { return Root; }
    }

    #endregion

    #region IBusinessObjectWithDefault members
    IBusinessObject IBusinessObjectWithDefault.Default
    {
      get { return Default; }
    }
    #endregion
  }
}
