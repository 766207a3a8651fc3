/*
 * Abstract base for the parts of a ColumnTags tree, where each part holds a root and an optional
 * default counterpart. A part reads its configuration from the root. A part that has no default
 * counterpart itself holds the infrastructure data.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using DriverBaseBO=Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  public abstract class ColumnTagsPart : ConfigDependentBusinessObject, IColumnTagsPart {
    private readonly ColumnTagsPart m_default;
    private readonly ColumnTags m_root;

    protected ColumnTagsPart (ColumnTags root) {
      m_root = root;
      m_default = null;
    }

    protected ColumnTagsPart (ColumnTags root, ColumnTagsPart defaultData) : base() {
      m_root = root;
      m_default = defaultData;
    }

    protected override IConfiguration GetConfiguration () {
      return Root.Configuration;
    }

    public ColumnTagsPart Default {
      get { return m_default; }
    }

    public ColumnTags Root {
      // A part built with a null root is treated as the root itself, and the cast throws if that
      // part is not a ColumnTags.
      get { return m_root ?? (ColumnTags)this; }
    }

    /// <summary>
    /// This is true only for parts constructed without default data, meaning they hold the defaults
    /// themselves.
    /// </summary>
    protected bool ContainsInfrastructureData {
      get {   return m_default == null; }
    }

    #region IBusinessObject Members
    IColumnTagsPart IColumnTagsPart.Default {
      get { return Default; }
    }

    IColumnTags IColumnTagsPart.Root {
      get { return Root; }
    }

    DriverBaseBO.IBusinessObject DriverBaseBO.IBusinessObjectWithDefault.Default {
      get { return Default; }
    }
    #endregion
  }
}
