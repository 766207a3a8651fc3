/*
 * Describes the XML shape of the cluster configuration. A root Config holds the post-column
 * cooling settings, a table of column configuration rows and a table of clustered thermostat rows.
 * XmlSerializer maps each public field to the element named in its attribute. Every value inside a
 * section or row is a ReportEntry.
 */
using System.Xml.Serialization;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
  public class Config
  {
    // root
    [XmlElement("Configuration")]
    public Configuration m_Config;
    [XmlElement("ColumnConfiguration")]
    public ColumnConfig m_ColumnConfiguration;
    [XmlElement("ClusteredThermostat")]
    public ClusteredTherm m_ClusteredThermostat;

    /// <summary>
    /// Leaves both tables as empty arrays rather than null, so code that walks the rows before any
    /// data is loaded finds zero rows.
    /// </summary>
    public Config()
      : base()
    {
      m_Config = new Configuration();
      // ColumnConfig and ClusteredTherm are structs, so these fields exist without being
      // constructed and only their arrays need setting.
      m_ColumnConfiguration.ColumnConfiguration = new ColumnConfigurationRow[0];
      m_ClusteredThermostat.ClusteredThermostat = new ClusteredThermostatRow[0];
      // The post-cool temperature defaults to 20 through the entry's dValue; the other cooling
      // entries keep their defaults.
      m_Config.PostCoolTemp.dValue = 20;
    }

    /// <summary>
    /// Post-column cooling settings: whether cooling is used, and its temperature, position and TCC
    /// number.
    /// </summary>
    public class Configuration
    {
      [XmlElement("UsePostColCool")]
      public ReportEntry UsePostColCool;

      [XmlElement("PostCoolTemp")]
      public ReportEntry PostCoolTemp;

      [XmlElement("PostCoolPos")]
      public ReportEntry PostCoolPos;

      [XmlElement("PostCoolTccNo")]
      public ReportEntry PostCoolTccNo;
    }

    //cluster thermos
    public struct ClusteredTherm
    {
      /// <summary>
      /// The array becomes one wrapper element holding one ThermostatRow element per item.
      /// </summary>
      [XmlArray("Column Thermostat Cluster")]
      [XmlArrayItem("ThermostatRow")]
      public ClusteredThermostatRow[] ClusteredThermostat;
    }

    /// <summary>
    /// One thermostat in the cluster, identified by TCC number and product serial, with its valve
    /// option, inlet and outlet entries.
    /// </summary>
    public struct ClusteredThermostatRow
    {
      [XmlElement("TccNumber")]
      public ReportEntry TccNumber;

      [XmlElement("ProductSerial")]
      public ReportEntry ProductSerial;

      [XmlElement("ValveOpt")]
      public ReportEntry ValveOpt;

      [XmlElement("Inlet")]
      public ReportEntry Inlet;

      [XmlElement("Outlet")]
      public ReportEntry Outlet;
    }

    // static configuration
    public struct ColumnConfig
    {
      /// <summary>
      /// The array becomes one wrapper element holding one Row element per item.
      /// </summary>
      [XmlArrayItem("Row")]
      [XmlArray("Column Configuration")]
      public ColumnConfigurationRow[] ColumnConfiguration;
    }

    /// <summary>
    /// One column position, keyed by valve position and TCC number, with the column's identity,
    /// usage and operating limits.
    /// </summary>
    public struct ColumnConfigurationRow
    {
      [XmlElement("ValvePosition")]
      public ReportEntry ValvePosition;

      [XmlElement("ColorCode")]
      public ReportEntry ColorCode;

      [XmlElement("Usage")]
      public ReportEntry Usage;

      [XmlElement("TccNumber")]
      public ReportEntry TccNumber;

      [XmlElement("Location")]
      public ReportEntry Location;

      [XmlElement("ColumnID")]
      public ReportEntry ColumnID;

      [XmlElement("StandByTemp")]
      public ReportEntry StandByTemp;

      [XmlElement("MaxPh")]
      public ReportEntry MaxPh;

      [XmlElement("MaxPressure")]
      public ReportEntry MaxPressure;

      [XmlElement("MaxTemp")]
      public ReportEntry MaxTemp;

      [XmlElement("ColDead")]
      public ReportEntry ColDead;

      [XmlElement("SerialNum")]
      public ReportEntry SerialNum;
    }
  }
}
