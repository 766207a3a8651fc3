/*
 * Loads the sequence output settings from the SeqOutput table of the "_sequence" registry into
 * baseline fields and dialog controls, lets the user edit them, and on OK writes back only the
 * values that differ from the baseline. The constructor reads instance and state variables through
 * a command-processor proxy, reads each header, sets the matching control, and then runs the
 * Enable* cascade so dependent controls match the loaded state. The CheckedChanged handlers reuse
 * that same cascade while the dialog is open. btOk_Click first checks file names through the
 * command processor and, only if all pass, compares each control with its baseline field, writes
 * the changed headers (appending missing optional ones) and closes the dialog. Browse and Delete
 * change only the pending template copy, so nothing reaches the registry before OK.
 */
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.UI.Dialogs.Properties;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using System;
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.Dialogs
{
    public partial class DlgSeqOutput : Form
    {
        #region private memberes

        /// <summary>
        /// Singleton core handle; its registry library id and main window handle are used for every
        /// registry, proxy and help call in this dialog.
        /// </summary>
        internal HpCore hpcore;

        /// <summary>
        /// Baseline values as read in the constructor; btOk_Click compares each control against its
        /// field and writes only when they differ.
        /// </summary>
        private bool m_PrintSeqSum;
        private bool m_SOPrinter;
        private bool m_SOFile;
        private string m_SOSignal1;
        private string m_SOSignal2;
        private bool m_SOPdf;
        private bool m_SOHtm;
        private bool m_SOIndividualRuns;

        /// <summary>
        /// Exactly one of m_AsHere and m_AsMethod is true after loading, mirroring the two radio
        /// buttons.
        /// </summary>
        private bool m_AsHere;
        private bool m_AsMethod;
        private bool m_DestPrinter;
        private bool m_DestScreen;
        private bool m_DestFile;
        private bool m_Txt;
        private bool m_Emf;
        private bool m_Xls;
        private bool m_Htm;
        private bool m_Csv;
        private bool m_Dif;
        private bool m_Pdf;
        private bool m_PdfUnique;
        private string m_DestFilePrefix;

        /// <summary>
        /// m_OlirTemplate is the stored template and m_OlirTemplateUi the pending one changed by
        /// Browse/Delete; a difference between them is what triggers the write on OK.
        /// </summary>
        private string m_OlirTemplate;
        private string m_OlirTemplateUi;
        private bool m_OlirPreview;
        private bool m_OlirPdf;

        /// <summary>
        /// Read from the _config Features table; a value of 1 or less hides the second signal
        /// controls, and only a value of exactly 2 makes OK validate the second file name.
        /// </summary>
        private int m_Maxinjectors;

        #endregion private memberes

        #region HelpRequest

        /// <summary>
        /// Setting Handled stops the help request from being passed on to parent controls after the
        /// help context has been opened.
        /// </summary>
        private void DlgSeqOutput_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            OnHelpRequested();
            hlpevent.Handled = true;
        }

        #endregion

        /// <summary>
        /// Stores a flag as 1 or 0 in whatever numeric type the header already holds (Double, Int16
        /// or Int32); any other header type is left unchanged.
        /// </summary>
        private void WriteFlagToHdr(TabHdr hdr, bool flag)
        {
            Type t = hdr.Type;

            if (t.Equals(Type.GetType("System.Double")))    //same as "t==typeof(double)"
            {
                if (flag)
                    hdr.Value = 1.0;
                else
                    hdr.Value = 0.0;
            }
            else if (t.Equals(Type.GetType("System.Int16"))) //same as "t==typeof(Int16)"
            {
                if (flag)
                    hdr.Value = (Int16)1;
                else
                    hdr.Value = (Int16)0;
            }
            else if (t.Equals(Type.GetType("System.Int32"))) //same as "t==typeof(Int32)"
            {
                if (flag)
                    hdr.Value = 1;
                else
                    hdr.Value = 0;
            }
        }

        /// <summary>
        /// Any nonzero value reads as true, e.g. 2.0 or (Int16)-1; a header of any other type reads
        /// as false.
        /// </summary>
        private bool ReadFlagFromHdr(TabHdr hdr)
        {
            Type t = hdr.Type;

            if (t.Equals(Type.GetType("System.Double")))    //same as "t==typeof(double)"
            {
                if ((double)hdr.Value == 0) return false;
                else return true;
            }
            else if (t.Equals(Type.GetType("System.Int16"))) //same as "t==typeof(Int16)"
            {
                if ((Int16)hdr.Value == 0) return false;
                else return true;
            }
            else if (t.Equals(Type.GetType("System.Int32"))) //same as "t==typeof(Int32)"
            {
                if ((Int32)hdr.Value == 0) return false;
                else return true;
            }

            return false;
        }

        /// <summary>
        /// Handlers wired in InitializeComponent already fire while the Checked assignments below
        /// run, so the Enable* calls at the end are what leave all enabled states consistent.
        /// </summary>
        public DlgSeqOutput()
        {
            InitializeComponent();
            //Get the help up and running
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DlgSeqOutput_HelpRequested);

            hpcore = HpCore.getInstance();

            string InstName = "";

            // These default to 0.0 so a missing or unread variable counts as "off" in the checks
            // further down.
            double XsrFileExistsFlag = 0.0;
            double LoggedFlag = 0.0;
            double IdleFlag = 0.0;

            // The using block disposes the proxy once the variables have been read.
            using (CpProxy Proxy = hpcore.MainCpProxy())
            {
                Proxy.GetVarString("_instname$", ref InstName);

                bool RetVal;
                // A false return means the variable could not be read; it is then forced back to
                // 0.0 so the OLIR group ends up disabled.
                RetVal = Proxy.GetVarNumber("_XSR_Integration", ref XsrFileExistsFlag);
                if (!RetVal) XsrFileExistsFlag = 0.0;

                // The login flag is only queried when the integration flag is exactly 1.0; for any
                // other value LoggedFlag stays 0.0.
                if (XsrFileExistsFlag == 1.0)
                {
                    Proxy.GetVarNumber("_ECM_LOGGEDIN", ref LoggedFlag);
                }

                Proxy.GetVarNumber("_sequenceidle", ref IdleFlag);
            }

            // The instance name is appended to the caption text taken from the resources.
            this.Text = this.Text + InstName;

            RegLib RL = new RegLib(hpcore.hRegLibId);

            Reg _sequence = RL.reg("_sequence");

            //read from the _sequence/sequenceXX reg folder
            m_PrintSeqSum = Convert.ToBoolean((Int16)_sequence
                                                    .obj(1)
                                                    .tab("SeqOutput")
                                                    .hdr("SeqSumReport").Value);
            cBPrintSeqSumReport.Checked = m_PrintSeqSum;
            // The summary checkbox is editable only while the sequence is idle; any nonzero
            // IdleFlag counts as idle, because Convert.ToBoolean(double) is true for every nonzero
            // value.
            cBPrintSeqSumReport.Enabled = Convert.ToBoolean(IdleFlag);

            // Each unboxing cast must match the header's stored type exactly, so a header holding
            // anything other than Int16 would throw InvalidCastException here; the headers read
            // further down test their Type first for that reason.
            m_SOPrinter = Convert.ToBoolean((Int16)_sequence
                                                    .obj(1)
                                                    .tab("SeqOutput")
                                                    .hdr("SeqSumPrinter").Value);
            cbSOPrinter.Checked = m_SOPrinter;

            m_SOFile = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("SeqSumFile").Value);
            cbSOFile.Checked = m_SOFile;

            m_SOSignal1 = (String)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("SeqSumFile1").Value;
            tbSignal1.Text = m_SOSignal1;

            m_SOSignal2 = (String)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("SeqSumFile2").Value;
            tbSignal2.Text = m_SOSignal2;

            // SeqSumPDF may be stored either as a double or as an Int16, so its type is tested
            // before unboxing; btOk_Click writes it back in the same type.
            if (_sequence.obj(1).tab("SeqOutput").hdr("SeqSumPDF").Type == typeof(double))
            {
                m_SOPdf = Convert.ToBoolean((double)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("SeqSumPDF").Value);
            }
            else
            {
                m_SOPdf = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("SeqSumPDF").Value);
            }
            cbSOPdf.Checked = m_SOPdf;

            if (_sequence.obj(1).tab("SeqOutput").hdr("SeqSumHTML").Type == typeof(double))
            {
                m_SOHtm = Convert.ToBoolean((double)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("SeqSumHTML").Value);
            }
            else
            {
                m_SOHtm = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("SeqSumHTML").Value);
            }
            cbSOHtm.Checked = m_SOHtm;

            m_SOIndividualRuns = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("PrintSeqReport").Value);
            cbSOIndividualRuns.Checked = m_SOIndividualRuns;

            // SeqRepDest holds the destination mode for the individual run reports.
            short SeqRepDest = (Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("SeqRepDest").Value;
            // Only the value 2 selects "as specified here"; any other value, e.g. 1 or 0, selects
            // "as method".
            if (SeqRepDest == 2)
            {
                m_AsHere = true;
                m_AsMethod = false;
                rBAsHere.Checked = true;
                rBAsMethod.Checked = false;
            }
            else
            {
                m_AsHere = false;
                m_AsMethod = true;
                rBAsHere.Checked = false;
                rBAsMethod.Checked = true;
            }

            m_DestPrinter = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("DestPrinter").Value);
            cbDestPrinter.Checked = m_DestPrinter;

            m_DestScreen = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("DestScreen").Value);
            cbDestScreen.Checked = m_DestScreen;

            m_DestFile = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("DestFile").Value);
            cbDestFile.Checked = m_DestFile;

            m_Txt = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypeTXT").Value);
            cbTxt.Checked = m_Txt;

            // The WMF header drives the Emf checkbox.
            m_Emf = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypeWMF").Value);
            cbEmf.Checked = m_Emf;

            if (_sequence.obj(1).tab("SeqOutput").hdr("FileTypeXLS").Type == typeof(double))
            {
                m_Xls = Convert.ToBoolean((double)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypeXLS").Value);
            }
            else
            {
                m_Xls = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypeXLS").Value);
            }
            cbXls.Checked = m_Xls;

            if (_sequence.obj(1).tab("SeqOutput").hdr("FileTypeHTM").Type == typeof(double))
            {
                m_Htm = Convert.ToBoolean((double)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypeHTM").Value);
            }
            else
            {
                m_Htm = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypeHTM").Value);
            }
            cbHtm.Checked = m_Htm;

            m_Csv = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypeCSV").Value);
            cbCsv.Checked = m_Csv;

            m_Dif = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypeDIF").Value);
            cbDif.Checked = m_Dif;

            if (_sequence.obj(1).tab("SeqOutput").hdr("FileTypePDF").Type == typeof(double))
            {
                m_Pdf = Convert.ToBoolean((double)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypePDF").Value);
            }
            else
            {
                m_Pdf = Convert.ToBoolean((Int16)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileTypePDF").Value);
            }
            cbPdf.Checked = m_Pdf;

            // PdfNameUnique is optional; when it is missing it defaults to the PDF flag, e.g. PDF
            // on gives unique on, and it is only appended on OK if the user changes that default.
            if (_sequence.obj(1).tab("SeqOutput").hdr("PdfNameUnique").Exists)
            {
                m_PdfUnique = ReadFlagFromHdr(_sequence.obj(1).tab("SeqOutput").hdr("PdfNameUnique"));
            }
            else
            {
                m_PdfUnique = m_Pdf;
            }
            cbPdfUnique.Checked = m_PdfUnique;

            m_DestFilePrefix = (string)_sequence
                                                .obj(1)
                                                .tab("SeqOutput")
                                                .hdr("FileName").Value;
            tbDestFilePrefix.Text = m_DestFilePrefix;

            // When XsrTemplate is absent both copies are empty, so OK writes nothing unless Browse
            // or Delete changes the pending copy.
            if (_sequence.obj(1).tab("SeqOutput").hdr("XsrTemplate").Exists)
            {
                m_OlirTemplate = (string)_sequence
                                                    .obj(1)
                                                    .tab("SeqOutput")
                                                    .hdr("XsrTemplate").Value;
                m_OlirTemplateUi = m_OlirTemplate;
            }
            else
            {
                m_OlirTemplate = "";
                m_OlirTemplateUi = "";
            }
            // The stored template is a comma-separated string, and only its second field is shown.
            tbOlirTemplate.Text = XsrTemplateGetUi(m_OlirTemplate);

            // Both end-of-sequence flags are optional headers and default to false when they are
            // absent.
            if (_sequence.obj(1).tab("SeqOutput").hdr("XsrPreviewEnd").Exists)
            {
                m_OlirPreview = ReadFlagFromHdr(_sequence.obj(1).tab("SeqOutput").hdr("XsrPreviewEnd"));
            }
            else
            {
                m_OlirPreview = false;
            }
            cbOlirPreview.Checked = m_OlirPreview;

            if (_sequence.obj(1).tab("SeqOutput").hdr("XsrPdfEnd").Exists)
            {
                m_OlirPdf = ReadFlagFromHdr(_sequence.obj(1).tab("SeqOutput").hdr("XsrPdfEnd"));
            }
            else
            {
                m_OlirPdf = false;
            }
            cbOlirPdf.Checked = m_OlirPdf;

            Reg _config = RL.reg("_config");
            // MaxInjectors must be stored as Int32 for this unboxing cast to succeed.
            m_Maxinjectors = (Int32)_config
                                            .obj(1)
                                            .tab("Features")
                                            .hdr("MaxInjectors").Value;
            // With a single injector, the second signal's label and box and the first signal's
            // label are hidden; tbSignal1 stays visible.
            if (m_Maxinjectors <= 1)
            {
                lbSignal1.Visible = false;
                lbSignal2.Visible = false;
                tbSignal2.Visible = false;
            }

            // Without integration the whole OLIR group is disabled; with integration but no login
            // only Browse is disabled, so Delete and the checkboxes still work on an existing
            // template.
            if (XsrFileExistsFlag == 0.0)
            {
                gbOlir.Enabled = false;
            }
            else if (LoggedFlag == 0.0)
            {
                btBrowse.Enabled = false;
            }

            // Order matters: the summary state decides the destination group, "as here" decides
            // the file type group and PDF-unique, and the template state must be applied before
            // the preview state. For example, an empty template with a stored preview of true
            // unchecks the preview, and OK then writes false because the checkbox differs from
            // m_OlirPreview.
            EnableSequenceSummary(m_PrintSeqSum);
            EnableAsSpecifiedHere(m_AsHere);
            EnableOlirPreviewAndPdf(!string.IsNullOrEmpty(m_OlirTemplate));
            EnableOlirPdf(m_OlirPreview);

        }

        /// <summary>
        /// Expects at least one comma in a non-empty string and returns the second comma-separated
        /// field, e.g. "a,b,c" gives "b"; null or empty gives "".
        /// </summary>
        private string XsrTemplateGetUi(string xsrtemplate)
        {
            if (!string.IsNullOrEmpty(xsrtemplate))
            {
                string s = xsrtemplate;
                string[] words = s.Split(',');
                return words[1];

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Validation runs first and writes happen only if every checked name passes; on a failure
        /// the dialog stays open and nothing is written.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            RegLib RL = new RegLib(hpcore.hRegLibId);

            Reg _sequence = RL.reg("_sequence");

            // Used as a pass/fail flag: 1.0 means every checked name passed, and any failed check
            // sets it to 0.
            double allOK = 1.0;
            // A separate proxy for the "CP2" command processor is opened here to run the file name
            // checks.
            using (CpProxy Proxy = new CpProxy(CpProxy.GetCpHandle(hpcore.hwndChemTop, "CP2")))
            {
                if (cBPrintSeqSumReport.Checked)
                {
                    if (cbSOFile.Checked)
                    {
                        // The name is embedded in a quoted command string, so a name containing a
                        // quote fails at once, before any command is built; otherwise a result of
                        // 0 from IsValidFileName fails it.
                        if (tbSignal1.Text.Contains("\"") || Proxy.ExecuteNumFunction("IsValidFileName (\"" + tbSignal1.Text + "\", 1)") == 0)
                            allOK = 0;
                    }

                    // The second signal's name is checked only when the summary goes to a file and
                    // there are exactly two injectors.
                    if (cbSOFile.Checked && m_Maxinjectors == 2)
                    {
                        if (tbSignal2.Text.Contains("\"") || Proxy.ExecuteNumFunction("IsValidFileName (\"" + tbSignal2.Text + "\", 1)") == 0)
                            allOK = 0;
                    }
                }

                // This is equivalent to "summary off or individual runs on"; e.g. with the summary
                // on and individual runs off, the prefix is not checked.
                if (!cBPrintSeqSumReport.Checked || (cBPrintSeqSumReport.Checked && cbSOIndividualRuns.Checked))
                {
                    if (tbDestFilePrefix.Text.Contains("\"") || Proxy.ExecuteNumFunction("IsValidFileName (\"" + tbDestFilePrefix.Text + "\", 1)") == 0)
                        allOK = 0;
                }
            }

            // Every write below compares the control with its baseline, so untouched settings are
            // never rewritten.
            if (allOK != 0)
            {
                if (cBPrintSeqSumReport.Checked != m_PrintSeqSum)
                {
                    // Convert.ToInt16(bool) gives 1 for true and 0 for false, matching the Int16
                    // read in the constructor.
                    _sequence.obj(1).tab("SeqOutput").hdr("SeqSumReport").Value = Convert.ToInt16(cBPrintSeqSumReport.Checked);
                }
                if (cbSOPrinter.Checked != m_SOPrinter)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("SeqSumPrinter").Value = Convert.ToInt16(cbSOPrinter.Checked);
                }
                if (cbSOFile.Checked != m_SOFile)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("SeqSumFile").Value = Convert.ToInt16(cbSOFile.Checked);
                }
                if (tbSignal1.Text != m_SOSignal1)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("SeqSumFile1").Value = tbSignal1.Text;
                }
                if (tbSignal2.Text != m_SOSignal2)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("SeqSumFile2").Value = tbSignal2.Text;
                }
                if (cbSOPdf.Checked != m_SOPdf)
                {
                    // The value is written in the header's existing type, double or Int16,
                    // matching how it was read.
                    if (_sequence.obj(1).tab("SeqOutput").hdr("SeqSumPDF").Type == typeof(double))
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("SeqSumPDF").Value = Convert.ToDouble(cbSOPdf.Checked);
                    }
                    else
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("SeqSumPDF").Value = Convert.ToInt16(cbSOPdf.Checked);
                    }
                }
                if (cbSOHtm.Checked != m_SOHtm)
                {
                    if (_sequence.obj(1).tab("SeqOutput").hdr("SeqSumHTML").Type == typeof(double))
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("SeqSumHTML").Value = Convert.ToDouble(cbSOHtm.Checked);
                    }
                    else
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("SeqSumHTML").Value = Convert.ToInt16(cbSOHtm.Checked);
                    }
                }
                if (cbSOIndividualRuns.Checked != m_SOIndividualRuns)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("PrintSeqReport").Value = Convert.ToInt16(cbSOIndividualRuns.Checked);
                }
                // Exactly one radio button is checked, so a change of selection flips both
                // comparisons at once; 2 is stored for "here" and 1 for "method". A stored value
                // other than 1 or 2 is kept until the user changes the selection.
                if (rBAsHere.Checked != m_AsHere && rBAsMethod.Checked != m_AsMethod)
                {
                    if (rBAsHere.Checked)
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("SeqRepDest").Value = (Int16)2;
                    }
                    else
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("SeqRepDest").Value = (Int16)1;
                    }
                }
                if (cbDestPrinter.Checked != m_DestPrinter)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("DestPrinter").Value = Convert.ToInt16(cbDestPrinter.Checked);
                }
                if (cbDestScreen.Checked != m_DestScreen)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("DestScreen").Value = Convert.ToInt16(cbDestScreen.Checked);
                }
                if (cbDestFile.Checked != m_DestFile)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("DestFile").Value = Convert.ToInt16(cbDestFile.Checked);
                }
                if (cbTxt.Checked != m_Txt)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("FileTypeTXT").Value = Convert.ToInt16(cbTxt.Checked);
                }
                if (cbEmf.Checked != m_Emf)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("FileTypeWMF").Value = Convert.ToInt16(cbEmf.Checked);
                }
                if (cbXls.Checked != m_Xls)
                {
                    if (_sequence.obj(1).tab("SeqOutput").hdr("FileTypeXLS").Type == typeof(double))
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("FileTypeXLS").Value = Convert.ToDouble(cbXls.Checked);
                    }
                    else
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("FileTypeXLS").Value = Convert.ToInt16(cbXls.Checked);
                    }
                }
                if (cbHtm.Checked != m_Htm)
                {
                    if (_sequence.obj(1).tab("SeqOutput").hdr("FileTypeHTM").Type == typeof(double))
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("FileTypeHTM").Value = Convert.ToDouble(cbHtm.Checked);
                    }
                    else
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("FileTypeHTM").Value = Convert.ToInt16(cbHtm.Checked);
                    }
                }
                if (cbCsv.Checked != m_Csv)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("FileTypeCSV").Value = Convert.ToInt16(cbCsv.Checked);
                }
                if (cbDif.Checked != m_Dif)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("FileTypeDIF").Value = Convert.ToInt16(cbDif.Checked);
                }
                if (cbPdf.Checked != m_Pdf)
                {
                    if (_sequence.obj(1).tab("SeqOutput").hdr("FileTypePDF").Type == typeof(double))
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("FileTypePDF").Value = Convert.ToDouble(cbPdf.Checked);
                    }
                    else
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("FileTypePDF").Value = Convert.ToInt16(cbPdf.Checked);
                    }
                }
                // A missing header is appended first; WriteFlagToHdr then stores 1 or 0 in it, but
                // only if its type is Double, Int16 or Int32.
                if (cbPdfUnique.Checked != m_PdfUnique)
                {
                    if (!_sequence.obj(1).tab("SeqOutput").hdr("PdfNameUnique").Exists)
                    {
                        TabHdr newHdr = new TabHdr("PdfNameUnique", cbPdfUnique.Checked);

                        _sequence.obj(1).tab("SeqOutput").Append(newHdr);
                    }

                    WriteFlagToHdr(_sequence.obj(1).tab("SeqOutput").hdr("PdfNameUnique"), cbPdfUnique.Checked);
                }
                if (tbDestFilePrefix.Text != m_DestFilePrefix)
                {
                    _sequence.obj(1).tab("SeqOutput").hdr("FileName").Value = tbDestFilePrefix.Text;
                }
                // A difference here comes only from Browse or Delete; e.g. deleting a stored
                // template sets the header to "".
                if (m_OlirTemplate != m_OlirTemplateUi)
                {
                    if (_sequence.obj(1).tab("SeqOutput").hdr("XsrTemplate").Exists)
                    {
                        _sequence.obj(1).tab("SeqOutput").hdr("XsrTemplate").Value = m_OlirTemplateUi;
                    }
                    else
                    {
                        TabHdr newHdr = new TabHdr("XsrTemplate", m_OlirTemplateUi);

                        _sequence.obj(1).tab("SeqOutput").Append(newHdr);
                    }
                }
                // Same append-then-write pattern as PdfNameUnique for the two optional OLIR flags.
                if (cbOlirPreview.Checked != m_OlirPreview)
                {
                    if (!_sequence.obj(1).tab("SeqOutput").hdr("XsrPreviewEnd").Exists)
                    {
                        TabHdr newHdr = new TabHdr("XsrPreviewEnd", cbOlirPreview.Checked);

                        _sequence.obj(1).tab("SeqOutput").Append(newHdr);
                    }

                    WriteFlagToHdr(_sequence.obj(1).tab("SeqOutput").hdr("XsrPreviewEnd"), cbOlirPreview.Checked);
                }
                if (cbOlirPdf.Checked != m_OlirPdf)
                {
                    if (!_sequence.obj(1).tab("SeqOutput").hdr("XsrPdfEnd").Exists)
                    {
                        TabHdr newHdr = new TabHdr("XsrPdfEnd", cbOlirPdf.Checked);

                        _sequence.obj(1).tab("SeqOutput").Append(newHdr);
                    }

                    WriteFlagToHdr(_sequence.obj(1).tab("SeqOutput").hdr("XsrPdfEnd"), cbOlirPdf.Checked);
                }
                Close();
            }
            else
            {
                //Neither we, nor the destination form is closed yet.
            }
        }

        /// <summary>
        /// Cancel writes nothing; all edits live only in the controls and the pending template
        /// copy.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the help system at this dialog's fixed context id, with the main window as owner;
        /// shared by the Help button and the F1 handler.
        /// </summary>
        private static void OnHelpRequested()
        {
            HpCore hpcore = HpCore.getInstance();
            NativeMethods.VwmCallHelpSystemContext(hpcore.hwndChemTop, 1084);
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            OnHelpRequested();
        }

        /// <summary>
        /// The dialog is disabled while the summary setup command runs and is enabled again when
        /// Execute returns.
        /// </summary>
        private void btSetup_Click(object sender, EventArgs e)
        {
            using (CpProxy Proxy = new CpProxy(CpProxy.GetCpHandle(hpcore.hwndChemTop, "CP2")))
            {
                this.Enabled = false;
                Proxy.Execute("SSP_EditSeqSum", true);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// The template chooser returns an empty string when nothing was chosen, and that leaves
        /// the pending template and the display unchanged.
        /// </summary>
        private void btBrowse_Click(object sender, EventArgs e)
        {
            using (CpProxy Proxy = new CpProxy(CpProxy.GetCpHandle(hpcore.hwndChemTop, "CP2")))
            {
                string s = Proxy.ExecuteStrFunction("ECM_XSRSeqTemplate$()");

                if (!string.IsNullOrEmpty(s))
                {
                    m_OlirTemplateUi = s;
                    // Any non-empty choice enables Preview; PDF waits until Preview is checked.
                    tbOlirTemplate.Text = XsrTemplateGetUi(s);

                    EnableOlirPreviewAndPdf(true);
                }
            }
        }

        /// <summary>
        /// Clears only the pending copy; the header itself is changed on OK, and disabling also
        /// unchecks both OLIR checkboxes.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            m_OlirTemplateUi = "";
            tbOlirTemplate.Text = "";

            EnableOlirPreviewAndPdf(false);
        }

        /// <summary>
        /// This fires on both checking and unchecking, and it always passes false without reading
        /// Checked.
        /// </summary>
        private void rBAsMethod_CheckedChanged(object sender, EventArgs e)
        {
            EnableAsSpecifiedHere(false);
        }

        /// <summary>
        /// Always passes true; like the method handler, it does not read the button's Checked
        /// state.
        /// </summary>
        private void rBAsHere_CheckedChanged(object sender, EventArgs e)
        {
            EnableAsSpecifiedHere(true);
        }

        private void cbFile_CheckedChanged(object sender, EventArgs e)
        {
            EnableFileType(cbDestFile.Checked);
        }

        /// <summary>
        /// Also called from the constructor's cascade through EnableSequenceSummary(m_PrintSeqSum)
        /// rather than through this event.
        /// </summary>
        private void cBPrintSeqSumReport_CheckedChanged(object sender, EventArgs e)
        {
            EnableSequenceSummary(cBPrintSeqSumReport.Checked);
        }

        private void cbSOIndividualRuns_CheckedChanged(object sender, EventArgs e)
        {
            EnableDestinationIndividual(cbSOIndividualRuns.Checked);
        }

        private void cbSOFile_CheckedChanged(object sender, EventArgs e)
        {
            EnableSignals(cbSOFile.Checked);
        }

        private void cbPdf_CheckedChanged(object sender, EventArgs e)
        {
            EnablePdfUnique(cbPdf.Checked);
        }

        private void cbOlirPreview_CheckedChanged(object sender, EventArgs e)
        {
            EnableOlirPdf(cbOlirPreview.Checked);
        }

        /// <summary>
        /// Enables the summary controls and then decides the dependent groups, so the signal boxes
        /// enabled above may be disabled again by EnableSignals.
        /// </summary>
        private void EnableSequenceSummary(bool enable)
        {
            btSetup.Enabled = enable;
            cbSOPrinter.Enabled = enable;
            cbSOFile.Enabled = enable;
            lbSignal1.Enabled = enable;
            lbSignal2.Enabled = enable;
            tbSignal1.Enabled = enable;
            tbSignal2.Enabled = enable;
            cbSOPdf.Enabled = enable;
            cbSOHtm.Enabled = enable;
            cbSOIndividualRuns.Enabled = enable;

            // With the summary on, the individual-runs group follows its checkbox and the signals
            // follow the file checkbox; with the summary off, the individual-runs group is always
            // enabled and the signals are always disabled.
            if (enable)
            {
                EnableDestinationIndividual(cbSOIndividualRuns.Checked);
                EnableSignals(cbSOFile.Checked);
            }
            else
            {
                EnableDestinationIndividual(true);
                EnableSignals(false);
            }
        }

        /// <summary>
        /// The file type group is enabled only when "as here" is selected and File is checked; e.g.
        /// "as method" disables it even if File is checked.
        /// </summary>
        private void EnableAsSpecifiedHere(bool enable)
        {
            cbDestPrinter.Enabled = enable;
            cbDestScreen.Enabled = enable;
            cbDestFile.Enabled = enable;

            EnableFileType(enable && cbDestFile.Checked);
        }

        private void EnableSignals(bool enable)
        {
            lbSignal1.Enabled = enable;
            lbSignal2.Enabled = enable;
            tbSignal1.Enabled = enable;
            tbSignal2.Enabled = enable;
        }

        private void EnableDestinationIndividual(bool enable)
        {
            gBDestinationIndividual.Enabled = enable;
        }

        /// <summary>
        /// Cascades down to PDF-unique, which is enabled only when this group is enabled and PDF is
        /// checked.
        /// </summary>
        private void EnableFileType(bool enable)
        {
            gbFileType.Enabled = enable;

            EnablePdfUnique(enable && cbPdf.Checked);
        }

        private void EnablePdfUnique(bool enable)
        {
            cbPdfUnique.Enabled = enable;
        }

        /// <summary>
        /// Enabling only enables Preview; disabling unchecks and disables both boxes. Unchecking a
        /// checked Preview also fires its handler, which disables PDF.
        /// </summary>
        private void EnableOlirPreviewAndPdf(bool enable)
        {
            cbOlirPreview.Enabled = enable;

            if (!enable)
            {
                cbOlirPreview.Checked = false;
                cbOlirPdf.Checked = false;
                cbOlirPdf.Enabled = enable;
            }
        }

        /// <summary>
        /// Disabling PDF also unchecks it, so a PDF flag cannot be saved as set without Preview
        /// being set too.
        /// </summary>
        private void EnableOlirPdf(bool enable)
        {
            cbOlirPdf.Enabled = enable;

            if (!enable)
            {
                cbOlirPdf.Checked = false;
            }
        }
    }
}
