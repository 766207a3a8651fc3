/*
 * Keeps a driver's current status and a default status. The default status is deserialized from an
 * XML resource named in the configuration's device capability. The constructor must run the two
 * initializers in order: InitializeInfrastructure builds the default status, and
 * InitializeCurrentStatus then creates the current status from that default and copies the
 * defaults into it. SetDefaults repeats that copy whenever the current status should return to its
 * defaults.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
using System.Resources;



public abstract class DriverStatusBaseBO
    <T, TConfigBO, TConfig>
    : DriverBaseBO<T>, IGenericStatusBO
    where T : StatusBaseType
    where TConfigBO : class, IGenericConfigBO
    where TConfig : ConfigBaseType
{
    private TConfigBO m_ConfigBO = default(TConfigBO);

    /// <summary>
    /// Static, so one resource manager is shared by all instances of the same closed generic type.
    /// It is filled by the first constructor call.
    /// </summary>
    private static ResourceManager m_XmlResourceManager = null;

    private T m_Status;
    private T m_DefaultStatus;

    #region construction and destruction
    public DriverStatusBaseBO(TConfigBO configBO)
    {
        if (m_XmlResourceManager == null) m_XmlResourceManager = this.GetXmlResourceManager();

        this.m_ConfigBO = configBO;

        // These are virtual calls in the constructor, so overrides run before the derived
        // constructor body.
        this.InitializeInfrastructure();
        this.InitializeCurrentStatus();
    }

    protected abstract T CreateStatus(TConfig configuration);
    protected abstract T CreateStatus(TConfig configuration, T defaultData);
    protected abstract ResourceManager GetXmlResourceManager();
    public abstract string GetResourceString(string resourceName);
    #endregion


    public T Status
    {
        get 
        {
            return m_Status;
        }
    }

    public TConfigBO ConfigBO
    {
        get { return m_ConfigBO; }
    }

    protected T Default
    {
        get { return m_DefaultStatus; }
    }

    public void SetDefaults()
    {
        // Copies the default values into the existing status object, so references to Status stay
        // valid.
        m_Status.CopyFrom(m_DefaultStatus);
    }

    #region initialization
    protected virtual void InitializeInfrastructure()
    {
        // Initialize Infrastructure
        string defaultXml = m_XmlResourceManager.GetString(this.m_ConfigBO.Config.DeviceCapability.XMLResources.StatusDefault);
        // The resource XML is loaded into a status object newly created from the configuration.
        // The configuration must be a TConfig, or the cast throws.
        m_DefaultStatus = CreateStatus((TConfig)this.m_ConfigBO.Config);
        this.Deserialize(m_DefaultStatus, defaultXml);

        m_DefaultStatus.SetupUnits();
    }

    protected virtual void InitializeCurrentStatus()
    {
        m_Status = CreateStatus((TConfig)this.m_ConfigBO.Config, this.m_DefaultStatus);
        SetDefaults();

        m_Status.SetupUnits();
    }
    #endregion

    public void DeserializeCurrentStatus(string Xml)
    {
        this.Deserialize(m_Status, Xml);
    }

    public string SerializeCurrentStatus()
    {
        return this.Serialize(this.Status);
    }

    #region IGenericStatusBO (Explicit interface) implementation
    IStatus IGenericStatusBO.Status
    {
        get { return this.Status; }
    }

    #endregion IGenericStatusBO (Explicit interface) implementation


} // Class
} // Namespace
