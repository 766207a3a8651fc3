using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.Analytical.AutomationEngine;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Facades;
using Agilent.ChemStation.Services;
using Agilent.ChemStation.Services.UI;
using System.Globalization;

namespace Agilent.ChemStation.AutomationPlugin
{
  internal class SequenceParametersDlg : System.Windows.Forms.Form
  {
    /// <summary>
    /// Description of counter value max number of digits.
    /// </summary>
    private const int max_digits_counter = 7;
    private string m_curParams = "";
    private ConnectorHost m_Host;
    private Agilent.Analytical.AutomationEngine.ActiveInjectors m_ConfiguredInjectors = ActiveInjectors.None;
    private SeqParmsBoxMode m_SeqParmsBox = SeqParmsBoxMode.LC;
    private SequenceParameters m_sp;
    private string m_InstName;
    private enumSeqType m_SeqType = enumSeqType.newSeqTemplate;
    private string m_OLIRTemplate;
    private string m_ShutdownMacs;
    private bool m_FractionInformationEnabled;
    private bool m_BarcodeReaderEnabled;
    private bool m_bIsSequenceRunning;
    private bool m_bDisplayingCurrentSequence;
    private bool m_bFilled;
    private bool m_bWizardMode;
    private bool m_bSequenceParameters;
    private readonly char[] IllegalECMChars = { '/', ':', '*', '?', '"', '<', '>', '|', '\\' };
    private static CultureInfo g_ci = new CultureInfo("");

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    internal SequenceParametersDlg(string InstName, bool bSeqParameters, SeqParmsBoxMode SeqParmsBoxMode, string ShutdownMacs, ConnectorHost myHost)
    {
      InitializeComponent();

      m_ConfiguredInjectors = ((IPlatformCapabilities)myHost).InstalledInjectionPositions;
      m_Host = myHost;
      m_InstName = InstName;
      m_SeqParmsBox = SeqParmsBoxMode;
      m_ShutdownMacs = ShutdownMacs;
      m_bSequenceParameters = bSeqParameters;

      NotReadyTimeout.Maximum = Decimal.MaxValue;

      if (bSeqParameters)
        this.Text = Localizable.DlgTitleSeqParameters;
      this.Text += InstName;
    }

    private void SequenceParametersDlg_Load(object sender, System.EventArgs e)
    {
      m_Host.InitGlobalSettings();

      bool bIsLeadingLC = (m_ConfiguredInjectors == ActiveInjectors.LeadingModule);
      bool bIsTrailingLC = (m_ConfiguredInjectors == ActiveInjectors.TrailingModule);
      bool bIsinj = (m_ConfiguredInjectors == ActiveInjectors.Single);

      ReportFileName2.Visible = bIsLeadingLC;
      FrontSignalLabel.Visible = bIsLeadingLC;
      BackSignalLabel.Visible = bIsLeadingLC;
      Signal1Label.Visible = bIsLeadingLC;
      Signal2Label.Visible = bIsLeadingLC;

      Prefix1.Visible =bIsLeadingLC ? true : bIsinj;
      Counter1.Visible = bIsLeadingLC ? true : bIsinj;
      Prefix2.Visible = bIsLeadingLC ? true : bIsTrailingLC;
      Counter2.Visible = bIsLeadingLC ? true : bIsTrailingLC;

      if (bIsLeadingLC && (string.IsNullOrEmpty(ReportFileName.Text) || ReportFileName.Text == "GLPrpt"))
        ReportFileName.Text = "GLPrptF.txt";

      if (m_SeqParmsBox == SeqParmsBoxMode.GC)
      {
        WaitLabel1.Visible = false;
        WaitTime.Visible = false;
        WaitLabel2.Visible = false;
        NotReadyMinutesLabel.Visible = false;
        NotReadyTimeout.Visible = false;
        NotReadyTimeoutLabel.Visible = false;
      }

      if (!string.IsNullOrEmpty(m_ShutdownMacs))
      {
        PostSeqCmd.Items.Clear();

        string shutdownmacs = m_ShutdownMacs;
        int i = shutdownmacs.IndexOf('|');
        while (i >= 0)
        {
          PostSeqCmd.Items.Insert(0, shutdownmacs.Substring(0, i));
          shutdownmacs = shutdownmacs.Substring(i + 1);
          i = shutdownmacs.IndexOf('|');
        }
        PostSeqCmd.Items.Insert(0, shutdownmacs);
      }
    }

    private bool IsChemStoreEnabled()
    {
      double _IsChemStore;
      m_Host.GetCPNumVariable("_IsChemStore", out _IsChemStore);

      double bRegulated;
      m_Host.GetCPNumVariable("_IsRegulated", out bRegulated);

      double bDBEnabled;
      m_Host.GetCPNumVariable("_dbenabled", out bDBEnabled);

      double CSSeqOffMVP;
      m_Host.GetCPNumVariable("_CSSeqOffMVP", out CSSeqOffMVP);

      if (_IsChemStore != 0)
      {
        if ((bDBEnabled != 0) && (CSSeqOffMVP == 0))
          return true;
      }
      return false;
    }

    private void Fill(SequenceParameters sp)
    {
      if (this.Visible) return;
      if ((m_SeqType != enumSeqType.newSeqTemplate) || !m_Host.IsUniqueFoldersOn())
        SeqMode.Items.Add(Localizable.ReprocessingOnly);

      switch (sp.SeqMode)
      {
        case enumSeqMode.AccordingRuntimeChecklist:
          SeqMode.SelectedIndex = 0;
          break;
        case enumSeqMode.AquisitionOnly:
          SeqMode.SelectedIndex = 1;
          break;
        case enumSeqMode.ReprocessingOnly:
          if (SeqMode.Items.Count > 2)
            SeqMode.SelectedIndex = 2;
          break;
        case enumSeqMode.ReprocessingOnlyUsingSeqTable:
          if (SeqMode.Items.Count > 2)
          {
            SeqMode.SelectedIndex = 2;
            UseSequenceTableInformation.Checked = true;
          }
          break;
        default:
          break;
      }

      SequenceComment.Text = sp.SeqComment;
      NotReadyTimeout.Value = sp.NotReadyTimeout;

      PostSeqCmdCheckBox.Checked = sp.bUsePostSeqCommand;
      PostSeqCmd.Text = sp.PostSeqCommand;
      WaitTime.Value = sp.WaitTime;

      if (sp.DataNaming == 0)
        FileNamingAuto.Checked = true;
      else
        FileNamingPrefixCounter.Checked = true;
      Prefix1.Text = sp.Prefix1;
      Counter1.Text = sp.Counter1;
      Prefix2.Text = sp.Prefix2;
      Counter2.Text = sp.Counter2;

      UseBarcode.Checked = sp.bUseBarcodeReader;
      if (sp.bIgnoreBarcodeReaderMismatch)
        BarcodeMismatchInject.Checked = true;
      else
        BarcodeMismatchDontInject.Checked = true;

      string trimmedStartLocation;
      string fractionStartLocation = sp.FractionStartLocation;
      m_Host.NormalizeFractionLocation(ref fractionStartLocation, out trimmedStartLocation);
      FractionLocation.Text = fractionStartLocation;

      EnableSequenceSummary.Checked = sp.bPrintSeqSummary;
      ReportToPrinter.Checked = sp.bPrintSeqSummaryToPrinter;
      ReportToFile.Checked = sp.bPrintSeqSummaryToFile;
      ReportFileName.Text = setFileNameWithoutExtension(sp.SeqSummaryFile1);
      ReportFileName2.Text = setFileNameWithoutExtension(sp.SeqSummaryFile2);
      ReportToHTM.Checked = sp.bPrintSeqSummaryToHTM;
      ReportToPDF.Checked = sp.bPrintSeqSummaryToPDF;
      PrintIndividualReport.Checked = sp.bPrintSeqSummaryAndIndividualReport;
      ReportAsSpecifiedInMethod.Checked = sp.bIndividualReportAsSpecifiedInMethod;
      ReportAsSpecifiedHere.Checked = !sp.bIndividualReportAsSpecifiedInMethod;
      IndividualReportOnPrinter.Checked = sp.bIndividualReportToPrinter;
      IndividualReportOnScreen.Checked = sp.bIndividualReportToScreen;
      IndividualReportToFile.Checked = sp.bIndividualReportToFile;
      TxtFile.Checked = sp.bIndividualReportToTxtFile;
      XlsFile.Checked = sp.bIndividualReportToXlsFile;
      CsvFile.Checked = sp.bIndividualReportToCsvFile;
      PdfFile.Checked = sp.bIndividualReportToPdfFile;
      EmfFile.Checked = sp.bIndividualReportToEmfFile;
      HtmFile.Checked = sp.bIndividualReportToHtmFile;
      DifFile.Checked = sp.bIndividualReportToDifFile;
      FilePrefix.Text = sp.IndividualReportFilePrefix;

      m_OLIRTemplate = sp.OLIRTemplate;
      OLIRTemplate.Text = XsrTemplateGetUi(m_OLIRTemplate);
      PdfOLIRReport.Checked = sp.OLIRPdfAtEndOfSequence;
      PreviewOLIRReport.Checked = sp.OLIRPreviewAtEndOfSequence;
      UniquePdfFileName.Checked = sp.bIndividualReportUniquePdfFileName;
      if (m_Host.VCSIntegrated)
      {
        UseRemoteDataPathPreference.Checked = sp.bVCSUsePreferences;
        if (!string.IsNullOrEmpty(sp.VCSPath))
          FillInVCSPath(sp.VCSPath);
      }

      m_bFilled = true;
    }

    internal EditParametersReturn EditParameters(string curParameters,  
                                                  bool bIsCurrentSequence,
                                                  bool bWizardMode,
                                                  enumSeqType SeqType,
                                                  bool bAllowEditSequenceSummary,
                                                  bool bEnableBarcodeReader,
                                                  bool bEnableFractionCollection,
                                                  ref string DataPath,
                                                  ref string DataSubDir,
                                                  ref string Operator)
    {
      if (string.IsNullOrEmpty(DataPath))
      {
        var defaultLocation = ((IAutomationEnginePersistence)m_Host).DefaultDataLocation;
        DataPath = defaultLocation.StorageLocator;
      }
      string path;
      if (string.IsNullOrEmpty(DataSubDir))
        path = DataPath;
      else
      {
        path = DataPath + DataSubDir;
        if (!path.EndsWith("\\", StringComparison.Ordinal))
          path += "\\";
      }
      OperatorNameBox.Text = Operator;

      List<string> dataPaths;
      int comboboxSelectedIndex;
      string substringToAppend;
      m_Host.SplitPathIntoDataDirAndSubDir(path, out dataPaths, out comboboxSelectedIndex, out substringToAppend);
      for (int i = 0; i < dataPaths.Count; i++)
        selectedPath.Items.Add(dataPaths[i]);

      if (dataPaths.Count > comboboxSelectedIndex)
        selectedPath.SelectedIndex = comboboxSelectedIndex;

      SubDirectory.Text = substringToAppend;
      DataFile.Enabled = true;

      m_bWizardMode = bWizardMode;
      if (bWizardMode)
      {
        Back_Button.Visible = true;
        OK_Button.Text = Localizable.ButtonText_Next;
      }

      EditParametersReturn ret = EditParameters(curParameters, bIsCurrentSequence, SeqType, bAllowEditSequenceSummary, bEnableBarcodeReader, bEnableFractionCollection);
      if (ret == EditParametersReturn.OK)
      {
        DataPath = (string)selectedPath.SelectedItem;
        DataSubDir = SubDirectory.Text;
        Operator = OperatorNameBox.Text;
      }

      return ret;
    }

    internal EditParametersReturn EditParameters( string curParameters,  
                                                  bool bIsCurrentSequence,
                                                  enumSeqType SeqType,
                                                  bool bAllowEditSequenceSummary,
                                                  bool bEnableBarcodeReader,
                                                  bool bEnableFractionCollection)
    {
      m_sp = new SequenceParameters(curParameters, SeqType);
      m_SeqType = SeqType;
      m_BarcodeReaderEnabled = bEnableBarcodeReader;
      m_FractionInformationEnabled = bEnableFractionCollection;
      m_bDisplayingCurrentSequence = bIsCurrentSequence;
      if (bIsCurrentSequence)
      {
        double _SEQUENCEON = 1.0;
        m_Host.GetCPNumVariable("_SEQUENCEON", out _SEQUENCEON);
        m_bIsSequenceRunning = (_SEQUENCEON != 0);
      }
      SeqSumSetup.Enabled = bAllowEditSequenceSummary;

      bool bVCSIntegrated = m_Host.VCSIntegrated;
      if (bVCSIntegrated)
      {
        if (!string.IsNullOrEmpty(SubDirectory.Text))
        {
          if (MessageBox.Show(this, Localizable.Msg_NoSubDirWithECM, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
            == DialogResult.Yes)
            SubDirectory.Text = "";
        }
        ChemStore.Visible = false;
        OperatorName.Visible = false;
        RemoteDataPath.Visible = true;

        var hpCore = HpCore.getInstance();

        if (((System.Collections.Hashtable) hpCore.GetObjectKeeper()).ContainsKey("EcmServices"))
        {
          var servicesProvider = (System.IServiceProvider) ((System.Collections.Hashtable)hpCore.GetObjectKeeper())["EcmServices"];
          var vcsFacade = (IVcsFacade) servicesProvider.GetService(typeof (IVcsFacade));

          var leafFolders = vcsFacade.LeafFolders;
          foreach (var leaf in leafFolders)
          {
            DrawerBox.Items.Add(leaf);
            FolderBox.Items.Add(leaf);
          }
        }
      }
      else
      {
        ChemStore.Visible = true;
        OperatorName.Visible = true;
        RemoteDataPath.Visible = false;
      }


      Fill(m_sp);
      EnableSequenceParameters();
      EnableOutputSettings();
      DialogResult res = ShowDialog();

      if (res == DialogResult.OK || res == DialogResult.Retry)
      {
        if (bIsCurrentSequence && m_bIsSequenceRunning)
        {
          m_sp.bUsePostSeqCommand = PostSeqCmdCheckBox.Checked;
          m_sp.PostSeqCommand = PostSeqCmd.Text;
        }
        else
        {
          switch (SeqMode.SelectedIndex)
          {
            case 0:
              m_sp.SeqMode = enumSeqMode.AccordingRuntimeChecklist;
              break;
            case 1:
              m_sp.SeqMode = enumSeqMode.AquisitionOnly;
              break;
            case 2:
              if (UseSequenceTableInformation.Checked)
                m_sp.SeqMode = enumSeqMode.ReprocessingOnlyUsingSeqTable;
              else
                m_sp.SeqMode = enumSeqMode.ReprocessingOnly;
              break;
          }

          m_sp.SeqComment = SequenceComment.Text;
          m_sp.NotReadyTimeout = NotReadyTimeout.Value;

          m_sp.bUsePostSeqCommand = PostSeqCmdCheckBox.Checked;
          m_sp.PostSeqCommand = PostSeqCmd.Text;
          m_sp.WaitTime = WaitTime.Value;

          if (FileNamingAuto.Checked)
            m_sp.DataNaming = 0;
          else
            m_sp.DataNaming = 1;

          m_sp.SetPrefixCounter1(Prefix1.Text, Counter1.Text);
          m_sp.SetPrefixCounter2(Prefix2.Text, Counter2.Text);

          m_sp.bUseBarcodeReader = UseBarcode.Checked;
          m_sp.bIgnoreBarcodeReaderMismatch = BarcodeMismatchInject.Checked;

          m_sp.FractionStartLocation = FractionLocation.Text;
        }

        m_sp.bPrintSeqSummary = EnableSequenceSummary.Checked;
        m_sp.bPrintSeqSummaryToPrinter = ReportToPrinter.Checked;
        m_sp.bPrintSeqSummaryToFile = ReportToFile.Checked;
        m_sp.SeqSummaryFile1 = getDefaultFileExtension(ReportFileName.Text);
        m_sp.SeqSummaryFile2 = getDefaultFileExtension(ReportFileName2.Text);
        m_sp.bPrintSeqSummaryToHTM = ReportToHTM.Checked;
        m_sp.bPrintSeqSummaryToPDF = ReportToPDF.Checked;
        m_sp.bPrintSeqSummaryAndIndividualReport = PrintIndividualReport.Checked;
        m_sp.bIndividualReportAsSpecifiedInMethod = ReportAsSpecifiedInMethod.Checked;
        m_sp.bIndividualReportToPrinter = IndividualReportOnPrinter.Checked;
        m_sp.bIndividualReportToScreen = IndividualReportOnScreen.Checked;
        m_sp.bIndividualReportToFile = IndividualReportToFile.Checked;
        m_sp.bIndividualReportToTxtFile = TxtFile.Checked;
        m_sp.bIndividualReportToXlsFile = XlsFile.Checked;
        m_sp.bIndividualReportToCsvFile = CsvFile.Checked;
        m_sp.bIndividualReportToPdfFile = PdfFile.Checked;
        m_sp.bIndividualReportToEmfFile = EmfFile.Checked;
        m_sp.bIndividualReportToHtmFile = HtmFile.Checked;
        m_sp.bIndividualReportToDifFile = DifFile.Checked;
        m_sp.IndividualReportFilePrefix = FilePrefix.Text;

        m_sp.bIndividualReportUniquePdfFileName = UniquePdfFileName.Checked;
        m_sp.OLIRTemplate = m_OLIRTemplate;
        m_sp.OLIRPdfAtEndOfSequence = PdfOLIRReport.Checked;
        m_sp.OLIRPreviewAtEndOfSequence = PreviewOLIRReport.Checked;


        if (bVCSIntegrated)
        {
          m_sp.bVCSUsePreferences = UseRemoteDataPathPreference.Checked;
          m_sp.VCSPath = GetVCSPath();
        }
        
        m_curParams = m_sp.CurParams;
        if (res == DialogResult.OK)
          return EditParametersReturn.OK;
        return EditParametersReturn.Back;
      }

      return EditParametersReturn.Cancel;
    }

    internal string Parameters
    {
      get { return m_curParams; }
    }

    private void PostSeqCmdCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
      PostSeqCmd.Enabled = PostSeqCmdCheckBox.Checked;
    }
    private void OK_Button_Click(object sender, System.EventArgs e)
    {
      DialogResult = DialogResult.OK;
      Close();
    }

    private void Back_Button_Click(object sender, System.EventArgs e)
    {
      DialogResult = DialogResult.Retry;
      Close();
    }

    /// <summary>
    /// Can only be called at the beginning of dialog from EditParameters and in seqparam event handler.
    /// </summary>
    private void EnableSequenceParameters()
    {
      if (!m_bFilled)
        return;
      bool bVCSIntegrated = m_Host.VCSIntegrated;

      if (m_bDisplayingCurrentSequence && !m_bIsSequenceRunning)
      {
        double _SEQUENCEON = 1.0;
        m_Host.GetCPNumVariable("_SEQUENCEON", out _SEQUENCEON);
        m_bIsSequenceRunning = (_SEQUENCEON != 0);
      }

      bool bReprocessingMode = SeqMode.SelectedIndex > 1;
      bool bCreateSequenceContainer = (m_SeqType == enumSeqType.newSeqTemplateInContainer);
      bool bNotRdyTimeout = (!m_bIsSequenceRunning && !bReprocessingMode);

      DataFile.Enabled = !bCreateSequenceContainer && !m_bIsSequenceRunning;
      selectedPath.Enabled = m_bDisplayingCurrentSequence || m_bWizardMode;
      DataPathLabel.Enabled = m_bDisplayingCurrentSequence || m_bWizardMode;

      SubDirectory.Enabled = !bVCSIntegrated && (m_bDisplayingCurrentSequence || m_bWizardMode);
      SubdirectoryLabel.Enabled = SubDirectory.Enabled;

      bool bCounter = FileNamingPrefixCounter.Checked && !bCreateSequenceContainer && !m_bIsSequenceRunning;
      Prefix1Label.Enabled = bCounter;
      Counter1Label.Enabled = bCounter;
      Signal1Label.Enabled = bCounter;
      Signal2Label.Enabled = bCounter;
      Prefix1.Enabled = bCounter;
      Counter1.Enabled = bCounter;
      Prefix2.Enabled = bCounter;
      Counter2.Enabled = bCounter;

      OperatorName.Enabled = !bVCSIntegrated && (!m_bIsSequenceRunning || bCreateSequenceContainer) && m_bSequenceParameters; //when editing sequence properties we won't allow to edit operator
      ChemStore.Enabled = IsChemStoreEnabled() && !m_bIsSequenceRunning;

      NotReadyTimeoutLabel.Enabled = bNotRdyTimeout;
      NotReadyTimeout.Enabled = bNotRdyTimeout;
      NotReadyMinutesLabel.Enabled = bNotRdyTimeout;

      RemoteDataPath.Enabled = !m_bIsSequenceRunning && !bCreateSequenceContainer;
      UseRemoteDataPathPreference.Enabled = !m_bIsSequenceRunning;
      RemoteDataPathLabel.Enabled = !UseRemoteDataPathPreference.Checked;
      SelectPathButton.Enabled = !UseRemoteDataPathPreference.Checked;
      LocationCabinet.Enabled = !UseRemoteDataPathPreference.Checked;
      DrawerBox.Enabled = !UseRemoteDataPathPreference.Checked;
      FolderBox.Enabled = !UseRemoteDataPathPreference.Checked;

      PartOfMethodToRun.Enabled = !m_bIsSequenceRunning;
      SeqMode.Enabled = !bCreateSequenceContainer && !m_bIsSequenceRunning;
      UseSequenceTableInformation.Enabled = bReprocessingMode;
      WaitLabel1.Enabled = bNotRdyTimeout;
      WaitTime.Enabled = bNotRdyTimeout;
      WaitLabel2.Enabled = bNotRdyTimeout;

      BarcodeReader.Enabled = m_BarcodeReaderEnabled && bNotRdyTimeout;
      BarcodeMismatchInject.Enabled = UseBarcode.Checked && bNotRdyTimeout;
      BarcodeMismatchDontInject.Enabled = UseBarcode.Checked && bNotRdyTimeout;
      BarcodeMismatchLabel.Enabled = UseBarcode.Checked && bNotRdyTimeout;

      FractionInformation.Enabled = m_FractionInformationEnabled && bNotRdyTimeout;
      SequenceComment.Enabled = !m_bIsSequenceRunning;
      SequenceCommentLabel.Enabled = !m_bIsSequenceRunning;

    }

    private void EnableOutputSettings()
    {
      if (!m_bFilled)
        return;

      bool bAllDisabled = false;

      EnableSequenceSummary.Enabled = !bAllDisabled;
      ReportToPrinter.Enabled = EnableSequenceSummary.Checked && !bAllDisabled;
      ReportToFile.Enabled = EnableSequenceSummary.Checked && !bAllDisabled;
      ReportFileName.Enabled = EnableSequenceSummary.Checked && ReportToFile.Checked && !bAllDisabled;
      ReportFileName2.Enabled = EnableSequenceSummary.Checked && ReportToFile.Checked && !bAllDisabled;
      FrontSignalLabel.Enabled = EnableSequenceSummary.Checked && ReportToFile.Checked && !bAllDisabled;
      BackSignalLabel.Enabled = EnableSequenceSummary.Checked && ReportToFile.Checked && !bAllDisabled;
      ReportToPDF.Enabled = EnableSequenceSummary.Checked && !bAllDisabled;
      ReportToHTM.Enabled = EnableSequenceSummary.Checked && !bAllDisabled;
      PrintIndividualReport.Enabled = EnableSequenceSummary.Checked && !bAllDisabled;
      SeqSumSetup.Enabled = EnableSequenceSummary.Checked;

      bool bEnableIndSettings = (!EnableSequenceSummary.Checked || (PrintIndividualReport.Checked && EnableSequenceSummary.Checked)) && !bAllDisabled;
      ReportAsSpecifiedHere.Enabled = bEnableIndSettings;
      ReportAsSpecifiedInMethod.Enabled = bEnableIndSettings;

      bool bIndSettingsHere = bEnableIndSettings && ReportAsSpecifiedHere.Checked && !bAllDisabled;
      IndividualReportOnPrinter.Enabled = bIndSettingsHere;
      IndividualReportOnScreen.Enabled = bIndSettingsHere;
      IndividualReportToFile.Enabled = bIndSettingsHere;

      bool bFileSettings = bIndSettingsHere && IndividualReportToFile.Checked && !bAllDisabled;
      FileSettings.Enabled = bFileSettings;
      TxtFile.Enabled = bFileSettings;
      XlsFile.Enabled = bFileSettings;
      CsvFile.Enabled = bFileSettings;
      PdfFile.Enabled = bFileSettings;
      EmfFile.Enabled = bFileSettings;
      HtmFile.Enabled = bFileSettings;
      DifFile.Enabled = bFileSettings;
      FilePrefix.Enabled = bFileSettings;
      FilePrefixLabel.Enabled = bFileSettings;
      UniquePdfFileName.Enabled = bFileSettings && PdfFile.Checked;

      OLIR.Enabled = m_Host.IsXSRIntegration && !bAllDisabled;
      if (OLIR.Enabled)
      {
        OLIRTemplate.Enabled = true;

        BrowseOLIRTemplate.Enabled = IsECMLoggedIn();
        PreviewOLIRReport.Enabled = !string.IsNullOrEmpty(OLIRTemplate.Text);
        PdfOLIRReport.Enabled = PreviewOLIRReport.Checked;
      }
   }

    private bool IsECMLoggedIn()
    {
      double _ECM_LOGGEDIN;
      if (m_Host.GetCPNumVariable("_ECM_LOGGEDIN", out _ECM_LOGGEDIN))
        return (_ECM_LOGGEDIN != 0);
      else
        return false;
    }

    private void EnableSequenceSummary_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableOutputSettings();
    }

    private void ReportToFile_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableOutputSettings();
    }

    private void PrintIndividualReport_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableOutputSettings();
    }

    private void ReportAsSpecifiedInMethod_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableOutputSettings();
    }

    private void IndividualReportToFile_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableOutputSettings();
    }

    private void PdfFile_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableOutputSettings();
    }

    private void SeqSumSetup_Click(object sender, System.EventArgs e)
    {
      SeqSumParametersDlg dlg = new SeqSumParametersDlg(m_InstName, m_Host, ref m_sp);
      dlg.ShowDialog(this);
      dlg.Dispose();
    }

    private void Help_Button_Click(object sender, System.EventArgs e)
    {
      switch (tabControl.SelectedIndex)
      {
        case 0: //Sequence Parameters
          m_Host.ExecCPMacro("help 1100", false, false);
          break;
        case 1: //Sequence Summary
          m_Host.ExecCPMacro("help 1084", false, false);
          break;
        default:
          break;
      }
    }
    private void SequenceParametersDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      Help_Button_Click(sender, null);
      hlpevent.Handled = true;
    }

    private void FileName_Validating(object sender, CancelEventArgs e)
    {
      string fileName = ((TextBox)sender).Text;
      if (fileName.IndexOf('"') >= 0 ||
          m_Host.ExecCPNumFunction("IsValidFileName (\"" + fileName + "\", 0)", false) == 0)
      {
        e.Cancel = true;
        errorProvider.SetError((Control)sender, Localizable.Msq_InvalidFileName);
      }
    }

    private void FileName_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void FilePrefix_Validating(object sender, CancelEventArgs e)
    {
      if (((TextBox)sender).Text.Length > 6)
      {
        e.Cancel = true;
        errorProvider.SetError((Control)sender, Localizable.Msg_ReportFilePrefixTooLong);
      }
      else
        FileName_Validating(sender, e);
    }

    private void FilePrefix_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private string XsrTemplateGetUi(string xsrtemplate)
    {
      if (!string.IsNullOrEmpty(xsrtemplate))
      {
        string[] split = xsrtemplate.Split(new[] { ',' });
        if (split.GetUpperBound(0) >= 1)
          return split[1];
        else
          return "";
      }
      else
      {
        return "";
      }
    }

    private void OLIRTemplateDelete_Click(object sender, EventArgs e)
    {
      OLIRTemplate.Text = "";
      m_OLIRTemplate = "";
      PreviewOLIRReport.Checked = false;
      PdfOLIRReport.Checked = false;
      EnableOutputSettings();
    }

    private void BrowseOLIRTemplate_Click(object sender, EventArgs e)
    {
      if (!IsECMLoggedIn())
      {
        MessageBox.Show(this, Localizable.Msg_ECMDisconnected, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        BrowseOLIRTemplate.Enabled = false;
        return;
      }
      string xsrtemplate = m_Host.ExecCPStrFunction("ECM_XSRSeqTemplate$()", true);
      if (!string.IsNullOrEmpty(xsrtemplate))
      {
        m_OLIRTemplate = xsrtemplate;
        OLIRTemplate.Text = XsrTemplateGetUi(xsrtemplate);
      }
      else
      {
        OLIRTemplate.Text = "";
        m_OLIRTemplate = "";
        PreviewOLIRReport.Checked = false;
        PdfOLIRReport.Checked = false;
      }
      EnableOutputSettings();
    }

    private void PreviewOLIRReport_CheckedChanged(object sender, EventArgs e)
    {
      if (!PreviewOLIRReport.Checked)
        PdfOLIRReport.Checked = false;
      EnableOutputSettings();
    }

    private string FlagText(CheckBox flag)
    {
      if (flag.Checked)
        return flag.Text + Localizable.RPT_On;
      else
        return flag.Text + Localizable.RPT_Off;
    }

    private string FlagText(RadioButton flag)
    {
      if (flag.Checked)
        return flag.Text + Localizable.RPT_On;
      else
        return flag.Text + Localizable.RPT_Off;
    }

    internal string FormatParameters(string extendedParameters)
    {
      const string nl = "\n";
      const string indent2 = "  ";
      SequenceParameters sp = new SequenceParameters(extendedParameters, enumSeqType.newSeqTemplate);
      Fill(sp);


      //#/+++  Sequence Parameters Tab
      string rpt = tabControl.TabPages[0].Text + nl;
      rpt = rpt + indent2 + DataFile.Text + nl;
      rpt = rpt + indent2 + indent2 + DataPathLabel.Text + " " + selectedPath.Text + nl;
      rpt = rpt + indent2 + indent2 + SubdirectoryLabel.Text + " " + SubDirectory.Text + nl;
      
      rpt = rpt + indent2 + indent2 + Localizable.FileNaming;
      if (FileNamingAuto.Checked)
        rpt = rpt + FileNamingAuto.Text + nl;
      else
      {
        rpt = rpt + FileNamingPrefixCounter.Text + nl;
        rpt = rpt + indent2 + indent2 + indent2;
        if (Signal1Label.Visible)
          rpt = rpt + Signal1Label.Text + ": ";
        rpt = rpt + Prefix1.Text + " " + Counter1.Text + nl;
        if (Signal2Label.Visible)
          rpt = rpt + indent2 + indent2 + indent2 + Signal2Label.Text + ": " + Prefix2.Text + " " + Counter2.Text + nl;
      }

      rpt = rpt + indent2 + PartOfMethodToRun.Text + nl;
      rpt = rpt + indent2 + indent2 + SeqMode.SelectedItem + nl;
      rpt = rpt + indent2 + indent2 + WaitLabel1.Text + " " + WaitTime.Value + " " + WaitLabel2.Text + nl;
      rpt += nl; 


      rpt = rpt + indent2 + Shutdown.Text + nl;
      rpt = rpt + indent2 + indent2 + FlagText(PostSeqCmdCheckBox) + nl;
      if (PostSeqCmdCheckBox.Checked)
        rpt = rpt + indent2 + indent2 + indent2 + PostSeqCmd.SelectedItem + nl;
      rpt = rpt + indent2 + indent2 + NotReadyTimeoutLabel.Text + " " + NotReadyTimeout.Value + " " + NotReadyMinutesLabel.Text + nl;

      rpt += nl;
      rpt = rpt + SequenceCommentLabel.Text + nl + SequenceComment.Text + nl + nl;

      //# Sequence Summary Tab
      rpt = rpt + tabControl.TabPages[1].Text + nl;
      rpt = rpt + indent2 + SequenceSummary.Text + nl;
      rpt = rpt + indent2 + indent2 + FlagText(EnableSequenceSummary) + nl;
      if (EnableSequenceSummary.Checked)
      {
        rpt = rpt + indent2 + indent2 + indent2 + FlagText(ReportToPrinter) + nl;
        rpt = rpt + indent2 + indent2 + indent2 + FlagText(ReportToFile) + nl;
        if (ReportToFile.Checked)
        {
          if (FrontSignalLabel.Visible)
          {
            rpt = rpt + indent2 + indent2 + indent2 + FrontSignalLabel.Text + " " + ReportFileName.Text;
          }
          else if (ReportFileName.Visible)
          {
            rpt = rpt + indent2 + indent2 + indent2 + ReportFileName.Text;
          }
          if (BackSignalLabel.Visible)
          {
            rpt = rpt + indent2 + indent2 + indent2 + BackSignalLabel.Text + " " + ReportFileName2.Text;
          }
          else if (ReportFileName2.Visible)
          {
            rpt = rpt + indent2 + indent2 + indent2 + ReportFileName.Text;
          }
        }
        rpt = rpt + indent2 + indent2 + indent2 + FlagText(ReportToPDF) + nl;
        rpt = rpt + indent2 + indent2 + indent2 + FlagText(ReportToHTM) + nl;
        rpt = rpt + indent2 + indent2 + indent2 + FlagText(PrintIndividualReport) + nl;

        SeqSumParametersDlg dlg = new SeqSumParametersDlg(m_InstName, m_Host, ref sp);
        rpt = rpt + dlg.FormatParameters(indent2 + indent2 + indent2) + nl;
      }
      if (!ReportAsSpecifiedHere.Enabled)
      {
        rpt = rpt + indent2 + DestOfIndividualReports.Text + Localizable.RPT_Off + nl;
      }
      else
      {
        rpt = rpt + indent2 + DestOfIndividualReports.Text + nl;

        if (ReportAsSpecifiedInMethod.Checked)
          rpt = rpt + indent2 + indent2 + FlagText(ReportAsSpecifiedInMethod) + nl;
        else
        {
          rpt = rpt + indent2 + indent2 + FlagText(IndividualReportOnPrinter) + nl;
          rpt = rpt + indent2 + indent2 + FlagText(IndividualReportOnScreen) + nl;
          rpt = rpt + indent2 + indent2 + FlagText(IndividualReportToFile) + nl;
          if (IndividualReportToFile.Checked)
          {
            rpt = rpt + indent2 + indent2 + indent2 + FileSettings.Text + nl;
            rpt = rpt + indent2 + indent2 + indent2 + indent2 + FlagText(TxtFile) + nl;
            rpt = rpt + indent2 + indent2 + indent2 + indent2 + FlagText(XlsFile) + nl;
            rpt = rpt + indent2 + indent2 + indent2 + indent2 + FlagText(CsvFile) + nl;
            rpt = rpt + indent2 + indent2 + indent2 + indent2 + FlagText(PdfFile) + nl;
            if (PdfFile.Checked)
            {
              rpt = rpt + indent2 + indent2 + indent2 + indent2 + indent2 + indent2 + FlagText(UniquePdfFileName) + nl;
            }
            rpt = rpt + indent2 + indent2 + indent2 + indent2 + FlagText(EmfFile) + nl;
            rpt = rpt + indent2 + indent2 + indent2 + indent2 + FlagText(HtmFile) + nl;
            rpt = rpt + indent2 + indent2 + indent2 + indent2 + FlagText(DifFile) + nl;
            rpt = rpt + indent2 + indent2 + indent2 + indent2 + FilePrefixLabel.Text + FilePrefix.Text + nl;
          }
       }
        
      }

      rpt = rpt + nl+indent2 + OLIR.Text + nl;
      rpt = rpt + indent2 + indent2 + OLIRTemplate.Text + nl;
      rpt = rpt + indent2 + indent2 + FlagText(PdfOLIRReport) + nl;
      rpt = rpt + indent2 + indent2 + FlagText(PreviewOLIRReport) + nl;

      return rpt;
    }

    private void PrintButton_Click(object sender, System.EventArgs e)
    {
      string paramsRpt = FormatParameters(m_sp.CurParams);
      ((IAutomationEngineSystemServices)m_Host).PrintRequest(paramsRpt);
    }

    private void UpdateCountersForEqualFilePrefix(Control sender, ref CancelEventArgs e)
    {
      if (m_SeqType == enumSeqType.newSeqTemplateInContainer)
        return;

      if (Prefix2.Visible)
      {
        if (Prefix1.Text.ToLower(g_ci) == Prefix2.Text.ToLower(g_ci))
        {
          int counter1, counter2;
          if (!int.TryParse(Counter1.Text, out counter1) || !int.TryParse(Counter2.Text, out counter2))
            return;
          //check we have the correct numbers - offer to correct them if possible
          if (counter2 != (counter1 + 1))
          {
            var newCounter = counter1 + 1;
            var newCounterAsStr = newCounter.ToString();
            if (newCounterAsStr.Length < max_digits_counter) // do they fit in max number of digits?
            {
              if (MessageBox.Show(this, Localizable.Msg_WrongFileCountersForDual_CorrectIt,
                                  this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                  == DialogResult.Yes)
              {
                int digits = max_digits_counter;
                if (max_digits_counter < Counter1.Text.Length)
                  digits = Counter1.Text.Length; // if counter1 was >="9999999" we take its length, to be consistent.
                while (newCounterAsStr.Length < digits)
                  newCounterAsStr = "0" + newCounterAsStr; // prepend with zeroes
                Counter2.Text = newCounterAsStr;
                
                while (digits > Counter1.Text.Length)
                  Counter1.Text = "0" + Counter1.Text; // prepend with zeroes
              }
              else
              {
                e.Cancel = true;
                errorProvider.SetError((Control) sender, Localizable.Msg_WrongFileCountersForDual);
              }
            }
            else
            {
              e.Cancel = true;
              errorProvider.SetError((Control)sender, Localizable.Msg_WrongFileCountersForDual);
            }
          }
        }
      }
    }

    private void ValidateFilePrefix(TextBox fp, TextBox fc, ref CancelEventArgs e)
    {
      if (m_SeqType == enumSeqType.newSeqTemplateInContainer)
        return;

      string filePrefix = fp.Text;
      string fileCounter = fc.Text;

      if (!string.IsNullOrEmpty(filePrefix))
      {
        for (int i = 0; i < filePrefix.Length; i++)
        {
          if (!char.IsLetterOrDigit(filePrefix[i]) && (filePrefix[i] != '_') && (filePrefix[i] != '-'))
          {
            e.Cancel = true;
            errorProvider.SetError((Control) fp, Localizable.Msg_FilePrefixOnlyLettersOrDigits);
          }
        }

        if (fileCounter.Length + filePrefix.Length > 15)
        {
          if (filePrefix.Length < 15)
          {
            if (MessageBox.Show(this, Localizable.Msg_FilePrefixTooLongFixIt, this.Text,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
              fc.Text = fileCounter.Substring(fileCounter.Length + filePrefix.Length - 15);
            }
            else
            {
              e.Cancel = true;
              errorProvider.SetError((Control)fp, Localizable.Msg_FilePrefixTooLong);
            }
          }
          else
          {
            e.Cancel = true;
            errorProvider.SetError((Control)fp, Localizable.Msg_FilePrefixTooLong);
          }
        }
        else //file name will be shorter than 15 - restore missing digits in file counter
        {
          while (fileCounter.Length + filePrefix.Length < 15 && fileCounter.Length < max_digits_counter)
            fileCounter = "0" + fileCounter; // prepend with zeroes
          fc.Text = fileCounter;
        }
        if (!e.Cancel)
          UpdateCountersForEqualFilePrefix(fp, ref e);
      }
      else
      {
        e.Cancel = true;
        errorProvider.SetError((Control)fp, Localizable.Msg_FilePrefixTooShort);
      }
    }

    private void ValidateFileCounter(Control sender, string filecounter, string fileprefix, ref CancelEventArgs e)
    {
      if (m_SeqType == enumSeqType.newSeqTemplateInContainer)
        return;

      if (!string.IsNullOrEmpty(filecounter))
      {
        for (int i = 0; i < filecounter.Length; i++)
        {
          if (!char.IsDigit(filecounter[i]))
          {
            e.Cancel = true;
            errorProvider.SetError(sender, Localizable.Msg_FileCounterOnlyDigits);
          }
        }

        if (filecounter.Length > max_digits_counter) // here there is a denial of the longer than max_digits_counter counters
        {
          e.Cancel = true;
          errorProvider.SetError(sender, Localizable.Msg_FileCounterTooLong);
        }
        else
        {
          if (filecounter.Length + fileprefix.Length > 15)
          {
            e.Cancel = true;
            errorProvider.SetError(sender, Localizable.Msg_FilePrefixTooLong);
          }
        }
        UpdateCountersForEqualFilePrefix(sender, ref e);
      }
      else
      {
        e.Cancel = true;
        errorProvider.SetError(sender, Localizable.Msg_FileCounterTooShort);
      }
    }

    private void SubDirectory_Validating(object s, CancelEventArgs e)
    {
      Control sender = (Control) s;
      string subDirectory = SubDirectory.Text;

      if (!string.IsNullOrEmpty(subDirectory))
      {
        if (subDirectory.Length > 40)
        {
          e.Cancel = true;
          errorProvider.SetError(sender, Localizable.Msg_SubdirectoryTooLong);
        }
        else
        {
          if (subDirectory.IndexOf('"') >= 0 ||
              m_Host.ExecCPNumFunction("IsValidFileName (\"" + subDirectory + "\", 0)", true) == 0)
          {
            e.Cancel = true;
            errorProvider.SetError(sender, Localizable.Msg_SubdirectoryInvalid);
          }
          else
          {
            var path = selectedPath.Text + subDirectory;

            if (!Directory.Exists(path))
            {
              if (MessageBox.Show(this, String.Format(Localizable.Msg_DataSubdirectoryDoesNotExistCreate, subDirectory, selectedPath.Text), Text,
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                  == DialogResult.Yes)
              {
                //create all directories in that path until its exists
                try
                {
                  Directory.CreateDirectory(path);
                }
                catch (Exception ex)
                {
                  errorProvider.SetError(sender, ex.Message);
                  e.Cancel = true;
                }
              }
              else
              {
                errorProvider.SetError(sender, String.Format(Localizable.Msg_DataSubdirectoryDoesNotExist, path));
                e.Cancel = true;
              }
            }
          }
        }
      }
    }

    private void SubDirectory_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void Prefix1_Validating(object sender, CancelEventArgs e)
    {
      ValidateFilePrefix(Prefix1, Counter1, ref e);
    }

    private void Prefix1_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void Counter1_Validating(object sender, CancelEventArgs e)
    {
      ValidateFileCounter((Control)sender, ((TextBox)sender).Text, Prefix1.Text, ref e);
    }

    private void Counter1_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void Prefix2_Validating(object sender, CancelEventArgs e)
    {
      ValidateFilePrefix(Prefix2, Counter2, ref e);
    }

    private void Prefix2_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void Counter2_Validating(object sender, CancelEventArgs e)
    {
      ValidateFileCounter((Control)sender, ((TextBox)sender).Text, Prefix2.Text, ref e);
    }

    private void Counter2_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void FileNamingPrefixCounter_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableSequenceParameters();
    }

    private void UseBarcode_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableSequenceParameters();
    }

    private void ChemStoreTransferSettings_Click(object sender, System.EventArgs e)
    {
      this.Enabled = false;
      m_Host.ExecCPMacro("ChemStoreSeqCallTransferSettings", true, true);
      this.Enabled = true;
    }

    private void FractionLocation_Validating(object sender, CancelEventArgs e)
    {
      string trimmedStartLocation;
      var tb = (TextBox)sender;
      string startLocationToNormalize = tb.Text;
      var checkResult = m_Host.CheckFractionLocation(ref startLocationToNormalize, out trimmedStartLocation);
      if (checkResult != 0)
      {
        e.Cancel = true;
        errorProvider.SetError((Control)sender, trimmedStartLocation);
      }
      else
      {
        tb.Text = startLocationToNormalize;
      }
    }

    private void FractionLocation_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void UseRemoteDataPathPreference_CheckedChanged(object sender, System.EventArgs e)
    {
      EnableSequenceParameters();
    }

    private void OperatorNameBox_Validating(object sender, CancelEventArgs e)
    {
      if (((TextBox)sender).Text.Length > 29)
      {
        e.Cancel = true;
        errorProvider.SetError((Control)sender, Localizable.Msg_OperatorTooLong);
      }
    }

    private void OperatorNameBox_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void FillInVCSPath(string ECMPath)
    {
      HpCore hpCore = HpCore.getInstance();
      var servicesProvider = (System.IServiceProvider)((System.Collections.Hashtable)hpCore.GetObjectKeeper())["EcmServices"];
      var vcsService = (ClientServices.Storage.IVcsService)servicesProvider.GetService(typeof(ClientServices.Storage.IVcsService));
      string s = vcsService.VcsPath.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture);
      string[] fileNameSplitted = ECMPath.Split(new[] {s}, StringSplitOptions.RemoveEmptyEntries);
      LocationCabinet.Text = string.Join(s, new[] { fileNameSplitted[0], fileNameSplitted[1] });
      DrawerBox.Text = fileNameSplitted[fileNameSplitted.Length - 2];
      FolderBox.Text = fileNameSplitted[fileNameSplitted.Length - 1];
    }

    private string GetVCSPath()
    {
      HpCore hpCore = HpCore.getInstance();
      var servicesProvider = (System.IServiceProvider)((System.Collections.Hashtable)hpCore.GetObjectKeeper())["EcmServices"];
      var vcsService = (ClientServices.Storage.IVcsService)servicesProvider.GetService(typeof(ClientServices.Storage.IVcsService));
      string s = vcsService.VcsPath.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture);
      return string.Join(s, new[] { LocationCabinet.Text, DrawerBox.Text, FolderBox.Text });
    }

    private void SelectPathButton_Click(object sender, EventArgs e)
    {
      var hpCore = HpCore.getInstance();

      if (((System.Collections.Hashtable)hpCore.GetObjectKeeper()).ContainsKey("EcmServices"))
      {
        var servicesProvider = (System.IServiceProvider) ((System.Collections.Hashtable)hpCore.GetObjectKeeper())["EcmServices"];
        var vcsDialogs = (IVcsDialogService) servicesProvider.GetService(typeof (IVcsDialogService));
        var fbDialog = vcsDialogs.GetDialog<IVcsFolderBrowserDialog>();

        if (fbDialog.ShowDialog() == DialogResult.OK)
        {
          FillInVCSPath(fbDialog.SelectedPath);
        }
      }
    }

    private void selectedPath_Validating(object sender, CancelEventArgs e)
    {
      string path = ((ComboBox)sender).Text;
      if (!string.IsNullOrEmpty(path))
      {
        if (path.EndsWith("\\", StringComparison.Ordinal))
          path = path.Remove(path.Length - 1);
        if(!Directory.Exists(path))
        {
          e.Cancel = true;
          errorProvider.SetError((Control) sender, Localizable.Msg_DataDirDoesNotExist);
        }
        SubDirectory_Validating(sender, e);
      }
    }

    private void selectedPath_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private bool IsLegalPathInECM(string fn)
    {
      if (string.IsNullOrEmpty(fn))
        return false;
      return fn.IndexOfAny(IllegalECMChars) < 0;
    }

    private void DrawerBox_Validating(object sender, CancelEventArgs e)
    {
      string path = ((ComboBox)sender).Text;
      if (!IsLegalPathInECM(path))
      {
        e.Cancel = true;
        errorProvider.SetError((Control)sender, Localizable.Msg_InvalidECMDrawer);
      }
    }

    private void DrawerBox_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void FolderBox_Validating(object sender, CancelEventArgs e)
    {
      string path = ((ComboBox)sender).Text;
      if (!IsLegalPathInECM(path))
      {
        e.Cancel = true;
        errorProvider.SetError((Control)sender, Localizable.Msg_InvalidECMFolder);
      }
    }

    private void FolderBox_Validated(object sender, System.EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private void SeqMode_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      EnableSequenceParameters();
    }

    private void NotReadyTimeout_Validating(object sender, CancelEventArgs e)
    {
      decimal waitTime = WaitTime.Value;
      decimal notReadyTimeout = ((NumericUpDown) sender).Value;
      if (notReadyTimeout != 0 && notReadyTimeout <= waitTime)
      {
        e.Cancel = true;
        errorProvider.SetError((Control)sender, Localizable.Msq_nRdyGreaterThanWait);
      }
    }

    private void NotReadyTimeout_Validated(object sender, EventArgs e)
    {
      errorProvider.SetError((Control) sender, "");
    }

    private void WaitTime_Validating(object sender, CancelEventArgs e)
    {
      decimal notReadyTimeout = NotReadyTimeout.Value;
      decimal waitTime = ((NumericUpDown)sender).Value;
      if (notReadyTimeout != 0 && notReadyTimeout <= waitTime)
      {
        e.Cancel = true;
        errorProvider.SetError((Control)sender, Localizable.Msq_nRdyGreaterThanWait);
      }
    }

    private void WaitTime_Validated(object sender, EventArgs e)
    {
      errorProvider.SetError((Control)sender, "");
    }

    private string getDefaultFileExtension(string fileName)
    {
      if (!string.IsNullOrEmpty(fileName) &&
        fileName.Length - 4 != fileName.LastIndexOf(".txt", StringComparison.OrdinalIgnoreCase))
        fileName += ".txt";
      return fileName;
    }

    private string setFileNameWithoutExtension(string fileName)
    {
      if (!string.IsNullOrEmpty(fileName) && fileName.Length > 4 &&
        fileName.Length - 4 == fileName.LastIndexOf(".txt", StringComparison.OrdinalIgnoreCase))
      {
        fileName = fileName.Substring(0, fileName.Length - 4);
      }
      return fileName;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequenceParametersDlg));
      this.OK_Button = new System.Windows.Forms.Button();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.ParametersPage = new System.Windows.Forms.TabPage();
      this.RemoteDataPath = new System.Windows.Forms.GroupBox();
      this.FolderBox = new System.Windows.Forms.ComboBox();
      this.DrawerBox = new System.Windows.Forms.ComboBox();
      this.SelectPathButton = new System.Windows.Forms.Button();
      this.LocationCabinet = new System.Windows.Forms.TextBox();
      this.RemoteDataPathLabel = new System.Windows.Forms.Label();
      this.UseRemoteDataPathPreference = new System.Windows.Forms.CheckBox();
      this.OperatorName = new System.Windows.Forms.GroupBox();
      this.OperatorNameBox = new System.Windows.Forms.TextBox();
      this.ChemStore = new System.Windows.Forms.GroupBox();
      this.ChemStoreTransferSettings = new System.Windows.Forms.Button();
      this.DataFile = new System.Windows.Forms.GroupBox();
      this.Signal2Label = new System.Windows.Forms.Label();
      this.Signal1Label = new System.Windows.Forms.Label();
      this.Counter2 = new System.Windows.Forms.TextBox();
      this.Prefix2 = new System.Windows.Forms.TextBox();
      this.Counter1Label = new System.Windows.Forms.Label();
      this.Prefix1Label = new System.Windows.Forms.Label();
      this.Counter1 = new System.Windows.Forms.TextBox();
      this.Prefix1 = new System.Windows.Forms.TextBox();
      this.FileNamingPrefixCounter = new System.Windows.Forms.RadioButton();
      this.FileNamingAuto = new System.Windows.Forms.RadioButton();
      this.SubDirectory = new System.Windows.Forms.TextBox();
      this.SubdirectoryLabel = new System.Windows.Forms.Label();
      this.selectedPath = new System.Windows.Forms.ComboBox();
      this.DataPathLabel = new System.Windows.Forms.Label();
      this.FractionInformation = new System.Windows.Forms.GroupBox();
      this.FractionLocation = new System.Windows.Forms.TextBox();
      this.FractionStartLocationLabel = new System.Windows.Forms.Label();
      this.BarcodeReader = new System.Windows.Forms.GroupBox();
      this.BarcodeMismatchLabel = new System.Windows.Forms.Label();
      this.BarcodeMismatchDontInject = new System.Windows.Forms.RadioButton();
      this.BarcodeMismatchInject = new System.Windows.Forms.RadioButton();
      this.UseBarcode = new System.Windows.Forms.CheckBox();
      this.SequenceCommentLabel = new System.Windows.Forms.Label();
      this.SequenceComment = new System.Windows.Forms.TextBox();
      this.PartOfMethodToRun = new System.Windows.Forms.GroupBox();
      this.UseSequenceTableInformation = new System.Windows.Forms.CheckBox();
      this.WaitTime = new System.Windows.Forms.NumericUpDown();
      this.WaitLabel2 = new System.Windows.Forms.Label();
      this.WaitLabel1 = new System.Windows.Forms.Label();
      this.SeqMode = new System.Windows.Forms.ComboBox();
      this.Shutdown = new System.Windows.Forms.GroupBox();
      this.NotReadyMinutesLabel = new System.Windows.Forms.Label();
      this.NotReadyTimeout = new System.Windows.Forms.NumericUpDown();
      this.NotReadyTimeoutLabel = new System.Windows.Forms.Label();
      this.PostSeqCmd = new System.Windows.Forms.ComboBox();
      this.PostSeqCmdCheckBox = new System.Windows.Forms.CheckBox();
      this.OutputPage = new System.Windows.Forms.TabPage();
      this.OLIR = new System.Windows.Forms.GroupBox();
      this.PdfOLIRReport = new System.Windows.Forms.CheckBox();
      this.PreviewOLIRReport = new System.Windows.Forms.CheckBox();
      this.OLIRTemplateDelete = new System.Windows.Forms.Button();
      this.BrowseOLIRTemplate = new System.Windows.Forms.Button();
      this.OLIRTemplate = new System.Windows.Forms.TextBox();
      this.DestOfIndividualReports = new System.Windows.Forms.GroupBox();
      this.FileSettings = new System.Windows.Forms.GroupBox();
      this.FilePrefix = new System.Windows.Forms.TextBox();
      this.FilePrefixLabel = new System.Windows.Forms.Label();
      this.UniquePdfFileName = new System.Windows.Forms.CheckBox();
      this.DifFile = new System.Windows.Forms.CheckBox();
      this.HtmFile = new System.Windows.Forms.CheckBox();
      this.EmfFile = new System.Windows.Forms.CheckBox();
      this.PdfFile = new System.Windows.Forms.CheckBox();
      this.CsvFile = new System.Windows.Forms.CheckBox();
      this.XlsFile = new System.Windows.Forms.CheckBox();
      this.TxtFile = new System.Windows.Forms.CheckBox();
      this.IndividualReportToFile = new System.Windows.Forms.CheckBox();
      this.IndividualReportOnScreen = new System.Windows.Forms.CheckBox();
      this.IndividualReportOnPrinter = new System.Windows.Forms.CheckBox();
      this.ReportAsSpecifiedHere = new System.Windows.Forms.RadioButton();
      this.ReportAsSpecifiedInMethod = new System.Windows.Forms.RadioButton();
      this.SequenceSummary = new System.Windows.Forms.GroupBox();
      this.BackSignalLabel = new System.Windows.Forms.Label();
      this.FrontSignalLabel = new System.Windows.Forms.Label();
      this.ReportFileName2 = new System.Windows.Forms.TextBox();
      this.ReportFileName = new System.Windows.Forms.TextBox();
      this.SeqSumSetup = new System.Windows.Forms.Button();
      this.PrintIndividualReport = new System.Windows.Forms.CheckBox();
      this.ReportToHTM = new System.Windows.Forms.CheckBox();
      this.ReportToPDF = new System.Windows.Forms.CheckBox();
      this.ReportToFile = new System.Windows.Forms.CheckBox();
      this.ReportToPrinter = new System.Windows.Forms.CheckBox();
      this.EnableSequenceSummary = new System.Windows.Forms.CheckBox();
      this.Help_Button = new System.Windows.Forms.Button();
      this.PrintButton = new System.Windows.Forms.Button();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.Back_Button = new System.Windows.Forms.Button();
      this.tabControl.SuspendLayout();
      this.ParametersPage.SuspendLayout();
      this.RemoteDataPath.SuspendLayout();
      this.OperatorName.SuspendLayout();
      this.ChemStore.SuspendLayout();
      this.DataFile.SuspendLayout();
      this.FractionInformation.SuspendLayout();
      this.BarcodeReader.SuspendLayout();
      this.PartOfMethodToRun.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.WaitTime)).BeginInit();
      this.Shutdown.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NotReadyTimeout)).BeginInit();
      this.OutputPage.SuspendLayout();
      this.OLIR.SuspendLayout();
      this.DestOfIndividualReports.SuspendLayout();
      this.FileSettings.SuspendLayout();
      this.SequenceSummary.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // OK_Button
      // 
      resources.ApplyResources(this.OK_Button, "OK_Button");
      this.OK_Button.Name = "OK_Button";
      this.OK_Button.UseVisualStyleBackColor = true;
      this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
      // 
      // Cancel_Button
      // 
      resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
      this.Cancel_Button.CausesValidation = false;
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.UseVisualStyleBackColor = true;
      // 
      // tabControl
      // 
      resources.ApplyResources(this.tabControl, "tabControl");
      this.tabControl.Controls.Add(this.ParametersPage);
      this.tabControl.Controls.Add(this.OutputPage);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      // 
      // ParametersPage
      // 
      this.ParametersPage.Controls.Add(this.RemoteDataPath);
      this.ParametersPage.Controls.Add(this.OperatorName);
      this.ParametersPage.Controls.Add(this.ChemStore);
      this.ParametersPage.Controls.Add(this.DataFile);
      this.ParametersPage.Controls.Add(this.FractionInformation);
      this.ParametersPage.Controls.Add(this.BarcodeReader);
      this.ParametersPage.Controls.Add(this.SequenceCommentLabel);
      this.ParametersPage.Controls.Add(this.SequenceComment);
      this.ParametersPage.Controls.Add(this.PartOfMethodToRun);
      this.ParametersPage.Controls.Add(this.Shutdown);
      resources.ApplyResources(this.ParametersPage, "ParametersPage");
      this.ParametersPage.Name = "ParametersPage";
      this.ParametersPage.UseVisualStyleBackColor = true;
      // 
      // RemoteDataPath
      // 
      this.RemoteDataPath.Controls.Add(this.FolderBox);
      this.RemoteDataPath.Controls.Add(this.DrawerBox);
      this.RemoteDataPath.Controls.Add(this.SelectPathButton);
      this.RemoteDataPath.Controls.Add(this.LocationCabinet);
      this.RemoteDataPath.Controls.Add(this.RemoteDataPathLabel);
      this.RemoteDataPath.Controls.Add(this.UseRemoteDataPathPreference);
      resources.ApplyResources(this.RemoteDataPath, "RemoteDataPath");
      this.RemoteDataPath.Name = "RemoteDataPath";
      this.RemoteDataPath.TabStop = false;
      // 
      // FolderBox
      // 
      this.FolderBox.FormattingEnabled = true;
      resources.ApplyResources(this.FolderBox, "FolderBox");
      this.FolderBox.Name = "FolderBox";
      this.FolderBox.Validating += new System.ComponentModel.CancelEventHandler(this.FolderBox_Validating);
      this.FolderBox.Validated += new System.EventHandler(this.FolderBox_Validated);
      // 
      // DrawerBox
      // 
      this.DrawerBox.FormattingEnabled = true;
      resources.ApplyResources(this.DrawerBox, "DrawerBox");
      this.DrawerBox.Name = "DrawerBox";
      this.DrawerBox.Validating += new System.ComponentModel.CancelEventHandler(this.DrawerBox_Validating);
      this.DrawerBox.Validated += new System.EventHandler(this.DrawerBox_Validated);
      // 
      // SelectPathButton
      // 
      resources.ApplyResources(this.SelectPathButton, "SelectPathButton");
      this.SelectPathButton.Name = "SelectPathButton";
      this.SelectPathButton.UseVisualStyleBackColor = true;
      this.SelectPathButton.Click += new System.EventHandler(this.SelectPathButton_Click);
      // 
      // LocationCabinet
      // 
      resources.ApplyResources(this.LocationCabinet, "LocationCabinet");
      this.LocationCabinet.Name = "LocationCabinet";
      this.LocationCabinet.ReadOnly = true;
      // 
      // RemoteDataPathLabel
      // 
      resources.ApplyResources(this.RemoteDataPathLabel, "RemoteDataPathLabel");
      this.RemoteDataPathLabel.Name = "RemoteDataPathLabel";
      // 
      // UseRemoteDataPathPreference
      // 
      resources.ApplyResources(this.UseRemoteDataPathPreference, "UseRemoteDataPathPreference");
      this.UseRemoteDataPathPreference.Checked = true;
      this.UseRemoteDataPathPreference.CheckState = System.Windows.Forms.CheckState.Checked;
      this.UseRemoteDataPathPreference.Name = "UseRemoteDataPathPreference";
      this.UseRemoteDataPathPreference.UseVisualStyleBackColor = true;
      this.UseRemoteDataPathPreference.CheckedChanged += new System.EventHandler(this.UseRemoteDataPathPreference_CheckedChanged);
      // 
      // OperatorName
      // 
      this.OperatorName.Controls.Add(this.OperatorNameBox);
      resources.ApplyResources(this.OperatorName, "OperatorName");
      this.OperatorName.Name = "OperatorName";
      this.OperatorName.TabStop = false;
      // 
      // OperatorNameBox
      // 
      resources.ApplyResources(this.OperatorNameBox, "OperatorNameBox");
      this.OperatorNameBox.Name = "OperatorNameBox";
      this.OperatorNameBox.Validated += new System.EventHandler(this.OperatorNameBox_Validated);
      this.OperatorNameBox.Validating += new System.ComponentModel.CancelEventHandler(this.OperatorNameBox_Validating);
      // 
      // ChemStore
      // 
      this.ChemStore.Controls.Add(this.ChemStoreTransferSettings);
      resources.ApplyResources(this.ChemStore, "ChemStore");
      this.ChemStore.Name = "ChemStore";
      this.ChemStore.TabStop = false;
      // 
      // ChemStoreTransferSettings
      // 
      resources.ApplyResources(this.ChemStoreTransferSettings, "ChemStoreTransferSettings");
      this.ChemStoreTransferSettings.Name = "ChemStoreTransferSettings";
      this.ChemStoreTransferSettings.UseVisualStyleBackColor = true;
      this.ChemStoreTransferSettings.Click += new System.EventHandler(this.ChemStoreTransferSettings_Click);
      // 
      // DataFile
      // 
      this.DataFile.Controls.Add(this.Signal2Label);
      this.DataFile.Controls.Add(this.Signal1Label);
      this.DataFile.Controls.Add(this.Counter2);
      this.DataFile.Controls.Add(this.Prefix2);
      this.DataFile.Controls.Add(this.Counter1Label);
      this.DataFile.Controls.Add(this.Prefix1Label);
      this.DataFile.Controls.Add(this.Counter1);
      this.DataFile.Controls.Add(this.Prefix1);
      this.DataFile.Controls.Add(this.FileNamingPrefixCounter);
      this.DataFile.Controls.Add(this.FileNamingAuto);
      this.DataFile.Controls.Add(this.SubDirectory);
      this.DataFile.Controls.Add(this.SubdirectoryLabel);
      this.DataFile.Controls.Add(this.selectedPath);
      this.DataFile.Controls.Add(this.DataPathLabel);
      resources.ApplyResources(this.DataFile, "DataFile");
      this.DataFile.Name = "DataFile";
      this.DataFile.TabStop = false;
      // 
      // Signal2Label
      // 
      resources.ApplyResources(this.Signal2Label, "Signal2Label");
      this.Signal2Label.Name = "Signal2Label";
      // 
      // Signal1Label
      // 
      resources.ApplyResources(this.Signal1Label, "Signal1Label");
      this.Signal1Label.Name = "Signal1Label";
      // 
      // Counter2
      // 
      resources.ApplyResources(this.Counter2, "Counter2");
      this.Counter2.Name = "Counter2";
      this.Counter2.Validated += new System.EventHandler(this.Counter2_Validated);
      this.Counter2.Validating += new System.ComponentModel.CancelEventHandler(this.Counter2_Validating);
      // 
      // Prefix2
      // 
      resources.ApplyResources(this.Prefix2, "Prefix2");
      this.Prefix2.Name = "Prefix2";
      this.Prefix2.Validated += new System.EventHandler(this.Prefix2_Validated);
      this.Prefix2.Validating += new System.ComponentModel.CancelEventHandler(this.Prefix2_Validating);
      // 
      // Counter1Label
      // 
      resources.ApplyResources(this.Counter1Label, "Counter1Label");
      this.Counter1Label.Name = "Counter1Label";
      // 
      // Prefix1Label
      // 
      resources.ApplyResources(this.Prefix1Label, "Prefix1Label");
      this.Prefix1Label.Name = "Prefix1Label";
      // 
      // Counter1
      // 
      resources.ApplyResources(this.Counter1, "Counter1");
      this.Counter1.Name = "Counter1";
      this.Counter1.Validated += new System.EventHandler(this.Counter1_Validated);
      this.Counter1.Validating += new System.ComponentModel.CancelEventHandler(this.Counter1_Validating);
      // 
      // Prefix1
      // 
      resources.ApplyResources(this.Prefix1, "Prefix1");
      this.Prefix1.Name = "Prefix1";
      this.Prefix1.Validated += new System.EventHandler(this.Prefix1_Validated);
      this.Prefix1.Validating += new System.ComponentModel.CancelEventHandler(this.Prefix1_Validating);
      // 
      // FileNamingPrefixCounter
      // 
      resources.ApplyResources(this.FileNamingPrefixCounter, "FileNamingPrefixCounter");
      this.FileNamingPrefixCounter.Name = "FileNamingPrefixCounter";
      this.FileNamingPrefixCounter.TabStop = true;
      this.FileNamingPrefixCounter.UseVisualStyleBackColor = true;
      this.FileNamingPrefixCounter.CheckedChanged += new System.EventHandler(this.FileNamingPrefixCounter_CheckedChanged);
      // 
      // FileNamingAuto
      // 
      resources.ApplyResources(this.FileNamingAuto, "FileNamingAuto");
      this.FileNamingAuto.Name = "FileNamingAuto";
      this.FileNamingAuto.TabStop = true;
      this.FileNamingAuto.UseVisualStyleBackColor = true;
      // 
      // SubDirectory
      // 
      resources.ApplyResources(this.SubDirectory, "SubDirectory");
      this.SubDirectory.Name = "SubDirectory";
      this.SubDirectory.Validated += new System.EventHandler(this.SubDirectory_Validated);
      this.SubDirectory.Validating += new System.ComponentModel.CancelEventHandler(this.SubDirectory_Validating);
      // 
      // SubdirectoryLabel
      // 
      resources.ApplyResources(this.SubdirectoryLabel, "SubdirectoryLabel");
      this.SubdirectoryLabel.Name = "SubdirectoryLabel";
      // 
      // selectedPath
      // 
      this.selectedPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.selectedPath.FormattingEnabled = true;
      resources.ApplyResources(this.selectedPath, "selectedPath");
      this.selectedPath.Name = "selectedPath";
      this.selectedPath.Validating += new System.ComponentModel.CancelEventHandler(this.selectedPath_Validating);
      this.selectedPath.Validated += new System.EventHandler(this.selectedPath_Validated);
      // 
      // DataPathLabel
      // 
      resources.ApplyResources(this.DataPathLabel, "DataPathLabel");
      this.DataPathLabel.Name = "DataPathLabel";
      // 
      // FractionInformation
      // 
      this.FractionInformation.Controls.Add(this.FractionLocation);
      this.FractionInformation.Controls.Add(this.FractionStartLocationLabel);
      resources.ApplyResources(this.FractionInformation, "FractionInformation");
      this.FractionInformation.Name = "FractionInformation";
      this.FractionInformation.TabStop = false;
      // 
      // FractionLocation
      // 
      resources.ApplyResources(this.FractionLocation, "FractionLocation");
      this.FractionLocation.Name = "FractionLocation";
      this.FractionLocation.Validated += new System.EventHandler(this.FractionLocation_Validated);
      this.FractionLocation.Validating += new System.ComponentModel.CancelEventHandler(this.FractionLocation_Validating);
      // 
      // FractionStartLocationLabel
      // 
      resources.ApplyResources(this.FractionStartLocationLabel, "FractionStartLocationLabel");
      this.FractionStartLocationLabel.Name = "FractionStartLocationLabel";
      // 
      // BarcodeReader
      // 
      this.BarcodeReader.Controls.Add(this.BarcodeMismatchLabel);
      this.BarcodeReader.Controls.Add(this.BarcodeMismatchDontInject);
      this.BarcodeReader.Controls.Add(this.BarcodeMismatchInject);
      this.BarcodeReader.Controls.Add(this.UseBarcode);
      resources.ApplyResources(this.BarcodeReader, "BarcodeReader");
      this.BarcodeReader.Name = "BarcodeReader";
      this.BarcodeReader.TabStop = false;
      // 
      // BarcodeMismatchLabel
      // 
      resources.ApplyResources(this.BarcodeMismatchLabel, "BarcodeMismatchLabel");
      this.BarcodeMismatchLabel.Name = "BarcodeMismatchLabel";
      // 
      // BarcodeMismatchDontInject
      // 
      resources.ApplyResources(this.BarcodeMismatchDontInject, "BarcodeMismatchDontInject");
      this.BarcodeMismatchDontInject.Name = "BarcodeMismatchDontInject";
      this.BarcodeMismatchDontInject.TabStop = true;
      this.BarcodeMismatchDontInject.UseVisualStyleBackColor = true;
      // 
      // BarcodeMismatchInject
      // 
      resources.ApplyResources(this.BarcodeMismatchInject, "BarcodeMismatchInject");
      this.BarcodeMismatchInject.Name = "BarcodeMismatchInject";
      this.BarcodeMismatchInject.TabStop = true;
      this.BarcodeMismatchInject.UseVisualStyleBackColor = true;
      // 
      // UseBarcode
      // 
      resources.ApplyResources(this.UseBarcode, "UseBarcode");
      this.UseBarcode.Name = "UseBarcode";
      this.UseBarcode.UseVisualStyleBackColor = true;
      this.UseBarcode.CheckedChanged += new System.EventHandler(this.UseBarcode_CheckedChanged);
      // 
      // SequenceCommentLabel
      // 
      resources.ApplyResources(this.SequenceCommentLabel, "SequenceCommentLabel");
      this.SequenceCommentLabel.Name = "SequenceCommentLabel";
      // 
      // SequenceComment
      // 
      this.SequenceComment.AcceptsReturn = true;
      resources.ApplyResources(this.SequenceComment, "SequenceComment");
      this.SequenceComment.Name = "SequenceComment";
      // 
      // PartOfMethodToRun
      // 
      this.PartOfMethodToRun.Controls.Add(this.UseSequenceTableInformation);
      this.PartOfMethodToRun.Controls.Add(this.WaitTime);
      this.PartOfMethodToRun.Controls.Add(this.WaitLabel2);
      this.PartOfMethodToRun.Controls.Add(this.WaitLabel1);
      this.PartOfMethodToRun.Controls.Add(this.SeqMode);
      resources.ApplyResources(this.PartOfMethodToRun, "PartOfMethodToRun");
      this.PartOfMethodToRun.Name = "PartOfMethodToRun";
      this.PartOfMethodToRun.TabStop = false;
      // 
      // UseSequenceTableInformation
      // 
      resources.ApplyResources(this.UseSequenceTableInformation, "UseSequenceTableInformation");
      this.UseSequenceTableInformation.Name = "UseSequenceTableInformation";
      this.UseSequenceTableInformation.UseVisualStyleBackColor = true;
      // 
      // WaitTime
      // 
      this.WaitTime.DecimalPlaces = 2;
      resources.ApplyResources(this.WaitTime, "WaitTime");
      this.WaitTime.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
      this.WaitTime.Name = "WaitTime";
      this.WaitTime.Validated += new System.EventHandler(this.WaitTime_Validated);
      this.WaitTime.Validating += new System.ComponentModel.CancelEventHandler(this.WaitTime_Validating);
      // 
      // WaitLabel2
      // 
      resources.ApplyResources(this.WaitLabel2, "WaitLabel2");
      this.WaitLabel2.Name = "WaitLabel2";
      // 
      // WaitLabel1
      // 
      resources.ApplyResources(this.WaitLabel1, "WaitLabel1");
      this.WaitLabel1.Name = "WaitLabel1";
      // 
      // SeqMode
      // 
      this.SeqMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SeqMode.FormattingEnabled = true;
      this.SeqMode.Items.AddRange(new object[] {
            resources.GetString("SeqMode.Items"),
            resources.GetString("SeqMode.Items1")});
      resources.ApplyResources(this.SeqMode, "SeqMode");
      this.SeqMode.Name = "SeqMode";
      this.SeqMode.SelectedIndexChanged += new System.EventHandler(this.SeqMode_SelectedIndexChanged);
      // 
      // Shutdown
      // 
      this.Shutdown.Controls.Add(this.NotReadyMinutesLabel);
      this.Shutdown.Controls.Add(this.NotReadyTimeout);
      this.Shutdown.Controls.Add(this.NotReadyTimeoutLabel);
      this.Shutdown.Controls.Add(this.PostSeqCmd);
      this.Shutdown.Controls.Add(this.PostSeqCmdCheckBox);
      resources.ApplyResources(this.Shutdown, "Shutdown");
      this.Shutdown.Name = "Shutdown";
      this.Shutdown.TabStop = false;
      // 
      // NotReadyMinutesLabel
      // 
      resources.ApplyResources(this.NotReadyMinutesLabel, "NotReadyMinutesLabel");
      this.NotReadyMinutesLabel.Name = "NotReadyMinutesLabel";
      // 
      // NotReadyTimeout
      // 
      this.NotReadyTimeout.DecimalPlaces = 2;
      resources.ApplyResources(this.NotReadyTimeout, "NotReadyTimeout");
      this.NotReadyTimeout.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
      this.NotReadyTimeout.Name = "NotReadyTimeout";
      this.NotReadyTimeout.Validated += new System.EventHandler(this.NotReadyTimeout_Validated);
      this.NotReadyTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.NotReadyTimeout_Validating);
      // 
      // NotReadyTimeoutLabel
      // 
      resources.ApplyResources(this.NotReadyTimeoutLabel, "NotReadyTimeoutLabel");
      this.NotReadyTimeoutLabel.Name = "NotReadyTimeoutLabel";
      // 
      // PostSeqCmd
      // 
      resources.ApplyResources(this.PostSeqCmd, "PostSeqCmd");
      this.PostSeqCmd.FormattingEnabled = true;
      this.PostSeqCmd.Items.AddRange(new object[] {
            resources.GetString("PostSeqCmd.Items"),
            resources.GetString("PostSeqCmd.Items1"),
            resources.GetString("PostSeqCmd.Items2"),
            resources.GetString("PostSeqCmd.Items3")});
      this.PostSeqCmd.Name = "PostSeqCmd";
      // 
      // PostSeqCmdCheckBox
      // 
      resources.ApplyResources(this.PostSeqCmdCheckBox, "PostSeqCmdCheckBox");
      this.PostSeqCmdCheckBox.Name = "PostSeqCmdCheckBox";
      this.PostSeqCmdCheckBox.UseVisualStyleBackColor = true;
      this.PostSeqCmdCheckBox.CheckedChanged += new System.EventHandler(this.PostSeqCmdCheckBox_CheckedChanged);
      // 
      // OutputPage
      // 
      this.OutputPage.Controls.Add(this.OLIR);
      this.OutputPage.Controls.Add(this.DestOfIndividualReports);
      this.OutputPage.Controls.Add(this.SequenceSummary);
      resources.ApplyResources(this.OutputPage, "OutputPage");
      this.OutputPage.Name = "OutputPage";
      this.OutputPage.UseVisualStyleBackColor = true;
      // 
      // OLIR
      // 
      this.OLIR.Controls.Add(this.PdfOLIRReport);
      this.OLIR.Controls.Add(this.PreviewOLIRReport);
      this.OLIR.Controls.Add(this.OLIRTemplateDelete);
      this.OLIR.Controls.Add(this.BrowseOLIRTemplate);
      this.OLIR.Controls.Add(this.OLIRTemplate);
      resources.ApplyResources(this.OLIR, "OLIR");
      this.OLIR.Name = "OLIR";
      this.OLIR.TabStop = false;
      // 
      // PdfOLIRReport
      // 
      resources.ApplyResources(this.PdfOLIRReport, "PdfOLIRReport");
      this.PdfOLIRReport.Name = "PdfOLIRReport";
      this.PdfOLIRReport.UseVisualStyleBackColor = true;
      // 
      // PreviewOLIRReport
      // 
      resources.ApplyResources(this.PreviewOLIRReport, "PreviewOLIRReport");
      this.PreviewOLIRReport.Name = "PreviewOLIRReport";
      this.PreviewOLIRReport.UseVisualStyleBackColor = true;
      this.PreviewOLIRReport.CheckedChanged += new System.EventHandler(this.PreviewOLIRReport_CheckedChanged);
      // 
      // OLIRTemplateDelete
      // 
      resources.ApplyResources(this.OLIRTemplateDelete, "OLIRTemplateDelete");
      this.OLIRTemplateDelete.Name = "OLIRTemplateDelete";
      this.OLIRTemplateDelete.UseVisualStyleBackColor = true;
      this.OLIRTemplateDelete.Click += new System.EventHandler(this.OLIRTemplateDelete_Click);
      // 
      // BrowseOLIRTemplate
      // 
      resources.ApplyResources(this.BrowseOLIRTemplate, "BrowseOLIRTemplate");
      this.BrowseOLIRTemplate.Name = "BrowseOLIRTemplate";
      this.BrowseOLIRTemplate.UseVisualStyleBackColor = true;
      this.BrowseOLIRTemplate.Click += new System.EventHandler(this.BrowseOLIRTemplate_Click);
      // 
      // OLIRTemplate
      // 
      resources.ApplyResources(this.OLIRTemplate, "OLIRTemplate");
      this.OLIRTemplate.Name = "OLIRTemplate";
      this.OLIRTemplate.ReadOnly = true;
      // 
      // DestOfIndividualReports
      // 
      this.DestOfIndividualReports.Controls.Add(this.FileSettings);
      this.DestOfIndividualReports.Controls.Add(this.IndividualReportToFile);
      this.DestOfIndividualReports.Controls.Add(this.IndividualReportOnScreen);
      this.DestOfIndividualReports.Controls.Add(this.IndividualReportOnPrinter);
      this.DestOfIndividualReports.Controls.Add(this.ReportAsSpecifiedHere);
      this.DestOfIndividualReports.Controls.Add(this.ReportAsSpecifiedInMethod);
      resources.ApplyResources(this.DestOfIndividualReports, "DestOfIndividualReports");
      this.DestOfIndividualReports.Name = "DestOfIndividualReports";
      this.DestOfIndividualReports.TabStop = false;
      // 
      // FileSettings
      // 
      this.FileSettings.Controls.Add(this.FilePrefix);
      this.FileSettings.Controls.Add(this.FilePrefixLabel);
      this.FileSettings.Controls.Add(this.UniquePdfFileName);
      this.FileSettings.Controls.Add(this.DifFile);
      this.FileSettings.Controls.Add(this.HtmFile);
      this.FileSettings.Controls.Add(this.EmfFile);
      this.FileSettings.Controls.Add(this.PdfFile);
      this.FileSettings.Controls.Add(this.CsvFile);
      this.FileSettings.Controls.Add(this.XlsFile);
      this.FileSettings.Controls.Add(this.TxtFile);
      resources.ApplyResources(this.FileSettings, "FileSettings");
      this.FileSettings.Name = "FileSettings";
      this.FileSettings.TabStop = false;
      // 
      // FilePrefix
      // 
      resources.ApplyResources(this.FilePrefix, "FilePrefix");
      this.FilePrefix.Name = "FilePrefix";
      this.FilePrefix.Validated += new System.EventHandler(this.FilePrefix_Validated);
      this.FilePrefix.Validating += new System.ComponentModel.CancelEventHandler(this.FilePrefix_Validating);
      // 
      // FilePrefixLabel
      // 
      resources.ApplyResources(this.FilePrefixLabel, "FilePrefixLabel");
      this.FilePrefixLabel.Name = "FilePrefixLabel";
      // 
      // UniquePdfFileName
      // 
      resources.ApplyResources(this.UniquePdfFileName, "UniquePdfFileName");
      this.UniquePdfFileName.Name = "UniquePdfFileName";
      this.UniquePdfFileName.UseVisualStyleBackColor = true;
      // 
      // DifFile
      // 
      resources.ApplyResources(this.DifFile, "DifFile");
      this.DifFile.Name = "DifFile";
      this.DifFile.UseVisualStyleBackColor = true;
      // 
      // HtmFile
      // 
      resources.ApplyResources(this.HtmFile, "HtmFile");
      this.HtmFile.Name = "HtmFile";
      this.HtmFile.UseVisualStyleBackColor = true;
      // 
      // EmfFile
      // 
      resources.ApplyResources(this.EmfFile, "EmfFile");
      this.EmfFile.Name = "EmfFile";
      this.EmfFile.UseVisualStyleBackColor = true;
      // 
      // PdfFile
      // 
      resources.ApplyResources(this.PdfFile, "PdfFile");
      this.PdfFile.Name = "PdfFile";
      this.PdfFile.UseVisualStyleBackColor = true;
      this.PdfFile.CheckedChanged += new System.EventHandler(this.PdfFile_CheckedChanged);
      // 
      // CsvFile
      // 
      resources.ApplyResources(this.CsvFile, "CsvFile");
      this.CsvFile.Name = "CsvFile";
      this.CsvFile.UseVisualStyleBackColor = true;
      // 
      // XlsFile
      // 
      resources.ApplyResources(this.XlsFile, "XlsFile");
      this.XlsFile.Name = "XlsFile";
      this.XlsFile.UseVisualStyleBackColor = true;
      // 
      // TxtFile
      // 
      resources.ApplyResources(this.TxtFile, "TxtFile");
      this.TxtFile.Name = "TxtFile";
      this.TxtFile.UseVisualStyleBackColor = true;
      // 
      // IndividualReportToFile
      // 
      resources.ApplyResources(this.IndividualReportToFile, "IndividualReportToFile");
      this.IndividualReportToFile.Name = "IndividualReportToFile";
      this.IndividualReportToFile.UseVisualStyleBackColor = true;
      this.IndividualReportToFile.CheckedChanged += new System.EventHandler(this.IndividualReportToFile_CheckedChanged);
      // 
      // IndividualReportOnScreen
      // 
      resources.ApplyResources(this.IndividualReportOnScreen, "IndividualReportOnScreen");
      this.IndividualReportOnScreen.Name = "IndividualReportOnScreen";
      this.IndividualReportOnScreen.UseVisualStyleBackColor = true;
      // 
      // IndividualReportOnPrinter
      // 
      resources.ApplyResources(this.IndividualReportOnPrinter, "IndividualReportOnPrinter");
      this.IndividualReportOnPrinter.Checked = true;
      this.IndividualReportOnPrinter.CheckState = System.Windows.Forms.CheckState.Checked;
      this.IndividualReportOnPrinter.Name = "IndividualReportOnPrinter";
      this.IndividualReportOnPrinter.UseVisualStyleBackColor = true;
      // 
      // ReportAsSpecifiedHere
      // 
      resources.ApplyResources(this.ReportAsSpecifiedHere, "ReportAsSpecifiedHere");
      this.ReportAsSpecifiedHere.Name = "ReportAsSpecifiedHere";
      this.ReportAsSpecifiedHere.TabStop = true;
      this.ReportAsSpecifiedHere.UseVisualStyleBackColor = true;
      // 
      // ReportAsSpecifiedInMethod
      // 
      resources.ApplyResources(this.ReportAsSpecifiedInMethod, "ReportAsSpecifiedInMethod");
      this.ReportAsSpecifiedInMethod.Checked = true;
      this.ReportAsSpecifiedInMethod.Name = "ReportAsSpecifiedInMethod";
      this.ReportAsSpecifiedInMethod.TabStop = true;
      this.ReportAsSpecifiedInMethod.UseVisualStyleBackColor = true;
      this.ReportAsSpecifiedInMethod.CheckedChanged += new System.EventHandler(this.ReportAsSpecifiedInMethod_CheckedChanged);
      // 
      // SequenceSummary
      // 
      this.SequenceSummary.Controls.Add(this.BackSignalLabel);
      this.SequenceSummary.Controls.Add(this.FrontSignalLabel);
      this.SequenceSummary.Controls.Add(this.ReportFileName2);
      this.SequenceSummary.Controls.Add(this.ReportFileName);
      this.SequenceSummary.Controls.Add(this.SeqSumSetup);
      this.SequenceSummary.Controls.Add(this.PrintIndividualReport);
      this.SequenceSummary.Controls.Add(this.ReportToHTM);
      this.SequenceSummary.Controls.Add(this.ReportToPDF);
      this.SequenceSummary.Controls.Add(this.ReportToFile);
      this.SequenceSummary.Controls.Add(this.ReportToPrinter);
      this.SequenceSummary.Controls.Add(this.EnableSequenceSummary);
      resources.ApplyResources(this.SequenceSummary, "SequenceSummary");
      this.SequenceSummary.Name = "SequenceSummary";
      this.SequenceSummary.TabStop = false;
      // 
      // BackSignalLabel
      // 
      resources.ApplyResources(this.BackSignalLabel, "BackSignalLabel");
      this.BackSignalLabel.Name = "BackSignalLabel";
      // 
      // FrontSignalLabel
      // 
      this.FrontSignalLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      resources.ApplyResources(this.FrontSignalLabel, "FrontSignalLabel");
      this.FrontSignalLabel.Name = "FrontSignalLabel";
      // 
      // ReportFileName2
      // 
      resources.ApplyResources(this.ReportFileName2, "ReportFileName2");
      this.ReportFileName2.Name = "ReportFileName2";
      this.ReportFileName2.Validated += new System.EventHandler(this.FileName_Validated);
      this.ReportFileName2.Validating += new System.ComponentModel.CancelEventHandler(this.FileName_Validating);
      // 
      // ReportFileName
      // 
      resources.ApplyResources(this.ReportFileName, "ReportFileName");
      this.ReportFileName.Name = "ReportFileName";
      this.ReportFileName.Validated += new System.EventHandler(this.FileName_Validated);
      this.ReportFileName.Validating += new System.ComponentModel.CancelEventHandler(this.FileName_Validating);
      // 
      // SeqSumSetup
      // 
      resources.ApplyResources(this.SeqSumSetup, "SeqSumSetup");
      this.SeqSumSetup.Name = "SeqSumSetup";
      this.SeqSumSetup.UseVisualStyleBackColor = true;
      this.SeqSumSetup.Click += new System.EventHandler(this.SeqSumSetup_Click);
      // 
      // PrintIndividualReport
      // 
      resources.ApplyResources(this.PrintIndividualReport, "PrintIndividualReport");
      this.PrintIndividualReport.Name = "PrintIndividualReport";
      this.PrintIndividualReport.UseVisualStyleBackColor = true;
      this.PrintIndividualReport.CheckedChanged += new System.EventHandler(this.PrintIndividualReport_CheckedChanged);
      // 
      // ReportToHTM
      // 
      resources.ApplyResources(this.ReportToHTM, "ReportToHTM");
      this.ReportToHTM.Name = "ReportToHTM";
      this.ReportToHTM.UseVisualStyleBackColor = true;
      // 
      // ReportToPDF
      // 
      resources.ApplyResources(this.ReportToPDF, "ReportToPDF");
      this.ReportToPDF.Name = "ReportToPDF";
      this.ReportToPDF.UseVisualStyleBackColor = true;
      // 
      // ReportToFile
      // 
      resources.ApplyResources(this.ReportToFile, "ReportToFile");
      this.ReportToFile.Name = "ReportToFile";
      this.ReportToFile.UseVisualStyleBackColor = true;
      this.ReportToFile.CheckedChanged += new System.EventHandler(this.ReportToFile_CheckedChanged);
      // 
      // ReportToPrinter
      // 
      resources.ApplyResources(this.ReportToPrinter, "ReportToPrinter");
      this.ReportToPrinter.Checked = true;
      this.ReportToPrinter.CheckState = System.Windows.Forms.CheckState.Checked;
      this.ReportToPrinter.Name = "ReportToPrinter";
      this.ReportToPrinter.UseVisualStyleBackColor = true;
      // 
      // EnableSequenceSummary
      // 
      resources.ApplyResources(this.EnableSequenceSummary, "EnableSequenceSummary");
      this.EnableSequenceSummary.Name = "EnableSequenceSummary";
      this.EnableSequenceSummary.UseVisualStyleBackColor = true;
      this.EnableSequenceSummary.CheckedChanged += new System.EventHandler(this.EnableSequenceSummary_CheckedChanged);
      // 
      // Help_Button
      // 
      resources.ApplyResources(this.Help_Button, "Help_Button");
      this.Help_Button.CausesValidation = false;
      this.Help_Button.Name = "Help_Button";
      this.Help_Button.UseVisualStyleBackColor = true;
      this.Help_Button.Click += new System.EventHandler(this.Help_Button_Click);
      // 
      // PrintButton
      // 
      resources.ApplyResources(this.PrintButton, "PrintButton");
      this.PrintButton.Name = "PrintButton";
      this.PrintButton.UseVisualStyleBackColor = true;
      this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // Back_Button
      // 
      resources.ApplyResources(this.Back_Button, "Back_Button");
      this.Back_Button.Name = "Back_Button";
      this.Back_Button.UseVisualStyleBackColor = true;
      this.Back_Button.Click += new System.EventHandler(this.Back_Button_Click);
      // 
      // SequenceParametersDlg
      // 
      this.AcceptButton = this.OK_Button;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Cancel_Button;
      this.Controls.Add(this.Back_Button);
      this.Controls.Add(this.PrintButton);
      this.Controls.Add(this.Help_Button);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.Cancel_Button);
      this.Controls.Add(this.OK_Button);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SequenceParametersDlg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.Load += new System.EventHandler(this.SequenceParametersDlg_Load);
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SequenceParametersDlg_HelpRequested);
      this.tabControl.ResumeLayout(false);
      this.ParametersPage.ResumeLayout(false);
      this.ParametersPage.PerformLayout();
      this.RemoteDataPath.ResumeLayout(false);
      this.RemoteDataPath.PerformLayout();
      this.OperatorName.ResumeLayout(false);
      this.OperatorName.PerformLayout();
      this.ChemStore.ResumeLayout(false);
      this.DataFile.ResumeLayout(false);
      this.DataFile.PerformLayout();
      this.FractionInformation.ResumeLayout(false);
      this.FractionInformation.PerformLayout();
      this.BarcodeReader.ResumeLayout(false);
      this.BarcodeReader.PerformLayout();
      this.PartOfMethodToRun.ResumeLayout(false);
      this.PartOfMethodToRun.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.WaitTime)).EndInit();
      this.Shutdown.ResumeLayout(false);
      this.Shutdown.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NotReadyTimeout)).EndInit();
      this.OutputPage.ResumeLayout(false);
      this.OLIR.ResumeLayout(false);
      this.OLIR.PerformLayout();
      this.DestOfIndividualReports.ResumeLayout(false);
      this.DestOfIndividualReports.PerformLayout();
      this.FileSettings.ResumeLayout(false);
      this.FileSettings.PerformLayout();
      this.SequenceSummary.ResumeLayout(false);
      this.SequenceSummary.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Button         OK_Button;
    private Button         Cancel_Button;
    private TabControl     tabControl;
    private TabPage        ParametersPage;
    private Label          SequenceCommentLabel;
    private TextBox        SequenceComment;
    private GroupBox       PartOfMethodToRun;
    private NumericUpDown  WaitTime;
    private Label          WaitLabel2;
    private Label          WaitLabel1;
    private ComboBox       SeqMode;
    private GroupBox       Shutdown;
    private Label          NotReadyMinutesLabel;
    private NumericUpDown  NotReadyTimeout;
    private Label          NotReadyTimeoutLabel;
    private ComboBox       PostSeqCmd;
    private CheckBox       PostSeqCmdCheckBox;
    private TabPage        OutputPage;
    private GroupBox       SequenceSummary;
    private CheckBox       EnableSequenceSummary;
    private CheckBox       ReportToPrinter;
    private CheckBox       PrintIndividualReport;
    private CheckBox       ReportToHTM;
    private CheckBox       ReportToPDF;
    private CheckBox       ReportToFile;
    private TextBox        ReportFileName;
    private Button         SeqSumSetup;
    private GroupBox       DestOfIndividualReports;
    private RadioButton    ReportAsSpecifiedInMethod;
    private CheckBox       IndividualReportOnPrinter;
    private RadioButton    ReportAsSpecifiedHere;
    private CheckBox       IndividualReportToFile;
    private CheckBox       IndividualReportOnScreen;
    private GroupBox       FileSettings;
    private CheckBox       CsvFile;
    private CheckBox       XlsFile;
    private CheckBox       TxtFile;
    private CheckBox       PdfFile;
    private CheckBox       EmfFile;
    private CheckBox       DifFile;
    private CheckBox       HtmFile;
    private CheckBox       UniquePdfFileName;
    private TextBox        FilePrefix;
    private Label          FilePrefixLabel;
    private Label          BackSignalLabel;
    private Label          FrontSignalLabel;
    private TextBox        ReportFileName2;
    private GroupBox       OLIR;
    private Button         BrowseOLIRTemplate;
    private TextBox        OLIRTemplate;
    private CheckBox       PdfOLIRReport;
    private CheckBox       PreviewOLIRReport;
    private Button         OLIRTemplateDelete;
    private Button         Help_Button;
    private Button         PrintButton;
    private ErrorProvider  errorProvider;
    private GroupBox       BarcodeReader;
    private RadioButton    BarcodeMismatchDontInject;
    private RadioButton    BarcodeMismatchInject;
    private CheckBox       UseBarcode;
    private Label          BarcodeMismatchLabel;
    private GroupBox       FractionInformation;
    private Label          FractionStartLocationLabel;
    private TextBox        FractionLocation;
    private GroupBox       ChemStore;
    private GroupBox       DataFile;
    private Button         ChemStoreTransferSettings;
    private RadioButton    FileNamingAuto;
    private TextBox        SubDirectory;
    private Label          SubdirectoryLabel;
    private ComboBox       selectedPath;
    private Label          DataPathLabel;
    private Label          Prefix1Label;
    private TextBox        Counter1;
    private TextBox        Prefix1;
    private RadioButton    FileNamingPrefixCounter;
    private Label          Counter1Label;
    private GroupBox       OperatorName;
    private TextBox        OperatorNameBox;
    private TextBox        Counter2;
    private TextBox        Prefix2;
    private Label          Signal2Label;
    private Label          Signal1Label;
    private CheckBox       UseSequenceTableInformation;
    private GroupBox       RemoteDataPath;
    private CheckBox       UseRemoteDataPathPreference;
    private TextBox        LocationCabinet;
    private Label          RemoteDataPathLabel;
    private Button         SelectPathButton;
    private ComboBox       FolderBox;
    private ComboBox       DrawerBox;
    private Button Back_Button;
  }
}
