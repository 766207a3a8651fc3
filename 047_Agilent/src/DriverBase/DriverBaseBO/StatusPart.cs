/*
 * Base for status objects. Each part holds a root status object and an optional default part, both
 * fixed at construction, and resolves its configuration through the root. A part built without a
 * default reports ContainsInfrastructureData as true.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public abstract class StatusPart : BusinessObjectWithUnits, IStatusPart
  {
    private readonly StatusPart m_default;
    private readonly StatusBaseType m_root;

    protected override IConfiguration GetConfiguration()
    {
      return this.Root.Configuration;
    }

    protected StatusPart(StatusBaseType root)
    {
      m_root = root;
      m_default = null;
    }

    protected StatusPart(StatusBaseType root, StatusPart defaultData)
    {
      m_root = root;
      m_default = defaultData;
    }

    public StatusPart Default
    {
      get
      {
        return m_default;
      }
    }

    public StatusBaseType Root
    {
      get
      {
        // A null root means the part is itself the root, which is why StatusBaseType passes null
        // to its base. For any other part built with a null root, this cast throws.
        if (null == m_root)
        {
          return (StatusBaseType) this;
        }
        else
        {
          return m_root;
        }
      }
    }

    protected bool ContainsInfrastructureData
    {
      get
      {
        return null == m_default;
      }
    }

    IStatusPart IStatusPart.Default
    {
      get { return Default; }
    }

    IStatus  IStatusPart.Root
    {
      get { return this.Root; }
    }

    IBusinessObject IBusinessObjectWithDefault.Default
    {
      get { return Default; }
    }
  }
}
