/*
 * Holds the three parts of a GCI connection string (interface-specific connection info, a module
 * configuration ID and a cluster configuration ID) and converts between them and one ';'-separated
 * string. The string constructor and the ConnectionString setter parse through
 * SplitConnectionString, which replaces all three fields. The getter rebuilds the string from the
 * current fields through ComposeConnectionString and caches nothing, so the whole string always
 * reflects the part properties.
 */
using System;

namespace Agilent.ChemStation.RapidControl.Common
{
  /// <summary>
  /// Helper class for generation and parsing of GCI connection strings.
  /// </summary>
  internal class GCIConnectionString
  {
    #region Member variables

    /// <summary>
    /// Each part stays null until it is assigned or parsed; the matching Available property treats
    /// null and empty alike.
    /// </summary>
    private string m_strClusterConfigID;
    private string m_strConnectionInfo;
    private string m_strModuleConfigID;

    #endregion

    #region Constructor

    public GCIConnectionString()
    {
    }

    /// <summary>
    /// Parses at once, so a null or empty argument leaves all three parts null.
    /// </summary>
    public GCIConnectionString( string ConnectionString )
    {
      SetConnectionString( ConnectionString );
    }

    #endregion

    #region Public properties

    public string ClusterConfigID
    {
      get { return m_strClusterConfigID; }
      set { m_strClusterConfigID = value; }
    }

    public bool ClusterConfigIDAvailable
    {
      get { return (! string.IsNullOrEmpty( m_strClusterConfigID )); }
    }

    public string ConnectionInfo
    {
      get { return m_strConnectionInfo; }
      set { m_strConnectionInfo = value; }
    }

    public bool ConnectionInfoAvailable
    {
      get { return (! string.IsNullOrEmpty( m_strConnectionInfo )); }
    }

    /// <summary>
    /// Setting this overwrites all three parts: a part missing from the new string becomes null
    /// rather than keeping its old value.
    /// </summary>
    public string ConnectionString
    {
      get { return GetConnectionString(); }
      set { SetConnectionString( value ); }
    }

    public string ModuleConfigID
    {
      get { return m_strModuleConfigID; }
      set { m_strModuleConfigID = value; }
    }

    public bool ModuleConfigIDAvailable
    {
      get { return (! string.IsNullOrEmpty( m_strModuleConfigID )); }
    }

    #endregion // Public Properties

    #region Protected members

    protected string GetConnectionString()
    {
      return ComposeConnectionString( m_strConnectionInfo, m_strModuleConfigID, m_strClusterConfigID );
    }

    protected void SetConnectionString( string ConnectionString )
    {
      SplitConnectionString( ConnectionString, out m_strConnectionInfo, out m_strModuleConfigID, out m_strClusterConfigID );
    }

    #endregion // Protected members

    #region Static helper methods

    /// <summary>
    /// Composes a string in the GCI connection string format from the specified parts.
    /// </summary>
    /// <param name="strConnectionInfo">Interface specific connection information.</param>
    /// <param name="strModuleConfigID">Module configuration ID.</param>
    /// <param name="strClusterConfigID">Cluster configuration ID.</param>
    /// <returns>Composed connection string.</returns>
    private static string ComposeConnectionString( string strConnectionInfo,
                                                   string strModuleConfigID,
                                                   string strClusterConfigID )
    {
      // Parts are appended in a fixed order (info, ModuleID, ClusterID), with ';' only between
      // present parts. For example, ("COM1", "5", null) gives "COM1;ModuleID=5", (null, "5", "7")
      // gives "ModuleID=5;ClusterID=7", and all null or empty gives "".
      string strConnectionString = string.Empty;

      if ( ! string.IsNullOrEmpty( strConnectionInfo ))
      {
        strConnectionString = strConnectionInfo;
      }

      if ( ! string.IsNullOrEmpty( strModuleConfigID ))
      {
        if ( ! string.IsNullOrEmpty( strConnectionString ))
        {
          strConnectionString += cElementSeparator;
        }

        strConnectionString += cTokenModuleID + cItemValueSeparator + strModuleConfigID;
      }

      if ( ! string.IsNullOrEmpty( strClusterConfigID ))
      {
        if ( ! string.IsNullOrEmpty( strConnectionString ))
        {
          strConnectionString += cElementSeparator;
        }

        strConnectionString += cTokenClusterID + cItemValueSeparator + strClusterConfigID;
      }

      return strConnectionString;
    }

    /// <summary>
    /// Splits a specified GCI connection string into appropriate sections.
    /// </summary>
    /// <param name="GCIConnectionString">GCI connection string to split.</param>
    /// <param name="strConnectionInfo">Reference to variable to receive the connection info.</param>
    /// <param name="strModuleConfigID">Reference to variable to receive the module configuration ID.</param>
    /// <param name="strClusterConfigID">Reference to variable to receive the cluster configuration ID.</param>
    private static void SplitConnectionString( string GCIConnectionString,
                                               out string strConnectionInfo,
                                               out string strModuleConfigID,
                                               out string strClusterConfigID )
    {
      // All three outputs start as null, so empty input and any part absent from the string come
      // back as null.
      strConnectionInfo =
        strModuleConfigID =
        strClusterConfigID = null;

      if ( string.IsNullOrEmpty( GCIConnectionString ))
      {
        return;
      }

      // Connection info must not contain ';' or begin with either token; otherwise splitting
      // breaks it apart or misreads it as an ID.
      StringList strlElements = StringList.FromString( GCIConnectionString, cElementSeparator );

      foreach ( string strItem in strlElements )
      {
        // Skips empty elements, such as a trailing or doubled ';' could yield.
        if (!String.IsNullOrEmpty(strItem))
        {
          // The prefix test is case-sensitive and is checked for ModuleID before ClusterID. A
          // matching item goes whole to StringKeyValuePair, and only its Value, trimmed, is kept.
          if (strItem.StartsWith(cTokenModuleID))
          {
            StringKeyValuePair kv = new StringKeyValuePair(strItem);
            strModuleConfigID = kv.Value.Trim();
          }
          else if (strItem.StartsWith(cTokenClusterID))
          {
            StringKeyValuePair kv = new StringKeyValuePair(strItem);
            strClusterConfigID = kv.Value.Trim();
          }
          else
          {
            // Any other element becomes the connection info; if there are several, the last one
            // wins.
            strConnectionInfo = strItem.Trim();
          }
        }
      }
    }

    #endregion

    #region Constants

    private const char cElementSeparator = ';';
    private const char cItemValueSeparator = '=';

    private const string cTokenClusterID = "ClusterID";
    private const string cTokenModuleID = "ModuleID";

    #endregion
  }
}
