using System;
using System.Globalization;
using System.Windows.Forms;

using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.ProcessInterfaces;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
	/// <summary>
	/// Provides support the export and import of pretreatment methods to and from file.
	/// </summary>
	internal class PretreatmentImportExportHelper
	{
    #region constants
    /// <summary>
    /// GC and LC instruments currently use the same file extension and pattern; they are kept
    /// separate so that each can change on its own.
    /// </summary>
    private const string cFileExtensionGC = "sp";
    private const string cFileExtensionLC = "sp";
    private const string cFilePatternGC = "*.sp";
    private const string cFilePatternLC = "*.sp";
    #endregion

    #region fields
    private readonly ModuleInfo m_ModuleInfo;
    private OpenFileDialog m_OpenFileDialog;
    private SaveFileDialog m_SaveFileDialog;
    #endregion Fields


    #region constructors
    /// <summary>
    /// Ctor is only supporting a single concrete type instead of a derived one.
    /// However, the code is prepared for being moved to a common base class
    /// </summary>
    public PretreatmentImportExportHelper(ModuleInfo moduleInfo)
    {
      m_ModuleInfo = moduleInfo;
    }
    #endregion Constructors


    #region methods
    /// <summary>
    /// Returns false, leaving xmlPretreat unchanged, when the settings cannot be adapted to the
    /// configuration or when any exception occurs; xmlPretreat is replaced only on successful
    /// auto-resolve.
    /// </summary>
    public bool AdaptPretreatmentSettings(string xmlConfig, ref string xmlPretreat)
    {
      bool bRet = true;

      try
      {
        string sMessage;
        // Check results not handled below count as consistent and return true with the settings
        // unchanged.
        EConsistentPretreat check = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.CheckPretreatConsistency(xmlConfig, xmlPretreat, out sMessage);

        // InconsistentHierarchy or SubmodulesNotAvailable 
        if (check == EConsistentPretreat.InconsistentHierarchy || check == EConsistentPretreat.SubmodulesNotAvailable)
        {
          string newPretreat;
          // Only hierarchy mismatches and missing submodules can be resolved automatically; excess
          // modules cannot.
          if (m_ModuleInfo.ModuleAdapterInstance.DataAdapter.AutoResolvePretreat(xmlConfig, xmlPretreat, out newPretreat))
          {
            // pretreatment settings successfully adapted to configuration
            xmlPretreat = newPretreat;
          }
          else
          {
            // Unable to adjust pretreatment settings to specified configuration ... full stop
            bRet = false;
          }
        }
        else if (check == EConsistentPretreat.InconsistentExcessModules)
        {
          // Unable to adjust pretreatment settings to specified configuration ... full stop
          bRet = false;
        }
        else if (check == EConsistentPretreat.InvalidConfiguration)
        {
          // Invalid pretreatment settings or configuration
          bRet = false;
        }
      }
      catch (Exception e)
      {
        // this is a brand new feature of a preexistering feature (import/export of pretreatment)
        // to make things robust for the case that an unexpected data structure is used
        // we catch, log and "continue" by leaving all settings as they are
        AppContext.getInstance().LogException(e);

        // adaption of pretreatment settings temporarily undefined, but not overridden
        bRet = false;
      }

      return bRet;
    } // AdaptPretreatmentSettings


    public string GetExportRootPath()
    {
      return AppContext.getInstance().Instrument.GetSamplePrepStoragePath();
    }


    public string GetExportTitle()
    {
      return AppContext.getInstance().Instrument.IsGCInstrument() ? Resources.STR_EXPORT_PRETREAT_TITLE_GC :  Resources.STR_EXPORT_PRETREAT_TITLE_LC;
    }


    public string GetFileFilter()
    {
      // The pattern is passed twice to fill both placeholders of the filter format, shown text and
      // match pattern.
      var strFilter = AppContext.getInstance().Instrument.IsGCInstrument() ?
        string.Format(CultureInfo.InvariantCulture, Resources.STR_EXPORT_PRETREATFILE_FILTER_FMT_GC, cFilePatternGC, cFilePatternGC) :
        string.Format(CultureInfo.InvariantCulture, Resources.STR_EXPORT_PRETREATFILE_FILTER_FMT_LC, cFilePatternLC, cFilePatternLC);
      return strFilter;
    }


    public string GetImportRootPath()
    {
      return AppContext.getInstance().Instrument.GetSamplePrepStoragePath();
    }


    public string GetImportTitle()
    {
      return AppContext.getInstance().Instrument.IsGCInstrument() ? Resources.STR_IMPORT_PRETREAT_TITLE_GC : Resources.STR_IMPORT_PRETREAT_TITLE_LC;
    }


    /// <summary>
    /// Returns false only if the deserializer yields null; file and XML errors from the exchange
    /// file are thrown to the caller.
    /// </summary>
    public bool LoadFromFile(string filePath, out string xmlPretreatmentSettings)
    {
      // Load exchange file which contains pretreatment settings
      var retVal = false;
      xmlPretreatmentSettings = null;

      var pretreatmentExchangeFile = PretreatmentExchangeFile.LoadFromFile(filePath);
      if (pretreatmentExchangeFile != null)
      {
        xmlPretreatmentSettings = pretreatmentExchangeFile.PretreatmentSettings;
        retVal = true;
      }

      return retVal;
    } // LoadFromFile


    /// <summary>
    /// Generates a pretreatment method exchange file.
    /// </summary>
    public void SaveToFile(string filePath, string xmlConfigSettings, string xmlPretreatmentSettings)
    {
      var pretreatmentExchangeFile = new PretreatmentExchangeFile();

      // Write all relevant file content
      pretreatmentExchangeFile.ModuleID = m_ModuleInfo.RCModuleRegistration.UniqueModuleID;
      pretreatmentExchangeFile.ModuleDatabase = "RapidControl.ModuleRegistration.xml";
      pretreatmentExchangeFile.PretreatmentSettings = xmlPretreatmentSettings;
      pretreatmentExchangeFile.ConfigSettings = xmlConfigSettings;

      PretreatmentExchangeFile.SaveToFile(filePath, pretreatmentExchangeFile);
    }


    /// <summary>
    /// Displays the dialog to select the file to import
    /// </summary>
    public bool ShowFileOpenDialog(Control owner, out string selectedFile)
    {
      var retVal = false;
      selectedFile = null;

      // The dialog is built once and reused, so later calls keep the last folder and filter even
      // if the instrument state changes.
      if (m_OpenFileDialog == null)
      {
        m_OpenFileDialog = new OpenFileDialog();
        m_OpenFileDialog.CheckFileExists = true;
        m_OpenFileDialog.CheckPathExists = true;
        m_OpenFileDialog.AddExtension = true;
        m_OpenFileDialog.Multiselect = false;
        m_OpenFileDialog.ValidateNames = true;
        m_OpenFileDialog.Filter = GetFileFilter();
        m_OpenFileDialog.InitialDirectory = GetImportRootPath();
        m_OpenFileDialog.Title = GetImportTitle();
        // RestoreDirectory resets the process working directory after the dialog closes.
        m_OpenFileDialog.RestoreDirectory = true;
      }

      if (m_OpenFileDialog.ShowDialog(owner) == DialogResult.OK)
      {
        selectedFile = m_OpenFileDialog.FileName;
        retVal = true;
      }

      return retVal;
    } // ShowFileOpenDialog


    /// <summary>
    /// Displays the dialog to select the file to export to
    /// </summary>
    public bool ShowFileSaveDialog(Control owner, out string selectedFile)
    {
      var retVal = false;
      selectedFile = null;

      if (m_SaveFileDialog == null)
      {
        m_SaveFileDialog = new SaveFileDialog();
        // CheckFileExists is off because the export target is usually a new file; OverwritePrompt
        // asks before replacing one.
        m_SaveFileDialog.CheckFileExists = false;
        m_SaveFileDialog.CheckPathExists = true;
        m_SaveFileDialog.AddExtension = true;
        m_SaveFileDialog.OverwritePrompt = true;
        m_SaveFileDialog.ValidateNames = true;
        m_SaveFileDialog.Filter = GetFileFilter();
        m_SaveFileDialog.InitialDirectory = GetExportRootPath();
        m_SaveFileDialog.Title = GetExportTitle();
        m_SaveFileDialog.RestoreDirectory = true;
      }

      if (m_SaveFileDialog.ShowDialog(owner) == DialogResult.OK)
      {
        selectedFile = m_SaveFileDialog.FileName;
        retVal = true;
      }

      return retVal;
    } // ShowFileSaveDialog
    #endregion Methods

  } // class PretreatmentImportExportHelper
} // namespace
