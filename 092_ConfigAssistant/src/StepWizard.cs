/*
 * Drives a three-step wizard on WizardForm. m_currentTab (0 to 2) is the only state: NextHandler
 * and BackHandler clamp it, then TabHandler selects the matching tab, step image and button
 * states. Step 2 connects to the address typed in step 1, then matches the detected module bitmask
 * and the selected instrument's _PRODUCT$ from chemstation.ini against configuration files in the
 * CORE folder. The outcome is an EvalResult stored on the form and shown as up to two radio
 * choices. Ini reads all go through ChemIniWrapper.GetPrivateProfileString, so they follow its
 * file lookup and truncation rules.
 */
using System;
using ModuleLib;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Resources;
using DevExpress.XtraTab;

namespace ConfigAssistant {
    /// <summary>
    /// cfgfile and DispName are parallel. Each match adds one value to both, and each error path
    /// adds "" with a message as the display name. Valid is true only once some configuration file
    /// has given a name.
    /// </summary>
    public class EvalResult {
        public StringCollection cfgfile;
        public StringCollection DispName;
        public bool Valid;

        public EvalResult() {
            cfgfile = new StringCollection();
            DispName = new StringCollection();
            Valid = false;
        }
    }

    public class StepWizard {
        WizardForm m_mainForm;
        /// <summary>
        /// Kept between 0 and 2 by the clamps in NextHandler and BackHandler; TabHandler reads it
        /// to choose what to show.
        /// </summary>
        public int m_currentTab;

        /// <summary>
        /// Forwards to ChemIniWrapper so that reads here resolve files, match keys and cut text the
        /// same way.
        /// </summary>
        public static uint GetPrivateProfileString(string lpAppName,
            string lpKeyName, string lpDefault,
            StringBuilder lpReturnedString, uint nSize, string lpFileName) =>
            ChemIniWrapper.GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);

        /// <summary>
        /// Asks the native helper for a language-specific copy of an ini file; an empty result
        /// means the given file is used as is. The core's native helper (hputil02.dll) is not here,
        /// so the result stays empty.
        /// </summary>
        private static void GetLocalizeIniFile(
            StringBuilder inFileName, StringBuilder outFileName) { }


        /// <summary>
        /// Starts on step 0 with Back hidden and disabled, and sets the step image before any tab
        /// change happens.
        /// </summary>
        public StepWizard(WizardForm mainForm) {
            m_mainForm = mainForm;
            m_mainForm.btnBack.Enabled = false;
            m_currentTab = 0;
            m_mainForm.btnBack.Visible = false;
            SetStep1Bitmap();
        }

        /// <summary>
        /// Chooses the image by the two-letter UI language; any language other than zh or ja gets
        /// the default image. Case 0 of TabHandler makes the same choice.
        /// </summary>
        internal void SetStep1Bitmap() {
            string language = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            if (language == "zh") {
                m_mainForm.stepBox1.Image = NLS_Resource.Img_Step1_zh;
            }
            else if (language == "ja") {
                m_mainForm.stepBox1.Image = NLS_Resource.Img_Step1_ja;
            }
            else m_mainForm.stepBox1.Image = NLS_Resource.Img_Step1;
        }
        /// <summary>
        /// m_bAllowTabChange is true only while the selected page is set here, then reset, so the
        /// flag holds only for changes made by this method.
        /// </summary>
        public void TabHandler(int previousTab) {
            m_mainForm.m_bAllowTabChange = true;
            m_mainForm.xtraTabControl1.SelectedTabPageIndex = m_currentTab;
            m_mainForm.m_bAllowTabChange = false;

            string language = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            switch (m_currentTab) {
                case 0:
                    if (language == "zh") {
                        m_mainForm.stepBox1.Image = NLS_Resource.Img_Step1_zh;
                    }
                    else if (language == "ja") {
                        m_mainForm.stepBox1.Image = NLS_Resource.Img_Step1_ja;
                    }
                    else m_mainForm.stepBox1.Image = NLS_Resource.Img_Step1;
                    m_mainForm.btnBack.Enabled = false;
                    m_mainForm.btnNext.Enabled = true;
                    m_mainForm.btnNext.Visible = true;
                    m_mainForm.btnBack.Visible = false;
                    break;
                case 1:
                    {
                        if (language == "zh") {
                            m_mainForm.stepBox1.Image = NLS_Resource.Img_Step2_zh;
                        }
                        else if (language == "ja") {
                            m_mainForm.stepBox1.Image = NLS_Resource.Img_Step2_ja;
                        }
                        else m_mainForm.stepBox1.Image = NLS_Resource.Img_Step2;

                        // Next is enabled only if the address box chosen by the radio buttons
                        // holds non-blank text.
                        NextButtonCheck();
                        m_mainForm.btnBack.Enabled = true;
                        // The selected instrument's text is copied into this step's field.
                        m_mainForm.textEdit0.Text = (string)m_mainForm.comboBoxEdit1.SelectedItem;
                        m_mainForm.btnNext.Visible = true;
                        m_mainForm.btnBack.Visible = true;
                    }
                    break;
                case 2:
                    {

                        if (language == "zh") {
                            m_mainForm.stepBox1.Image = NLS_Resource.Img_Result_zh;
                        }
                        else if (language == "ja") {
                            m_mainForm.stepBox1.Image = NLS_Resource.Img_Result_ja;
                        }
                        else m_mainForm.stepBox1.Image = NLS_Resource.Img_Result;

                        // connecting becomes true only on a failed connection; it then sends the
                        // wizard back one step at the end.
                        bool connecting = false;
                        m_mainForm.btnBack.Enabled = true;
                        m_mainForm.btnNext.Enabled = false;
                        m_mainForm.btnNext.Visible = false;
                        m_mainForm.btnBack.Visible = true;
                        // Radio texts and the module list are cleared first so nothing from an
                        // earlier run stays visible.
                        m_mainForm.radioButton3.Text = "";
                        m_mainForm.radioButton4.Text = "";
                        m_mainForm.listBox1.Items.Clear();

                        string IP;
                        // The same radio-button choice as in NextButtonCheck decides which text
                        // box supplies the address.
                        if (m_mainForm.radioButton1.Checked) {
                            IP = m_mainForm.textEdit1.Text.Trim();
                        }
                        else {
                            IP = m_mainForm.textEdit2.Text.Trim();
                        }
                        // The form is disabled under a wait cursor while the blocking connect and
                        // evaluation run.
                        m_mainForm.Enabled = false;
                        m_mainForm.Cursor = Cursors.WaitCursor;

                        bool bResult;
                        ModuleAccess module;
                        module = new ModuleAccess();
                        // A ping is tried only when Connect fails; success from either one
                        // continues.
                        bResult = module.Connect(IP);
                        if (false == bResult) {
                            bResult = module.ModulePing(IP);
                        }


                        if (true == bResult) {
                            m_mainForm.textEdit4.Text = (string)m_mainForm.comboBoxEdit1.SelectedItem;
                            EvalResult eval;
                            EvaluateModules(module, out eval);
                            m_mainForm.m_evalResult = eval;

                            // Each line is measured so that HorizontalExtent matches the widest
                            // module string.
                            System.Drawing.Graphics g;     //Used to calculate Max width
                            int maxwidth;
                            g = m_mainForm.listBox1.CreateGraphics();
                            maxwidth = 0;
                            for (int i = 0; i < module.LCs.Modules.Count; i++) {
                                string moduleStr = module.LCs.Modules[i].ModuleType + " "
                                    + module.LCs.Modules[i].ModuleLongName;
                                m_mainForm.listBox1.Items.Add(moduleStr);
                                maxwidth = Math.Max(maxwidth, (int)g.MeasureString(moduleStr, m_mainForm.listBox1.Font).Width);
                            }//end 'for'
                            m_mainForm.listBox1.HorizontalExtent = maxwidth;

                            // The first display name goes on radioButton3 and the second on
                            // radioButton4; any further names are not shown. Both are enabled only
                            // when Valid is true. An error entry is still shown as text on a
                            // disabled radio button.
                            if (m_mainForm.m_evalResult.DispName.Count > 0) {
                                if (m_mainForm.m_evalResult.Valid) {
                                    m_mainForm.radioButton3.Checked = true;
                                    m_mainForm.radioButton3.Enabled = true;
                                    m_mainForm.btnLaunchConfigEd.Enabled = true;
                                    m_mainForm.btnLaunchConfigEd.Focus();
                                }
                                else {
                                    m_mainForm.radioButton3.Checked = false;
                                    m_mainForm.radioButton3.Enabled = false;
                                    m_mainForm.btnLaunchConfigEd.Enabled = false;
                                }//end 'else'
                                m_mainForm.radioButton3.Text = m_mainForm.m_evalResult.DispName[0];
                                m_mainForm.radioButton4.Checked = false;
                                if (m_mainForm.m_evalResult.DispName.Count > 1) {
                                    if (m_mainForm.m_evalResult.Valid) {
                                        m_mainForm.radioButton4.Enabled = true;
                                    }
                                    else {
                                        m_mainForm.radioButton4.Enabled = false;
                                    }//end 'else'
                                    m_mainForm.radioButton4.Text = m_mainForm.m_evalResult.DispName[1];
                                }
                                else {
                                    m_mainForm.radioButton4.Enabled = false;
                                    m_mainForm.radioButton4.Text = "";
                                }//end 'else'
                            }
                            else {
                                // No entries at all (for example after a bad _PRODUCT$) leaves the
                                // launch button disabled.
                                m_mainForm.btnLaunchConfigEd.Enabled = false;
                            }//end 'else'
                        }
                        else {
                            // The typed address is put into the localized error text.
                            string szError = String.Format(NLS_Resource.IDS_ERRORCONNECT, IP);
                            MessageBox.Show(m_mainForm, szError, m_mainForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            connecting = true;
                        }//end 'else'

                        // Disconnect runs after both success and failure.
                        module.Diconnect();

                        m_mainForm.Cursor = Cursors.Default;
                        m_mainForm.Enabled = true;
                        if (m_mainForm.btnLaunchConfigEd.Enabled) {
                            m_mainForm.btnLaunchConfigEd.Focus();
                        }

                        if (connecting) {
                            // The post-decrement passes 2 but sets m_currentTab to 1 before the
                            // call runs, so TabHandler shows step 1 again.
                            TabHandler(m_currentTab--);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// On step 2, Next makes 3, which is clamped back to 2, so step 2 runs again with a fresh
        /// connection.
        /// </summary>
        public void NextHandler() {
            int previousTab = m_currentTab;
            m_currentTab++;
            if (m_currentTab > 2) m_currentTab = 2;
            this.TabHandler(previousTab);
        }
        /// <summary>
        /// On step 0, Back makes -1, which is clamped to 0.
        /// </summary>
        public void BackHandler() {
            int previousTab = m_currentTab;
            m_currentTab--;
            if (m_currentTab < 0) m_currentTab = 0;
            this.TabHandler(previousTab);
        }

        /// <summary>
        /// The text is trimmed, so an address of only spaces keeps Next disabled.
        /// </summary>
        public void NextButtonCheck() {
            if (m_mainForm.radioButton1.Checked) {
                if (m_mainForm.textEdit1.Text.Trim().Length > 0) {
                    m_mainForm.btnNext.Enabled = true;
                }
                else {
                    m_mainForm.btnNext.Enabled = false;
                }//end 'else'
            }
            else {
                if (m_mainForm.textEdit2.Text.Trim().Length > 0) {
                    m_mainForm.btnNext.Enabled = true;
                }
                else {
                    m_mainForm.btnNext.Enabled = false;
                }//end 'else'
            }//end 'else'
        }

        /// <summary>
        /// EvalLC's result. CASE1, CASE2 and CASE3 pick configuration files in EvaluateModules;
        /// ERROR matches none of its inner cases, so no file is added.
        /// </summary>
        private enum CfgCase {
            ERROR,
            CASE1,
            CASE2,
            CASE3
        }

        /// <summary>
        /// Builds "&lt;Path&gt;\CORE\&lt;name&gt;". For example, Path "C:\Chem" and "hp2dlc.cfg"
        /// give "C:\Chem\CORE\hp2dlc.cfg". Then reads the comma list [InstrumentTypes] Types. Each
        /// type section with a non-empty Name adds one (cfgfile, Name) pair and sets Valid, so one
        /// file may add several entries. A missing file or Types key adds nothing.
        /// </summary>
        private void AddCfgFile(string cfgfile, EvalResult evalResult) {
            StringBuilder strLocalizedFile = new StringBuilder(400);
            String inFile;
            inFile = ChemIniWrapper.GetChemPath() + "\\CORE\\" + cfgfile;
            // An empty localized name means the file from the CORE path is used.
            GetLocalizeIniFile(new StringBuilder(inFile), strLocalizedFile);
            if (strLocalizedFile.Length > 0) {
                inFile = strLocalizedFile.ToString(); //use the localized file
            }//end 'if'

            StringBuilder stridtype = new StringBuilder(200);
            StringBuilder strname = new StringBuilder(200);
            GetPrivateProfileString(
                "InstrumentTypes",
                "Types",
                "", stridtype, (uint)stridtype.Capacity,
                inFile);
            if (stridtype.Length > 0) {
                string temp = stridtype.ToString();
                string[] InstTypes =
                        temp.Split(new Char[] { ',' });
                for (int i = 0; i < InstTypes.GetLength(0); i++) {
                    // strname is reused, but the reader clears it on each call, so a type without
                    // Name adds nothing rather than repeating the previous name.
                    GetPrivateProfileString(
                        InstTypes[i],
                        "Name",
                        "", strname, (uint)strname.Capacity,
                        inFile);
                    if (strname.Length > 0) {
                        evalResult.cfgfile.Add(cfgfile);
                        evalResult.DispName.Add(strname.ToString());
                        evalResult.Valid = true;
                    }//end 'if'
                }//end 'for'
            }// end 'if'

        }

        /// <summary>
        /// The combo box's selected index is used as an index into m_foundInstruments.InstNum, so
        /// both must list instruments in the same order.
        /// </summary>
        private void EvaluateModules(ModuleAccess ma, out EvalResult evalResult) {
            StepWizard.CfgCase stepWizCfg;
            //get the _PRODUCT$ string
            String productLicense =
                ChemIniWrapper.GetProductLicense((string)m_mainForm.m_foundInstruments.InstNum[m_mainForm.comboBoxEdit1.SelectedIndex]);
            //get the decoded modules
            int joyBitMask = ma.GetModulesDecoded();
            //create a new eval result
            evalResult = new EvalResult();

            //parse the _PRODUCT$ string
            string[] productvals = productLicense.Split(new Char[] { '-' });
            // Fewer than three '-' parts shows a message and returns an empty result; TabHandler
            // then disables the launch button.
            if (productvals.Length < 3) {
                MessageBox.Show("Corrupt CHEMSTATION.INI file: invalid _PRODUCT$ string for instrument", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }//end 'if'

            string productVal = productvals[1];
            // A mask with both bits 4 and 1 set is rejected for every product before the switch.
            if (((joyBitMask & 4) != 0) && ((joyBitMask & 1) != 0)) {
                evalResult.cfgfile.Add("");
                evalResult.DispName.Add(NLS_Resource.IDS_NOTSUPPORTED_MODULES);
                evalResult.Valid = false;
                return;
            }//end 'if'
            // A zero mask ends evaluation except for CE and CEMS. Those go on, and because zero
            // sets neither bit 4 nor bit 2, they get hpce.cfg or hpcems.cfg.
            if (0 == joyBitMask && productVal != "CE" && productVal != "CEMS") {
                evalResult.cfgfile.Add("");
                evalResult.DispName.Add(NLS_Resource.IDS_NOLC_DEVICES);
                evalResult.Valid = false;
                return;
            }//end 'if'
            // A second part other than the five listed adds nothing and leaves the result empty.
            switch (productVal) {
                case "LC3D":
                    {
                        // For each LC product, CASE1 adds that product's 1290 file, CASE2 adds it
                        // and then the hp file, and CASE3 adds only the hp file. CASE2's file
                        // order decides which name lands on which radio button.
                        stepWizCfg = EvalLC(joyBitMask);
                        switch (stepWizCfg) {
                            case StepWizard.CfgCase.CASE1:
                                AddCfgFile("1290Lc3D.cfg", evalResult);
                                break;
                            case StepWizard.CfgCase.CASE2:
                                AddCfgFile("1290Lc3D.cfg", evalResult);
                                AddCfgFile("hp3dlc.cfg", evalResult);
                                break;
                            case StepWizard.CfgCase.CASE3:
                                AddCfgFile("hp3dlc.cfg", evalResult);
                                break;
                        }//end 'switch'
                    }
                    break;
                case "LC":
                    {
                        stepWizCfg = EvalLC(joyBitMask);
                        switch (stepWizCfg) {
                            case StepWizard.CfgCase.CASE1:
                                AddCfgFile("1290Lc2D.cfg", evalResult);
                                break;
                            case StepWizard.CfgCase.CASE2:
                                AddCfgFile("1290Lc2D.cfg", evalResult);
                                AddCfgFile("hp2dlc.cfg", evalResult);
                                break;
                            case StepWizard.CfgCase.CASE3:
                                AddCfgFile("hp2dlc.cfg", evalResult);
                                break;
                        }//end 'switch'
                    }
                    break;
                case "LCMS":
                    {
                        stepWizCfg = EvalLC(joyBitMask);
                        switch (stepWizCfg) {
                            case StepWizard.CfgCase.CASE1:
                                AddCfgFile("1290LCMS.cfg", evalResult);
                                break;
                            case StepWizard.CfgCase.CASE2:
                                AddCfgFile("1290LCMS.cfg", evalResult);
                                AddCfgFile("hplcms.cfg", evalResult);
                                break;
                            case StepWizard.CfgCase.CASE3:
                                AddCfgFile("hplcms.cfg", evalResult);
                                break;
                        }//end 'switch'

                    }
                    break;
                case "CE":
                    {
                        // If bit 4 or bit 2 is set while bit 1 is clear, the choice depends on
                        // ma.bYodaCEfound: 7100CE.cfg or a not-supported entry. Otherwise hpce.cfg
                        // is used. For example, mask 2 depends on the flag, while masks 1 and 3
                        // give hpce.cfg.
                        if (((joyBitMask & 4) != 0) || ((joyBitMask & 2) != 0)) {
                            if ((joyBitMask & 1) == 0) {
                                if (ma.bYodaCEfound) {
                                    AddCfgFile("7100CE.cfg", evalResult);
                                }
                                else {
                                    evalResult.cfgfile.Add("");
                                    evalResult.DispName.Add(NLS_Resource.IDS_NOTSUPPORTED_MODULES);
                                    evalResult.Valid = false;
                                }//end 'else'
                            }
                            else {
                                AddCfgFile("hpce.cfg", evalResult);
                            }//end 'else'
                        }
                        else {
                            AddCfgFile("hpce.cfg", evalResult);
                        }//end 'else'
                    }
                    break;
                case "CEMS":
                    {
                        // Same rule as the CE case, with the CEMS files.
                        if (((joyBitMask & 4) != 0) || ((joyBitMask & 2) != 0)) {
                            if ((joyBitMask & 1) == 0) {
                                if (ma.bYodaCEfound) {
                                    AddCfgFile("7100CEMS.cfg", evalResult);
                                }
                                else {
                                    evalResult.cfgfile.Add("");
                                    evalResult.DispName.Add(NLS_Resource.IDS_NOTSUPPORTED_MODULES);
                                    evalResult.Valid = false;
                                }//end 'else'
                            }
                            else {
                                AddCfgFile("hpcems.cfg", evalResult);
                            }//end 'else'
                        }
                        else {
                            AddCfgFile("hpcems.cfg", evalResult);
                        }//end 'else'
                    }
                    break;
            }//end 'switch'
        } //end 'EvaluateModules'

        /// <summary>
        /// Checks run in order, and the exact test for 2 must come first or 2 would give CASE1.
        /// Masks 4 and 6 give CASE1, and 1 and 3 give CASE3. Higher bits are ignored except in the
        /// first test: 10 (8|2) gives CASE1, while 8 and 0 give ERROR.
        /// </summary>
        private CfgCase EvalLC(int bitABC) {
            if (bitABC == 2) {
                return StepWizard.CfgCase.CASE2;
            }//end 'if'

            if (((bitABC & 4) != 0) || ((bitABC & 2) != 0)) {
                if ((bitABC & 1) == 0) {
                    return StepWizard.CfgCase.CASE1;
                }
            }//end 'if'

            if (((bitABC & 4) == 0) && ((bitABC & 1) != 0)) {
                return StepWizard.CfgCase.CASE3;
            }//end 'if'

            return StepWizard.CfgCase.ERROR;
        } //end 'EvalLC'

    }

}
