using System;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	/// <summary>
	/// Provides support to load and store pretreatment settings in a file.
	/// </summary>
	/// <remarks>
	/// The internal file structure may be changed in future versions.
	/// </remarks>
	public class PretreatmentExchangeFile
	{
		/// <summary>
		/// Contains the current file version.
		/// </summary>
		private string m_FileVersion = "1.0.0";

    /// <summary>
    /// Gets or sets the configuration setting in XML format.
    /// </summary>
    /// <value>The XML String.</value>
    public string ConfigSettings
    {
      get;
      set;
    }

    /// <summary>
    /// Gets the file version.
    /// </summary>
    /// <value>The file version string.</value>
    public string FileVersion
    {
      get
      {
        return this.m_FileVersion;
      }
    }

    /// <summary>
    /// Gets or sets the module data base which was used to store the configuration.
    /// </summary>
    /// <value>Module data base file name.</value>
    public string ModuleDatabase
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the ModuleID of the module for which the configuration has valid.
    /// </summary>
    /// <value>The unique module id</value>
    public string ModuleID
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the pretreatment setting in XML format.
    /// </summary>
    /// <value>The XML String.</value>
    public string PretreatmentSettings
    {
      get;
      set;
    }

    /// <summary>
    /// Loads the pretreatment settings from file.
    /// </summary>
    /// <param name="strFilePath">File path.</param>
    public static PretreatmentExchangeFile LoadFromFile(string strFilePath)
		{
			// Stays null only if deserialization returns null; errors are thrown, not returned as
			// null.
			PretreatmentExchangeFile pretreatmentExchangeFile = null;

			if(string.IsNullOrEmpty(strFilePath))
			{
				throw new ArgumentNullException("strFilePath", "Argument is null or empty.");
			}
			
			// Use a Mutex for exclusive access. The other threads/processes have to wait until the here eventually opened
			// file will be closed again.
			string strMutexName = strFilePath.Replace('\\', '_');
			strMutexName = strMutexName.Replace(Path.DirectorySeparatorChar, '_');
			strMutexName = strMutexName.Replace(Path.VolumeSeparatorChar, '_');
			var mutex = new Mutex(false, strMutexName);
			
			try
			{
				// Wait for exclusive access
				mutex.WaitOne();

        var reader = new XmlSerializer(typeof(PretreatmentExchangeFile));
				using (var file = new FileStream(strFilePath, FileMode.Open, FileAccess.Read))
				{
					// DTDs and external entity resolution are disabled while reading the XML.
					var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
					using (var xmlReader = XmlReader.Create(file, settings))
					{
						pretreatmentExchangeFile = (PretreatmentExchangeFile)reader.Deserialize(xmlReader);
					}
					file.Close();
				}
			}
			finally
			{
				// The mutex must be the last statement in the "try" part to prevent a deadlock when an exception occurs earlier!
				// Release mutex to allow other access
				mutex.ReleaseMutex();
			}

			return pretreatmentExchangeFile;
		}


		/// <summary>
		/// Saves the pretreatment settings to file.
		/// </summary>
		/// <param name="strFilePath">File path.</param>
		/// <param name="pretreatmentExchangeFile">Pretreatment settings.</param>
		public static void SaveToFile(string strFilePath, PretreatmentExchangeFile pretreatmentExchangeFile)
		{
			if(string.IsNullOrEmpty(strFilePath))
			{
				throw new ArgumentNullException("strFilePath", "Argument is null or empty.");
			}

			// Use a Mutex for exclusive access. The other threads/processes have to wait until the here eventually opened
			// file will be closed again.
			string strMutexName = strFilePath.Replace('\\', '_');
			strMutexName = strMutexName.Replace(Path.DirectorySeparatorChar, '_');
			strMutexName = strMutexName.Replace(Path.VolumeSeparatorChar, '_');
			var mutex = new Mutex(false, strMutexName);

			try
			{
				// Wait for exclusive access
				mutex.WaitOne();

        var writer = new XmlSerializer(typeof(PretreatmentExchangeFile));
				// FileMode.Create truncates any existing file before it is rewritten.
				using(var file = new FileStream(strFilePath, FileMode.Create))
				{
					writer.Serialize(file, pretreatmentExchangeFile);
					file.Close();
				}
			}
			finally
			{
				// The mutex must be the last statement in the "try" part to prevent a deadlock when an exception occurs earlier!
				// Release mutex to allow other access
				mutex.ReleaseMutex();
			}
		}
	}
}
