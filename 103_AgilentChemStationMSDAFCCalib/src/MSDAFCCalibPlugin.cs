/*
 * Adds a fraction-collector delay calibration to ChemStation, driven by menu commands. When the
 * core starts up, the startup handler checks instrument variables and, if they match, registers
 * commands and menu items. MyCommandHandler routes each command name to one of three public
 * methods. AcquireMSDFCCalibration talks to the collector through SENDMODULE$ queries, prepares
 * the method and starts the run. PrepareMSDFCCalibration loads a data file, rebuilds the
 * delay-sensor signal as a synthetic chromatogram and integrates it. CalculateMSDFCCalibration
 * then compares the tallest TIC peak with the tallest delay-sensor peak. The hpcore and regLib
 * fields set in Install are shared by all of these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;

// Fraction Collector MSD AFC Calibration (more Instrument menu item)
namespace Agilent.ChemStation.MSDAFCCalib
{
    [Plugin("MSDAFCCalib", "ChemStation MSD FractionCollection calibration utility", 
            1, 0)]
    public class MSDAFCCalibPlugin : ICommandPlugin
    {
        /// <summary>
        /// Stays null unless the startup event finds the required devices and installs the command
        /// handler.
        /// </summary>
        CmdHandler cmdHandler = null;
        /// <summary>
        /// Set by Install from the core singleton. The startup event dereferences it, and
        /// CalculateMSDFCCalibration does nothing while it is null.
        /// </summary>
        private Agilent.ChemStation.hpcoreApi.HpCore hpcore = null;
        /// <summary>
        /// Built in Install from the core's register library handle and read by
        /// PrepareMSDFCCalibration. CalculateMSDFCCalibration declares its own local RegLib with
        /// the same name, which hides this field.
        /// </summary>
        private RegLib regLib = null;

        /// <summary>
        /// The steps run in a fixed order after the user confirms: tray check, the optional
        /// service-mode needle step, aux trace activation, then the calibration start. A step that
        /// fails or is cancelled returns early, so the method is never run on a half-prepared
        /// collector.
        /// </summary>
        public void AcquireMSDFCCalibration()
        {
            if (MessageBox.Show(Resources.StartCalibInfo, Resources.CalibTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Create cp proxy
                CpProxy cpProxy = new CpProxy();

                // Check if TubeTray is installed
                if (!CheckForTubeTray(cpProxy))
                    return;

                // Depending on the Fraction Collector type perform extended maintenance mode
                string fractionCollectorProductId = cpProxy.ExecuteStrFunction("RCGETDEVICEPRODUCTID$(AFC1)").ToUpper();
                // The reply was upper-cased, so this product id matches regardless of case. Only
                // this model goes through service mode and the needle extension prompt; any other
                // id skips straight to the method setup.
                if (fractionCollectorProductId.Contains("G1364B"))
                {
                    // Service mode has to be active before the DOOR command and the needle prompt.
                    // On failure StartServiceMode has already shown the error.
                    if (!StartServiceMode(cpProxy))
                        return;

                    // The reply to DOOR is not inspected.
                    cpProxy.ExecuteStrFunction("SENDMODULE$(AFC1, \"DOOR\")");
                    // A Cancel here still sends CNOF so the collector leaves service mode. The
                    // result of that call is ignored because the calibration is abandoned either
                    // way.
                    if (MessageBox.Show("Please plug in the needle extension. Once the needle extension is installed close the door " +
                                        "and press OK to continue. To abort the calibration press Cancel.",
                                        Resources.CalibTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                    {
                        // Set Fraction Collector back to normal operation mode
                        TerminateServiceMode(cpProxy);
                        return;
                    }

                    // After OK, the collector must return to normal mode. A failure, or a Cancel
                    // in the retry loop, aborts before anything in the method is touched.
                    if (!TerminateServiceMode(cpProxy))
                        return;
                }

                // To facilitate importing updated versions of existing methods, _MethodChanged may already be set to 1 in saved methods, but this must be
                // set to 0 to enable the prompt for saving the method.
                double methodChanged = 0.0;
                // The flag is read before RCSetCollectAuxTrace so its earlier value can decide the
                // reset below. The bool result is ignored: if the read fails, the value stays 0.0
                // and the reset happens. For example, 0.0 resets the flag, while 1.0 leaves
                // whatever the command set.
                cpProxy.GetVarNumber("_MethodChanged", ref methodChanged);

                // Activate the Collect Aux trace in the method
                cpProxy.Execute("RCSetCollectAuxTrace AFC, -1, 1");
            
                // Set _Method Changed state back to orgiginal if needed
                if (methodChanged < 0.5)
                    cpProxy.Execute("_MethodChanged=0");

                // Run the method
                RunCalibration(cpProxy);
            }
        }

        /// <summary>
        /// Starts the collector's calibration first and the method run second. Returns false if the
        /// reply is empty or is not the expected acknowledgement; AcquireMSDFCCalibration ignores
        /// this return value.
        /// </summary>
        private static bool RunCalibration(CpProxy cpProxy)
        {
            // Send CAL:STRT to Fraction Collector afterwards run RCRunMethod to start Delay calibration and measurement
            string strResult = cpProxy.ExecuteStrFunction("SENDMODULE$(AFC1, \"CAL:STRT\")").ToUpper();
            // An empty reply from SENDMODULE$ is treated as the collector being offline.
            if (string.IsNullOrEmpty(strResult))
            {
                // Fraction Collector is offline
                MessageBox.Show(Resources.Err_FracCollIsOffline, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only a reply that begins with the acknowledgement prefix for CAL:STRT counts as
            // success. Any other text, for example an error code in place of 0000, leads to
            // CAL:STOP and an error message, and the method is not started.
            if (!strResult.StartsWith("RA 0000 CAL:STRT"))
            {
                // Send stop command, probably CAL:STRT wasn't successfull because the TubeTray was still trasposing
                cpProxy.ExecuteStrFunction("SENDMODULE$(AFC1, \"CAL:STOP\")");
                MessageBox.Show(Resources.StartCalibFailed, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Run the method
            cpProxy.Execute("MenuRunMethod");
            // MenuRunMethod is reached only after the collector has acknowledged CAL:STRT.
            return true;
        }

        /// <summary>
        /// Returns true when the calibration may go on. An empty reply gives an error and false. A
        /// reply that does not report a tube tray gives a warning that the user may accept. A
        /// reported tray keeps the user in a removal loop until the collector no longer reports it
        /// or the user cancels.
        /// </summary>
        private static bool CheckForTubeTray(CpProxy cpProxy)
        {
            // Send TRAY:TYPE? to Fraction Collector to check if TubeTray is installed
            string strResult = cpProxy.ExecuteStrFunction("SENDMODULE$(AFC1, \"TRAY:TYPE?\")").ToUpper();
            if (string.IsNullOrEmpty(strResult))
            {
                // Fraction Collector is offline
                MessageBox.Show(Resources.Err_FracCollIsOffline, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A tray counts as installed when the reply is acknowledged and contains " 7", " 8", "
            // 9" or " 10" as a substring. Because this is a substring test, any space-led token
            // that starts with 7, 8 or 9 also matches; for example " 70" matches through " 7".
            if (!strResult.StartsWith("RA 0000") || (!strResult.Contains(" 7") && !strResult.Contains(" 8") && !strResult.Contains(" 9") && !strResult.Contains(" 10")))
            {
                // Plugin is intended to run for the method delay calibration. TubeTray is not installed and just a warning is shown.
                // If this kind of procedure is used for a production version make sure to disable this function when TubeTray is not installed.
                if (MessageBox.Show(Resources.Msg_CheckTubeTray, Resources.CalibTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                    return false;
            }
            else
            {
                // The loop condition repeats the installed-tray test from above. Each pass waits
                // 2.5 s after the user's OK before querying again, and only Cancel or a reply
                // without a tray ends the loop.
                do
                {
                    // Show message box to remove Tube Tray from Fraction Collector
                    if (MessageBox.Show(Resources.Msg_RemoveTubeTray, Resources.CalibTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                        return false;

                    // Wait
                    Wait(2500);

                    // Check again if the TubeTray is installed
                    strResult = cpProxy.ExecuteStrFunction("SENDMODULE$(AFC1, \"TRAY:TYPE?\")").ToUpper();
                }
                while (strResult.StartsWith("RA 0000") && (strResult.Contains(" 7") || strResult.Contains(" 8") || strResult.Contains(" 9") || strResult.Contains(" 10")));
            }

            return true;
        }

        /// <summary>
        /// Sends CNOF and returns true once the reply is acknowledged. It returns false if the
        /// first reply is empty or if the user picks Cancel. Unlike the other queries, this reply
        /// is not upper-cased, so the prefix test is case-sensitive.
        /// </summary>
        private static bool TerminateServiceMode(CpProxy cpProxy)
        {
            // Switch Fraction Collector back to normal mode by sending "CNOF" to the Fraction Collector
            string strResult = cpProxy.ExecuteStrFunction("SENDMODULE$(AFC1, \"CNOF\")");
            if (string.IsNullOrEmpty(strResult))
            {
                // Fraction Collector is offline
                MessageBox.Show(Resources.Err_FracCollIsOffline, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The loop has no attempt limit. Each Retry waits 2 s and resends CNOF, and only a
            // successful reply or Cancel ends it.
            while (!strResult.StartsWith("RA 0000"))
            {
                // The raw reply is passed to string.Format with the resource text, so the user
                // sees what the collector answered.
                if (MessageBox.Show(string.Format(Resources.Err_TerminateServiceMode, strResult), Resources.CalibTitle, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    return false;

                // Wait
                Wait(2000);

                // Repeat command
                strResult = cpProxy.ExecuteStrFunction("SENDMODULE$(AFC1, \"CNOF\")");
            }

            return true;
        }

        /// <summary>
        /// Sends CNON, then waits 2.5 s in every case, even before finding out that the reply was
        /// empty. Returns true only for an acknowledged reply. There is no retry, unlike
        /// TerminateServiceMode.
        /// </summary>
        private static bool StartServiceMode(CpProxy cpProxy)
        {
            // Switch to Fraction Collector Service Mode by sending "CNON" to the Fraction Collector
            string strResult = cpProxy.ExecuteStrFunction("SENDMODULE$(AFC1, \"CNON\")").ToUpper();

            // Wait 2.5seconds until Fraction Collector has entered Service Mode
            Wait(2500);

            // Empty reply: the collector is treated as offline.
            if (string.IsNullOrEmpty(strResult))
            {
                // Fraction Collector is offline
                MessageBox.Show(Resources.Err_FracCollIsOffline, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Any other reply is shown to the user inside the error message, and service mode is
            // treated as not entered.
            if (!strResult.StartsWith("RA 0000"))
            {
                MessageBox.Show (string.Format(Resources.Err_StartServiceMode,  strResult), Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Works on data already loaded and integrated by PrepareMSDFCCalibration. It needs
        /// CHROMREG, a TIC object and an AFC1C object, each with at least one integration result
        /// row. It shows the retention times of their tallest peaks and the delay-sensor time minus
        /// the TIC time.
        /// </summary>
        public void CalculateMSDFCCalibration()
        {
            if (hpcore != null)
            {
                // A new RegLib is built from the current handle here instead of using the field
                // set in Install.
                RegLib regLib = new RegLib(hpcore.hRegLibId);
                if (regLib != null)
                {
                    // With no registers loaded, the method returns without showing any message.
                    if (regLib.NumRegs > 0)
                    {
                        if (!regLib.reg("CHROMREG").Exists)
                        {
                            MessageBox.Show(Resources.NoChromatogram, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        Reg chromregReg = regLib.reg("CHROMREG");
                        Obj ticObj = null;
                        Obj delayObj = null;
                        // Objects are indexed from 1. If several titles contain the same tag, the
                        // last one wins. A title containing both tags is assigned to both
                        // variables.
                        for (int i = 1; i <= chromregReg.NumObjs; i++)
                        {
                            if (((string)chromregReg.obj(i).ndr("Title").Value).Contains("TIC"))
                                ticObj = chromregReg.obj(i);
                            if (((string)chromregReg.obj(i).ndr("Title").Value).Contains("AFC1C"))
                                delayObj = chromregReg.obj(i);
                        }

                        if (delayObj == null)
                        {
                            MessageBox.Show(Resources.NoDelaySensorData, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (ticObj == null)
                        {
                            MessageBox.Show(Resources.NoTICData, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // IntResults exists only after integration, which is why
                        // PrepareMSDFCCalibration ends by running Integrate.
                        if (!delayObj.tab("IntResults").Exists || delayObj.tab("IntResults").Rows == 0)
                        {
                            MessageBox.Show(Resources.NoPeaksDelaySensorSignal, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (!ticObj.tab("IntResults").Exists || ticObj.tab("IntResults").Rows == 0)
                        {
                            MessageBox.Show(Resources.NoPeaksTIC, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        float delaySensorApex = 0.0f;
                        float delaySensorRetTime = 0.0f;
                        // Keeps the row with the largest Height. The comparison is strict, so on a
                        // tie the first row stays, and a height of 0 or less is never picked.
                        for (int i = 1; i <= delayObj.tab("IntResults").Rows; i++)
                        {
                            if ((float)delayObj.tab("IntResults")[i, "Height"] > delaySensorApex)
                            {
                                delaySensorApex = (float)delayObj.tab("IntResults")[i, "Height"];
                                delaySensorRetTime = (float)delayObj.tab("IntResults")[i, "RetTime"];
                            }
                        }
                        float ticApex = 0.0f;
                        float ticRetTime = 0.0f;
                        // Same tallest-peak search for the TIC integration results.
                        for (int i = 1; i <= ticObj.tab("IntResults").Rows; i++)
                        {
                            if ((float)ticObj.tab("IntResults")[i, "Height"] > ticApex)
                            {
                                ticApex = (float)ticObj.tab("IntResults")[i, "Height"];
                                ticRetTime = (float)ticObj.tab("IntResults")[i, "RetTime"];
                            }
                        }

                        // A zero left here means no positive peak was found, or the tallest peak
                        // sits exactly at retention time 0. Either case is rejected.
                        if (delaySensorApex == 0.0f || delaySensorRetTime == 0.0f || ticApex == 0.0f || ticRetTime == 0.0f)
                        {
                            MessageBox.Show(Resources.NoPeaks, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Uses the unrounded times. For example, a delay time of 2.354 and a TIC
                        // time of 2.101 give 0.253, which is displayed as 0.25. A positive value
                        // means the delay-sensor peak came later.
                        float difference = delaySensorRetTime - ticRetTime;

                        // Retention times and the difference are rounded to two decimals for
                        // display; the peak heights are passed unrounded.
                        ResultDialog resDlg = new ResultDialog(Math.Round(ticRetTime, 2), ticApex, Math.Round(delaySensorRetTime, 2), delaySensorApex, Math.Round(difference, 2));
                        resDlg.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Thread.Sleep blocks the calling UI thread, so the window does not process messages
        /// during the wait; only the wait cursor signals it.
        /// </summary>
        private static void Wait(int waitTimeInMilliseconds)
        {
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(waitTimeInMilliseconds);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only caches the core and register library and subscribes to startup. Commands and menus
        /// are added later in MSDAFCCalibStartupEvent, once the instrument variables can be read.
        /// </summary>
        public void Install()
        {
            hpcore = HpCore.getInstance();
            regLib = new RegLib(hpcore.hRegLibId);
            hpcore.StartupEvent += new CoreEventHandler(MSDAFCCalibStartupEvent);
        }

        /// <summary>
        /// Unknown command names fall through with no action, and the handler returns null in every
        /// case.
        /// </summary>
        public object MyCommandHandler(CmdEventArgs evarg)
        {
            object retval = null;
            switch (evarg.cmdName)
            {
                case "AcquireMSDFCCalibration":
                    AcquireMSDFCCalibration();
                    break;
                case "PrepareMSDFCCalibration":
                    PrepareMSDFCCalibration();
                    break;
                case "CalculateMSDFCCalibration":
                    CalculateMSDFCCalibration();
                    break;
            }

            return retval;
        }

        /// <summary>
        /// Runs only when Install has set both fields and registers exist. It first makes the
        /// method display delay curves, then loads a data file. It replaces the delay-sensor object
        /// in CHROMREG with a synthetic chromatogram and integrates it. The result is what
        /// CalculateMSDFCCalibration reads.
        /// </summary>
        public void PrepareMSDFCCalibration()
        {
            if ((hpcore != null) && (regLib != null))
            {
                if (regLib.NumRegs > 0)
                {
                    CpProxy cpProxy = new CpProxy();
                    
                    // Only the first object of the _DAMETHOD register is edited.
                    if (regLib.reg("_DAMETHOD").Exists)
                    {
                        Reg daMethodReg = regLib.reg("_DAMETHOD");
                        if (daMethodReg.obj(1).tab("InstCurv").Exists)
                        {
                            bool tableExists = false;
                            // Every row whose SearchString is "@" is switched to Show = 1.
                            // tableExists becomes true if at least one such row is found.
                            for (int index = 1; index <= daMethodReg.obj(1).tab("InstCurv").Rows; index++)
                            {
                                // If a Delay Curve parameter already exists and a display name has already been specified, select the option
                                if ((string)daMethodReg.obj(1).tab("InstCurv")[index, "SearchString"] == "@")
                                {
                                    // The cast to short matches the type stored in the Show
                                    // column.
                                    daMethodReg.obj(1).tab("InstCurv")[index, "Show"] = (short)1;
                                    tableExists = true;
                                }
                            }

                            // To facilitate importing updated versions of existing methods, _MethodChanged may already be set to 1 in saved methods, but this must be
                            // set to 0 to enable the prompt for saving the method.
                            double methodChanged = 0.0;
                            // As in AcquireMSDFCCalibration, the flag is read before the table
                            // edits so an earlier value of 0 can be restored afterwards.
                            cpProxy.GetVarNumber("_MethodChanged", ref methodChanged);

                            if (!tableExists)
                            {
                                // Add a new Delay Curves name row if none exists.
                                daMethodReg.obj(1).tab("InstCurv").AddRows(1);
                                // After AddRows(1), Rows is the index of the new row. With 3
                                // existing rows, row 4 receives "Other", Show and "@".
                                daMethodReg.obj(1).tab("InstCurv")[daMethodReg.obj(1).tab("InstCurv").Rows, "DisplayName"] = "Other";
                                daMethodReg.obj(1).tab("InstCurv")[daMethodReg.obj(1).tab("InstCurv").Rows, "Show"] = (short)1;
                                daMethodReg.obj(1).tab("InstCurv")[daMethodReg.obj(1).tab("InstCurv").Rows, "SearchString"] = "@";
                            }

                            // Set _Method Changed state back to orgiginal if needed
                            if (methodChanged < 0.5)
                                cpProxy.Execute("_MethodChanged=0");
                        }
                    }
                    // This message appears before LoadFile opens the file selection.
                    MessageBox.Show(Resources.SelectDatafile, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // A marker entry is placed on the first CHROMREG object. If LoadFile brings in
                    // a new file, the register is rebuilt without it, which is how a successful
                    // load is detected below. If CHROMREG does not exist yet, no marker is placed.
                    if (regLib.reg("CHROMREG").Exists)
                        if (!regLib.reg("CHROMREG").obj(1).ndr("MSDAFCcal").Exists)
                            regLib.reg("CHROMREG").obj(1).Append(new Ndr("MSDAFCcal", 1.0));
                    // The second argument is passed to Execute here, in the same way as the
                    // winupdate and Integrate commands below.
                    cpProxy.Execute("LoadFile", true);

                    if (!regLib.reg("CHROMREG").Exists)
                        // User cancelled closing the current data file or selecting a new one.
                        return;

                    // A marker that is still present means the previous data stayed loaded, so no
                    // conversion is done.
                    if (regLib.reg("CHROMREG").obj(1).ndr("MSDAFCcal").Exists)
                        // No data have been loaded.
                        return;
                    else
                        regLib.reg("CHROMREG").obj(1).DeleteNdr("MSDAFCcal");

                    // Same title search as in CalculateMSDFCCalibration, now run on the freshly
                    // loaded register.
                    Reg chromregReg = regLib.reg("CHROMREG");
                    Obj ticObj = null;
                    Obj delayObj = null;
                    for (int i = 1; i <= chromregReg.NumObjs; i++)
                    {
                        if (((string)chromregReg.obj(i).ndr("Title").Value).Contains("TIC"))
                            ticObj = chromregReg.obj(i);
                        if (((string)chromregReg.obj(i).ndr("Title").Value).Contains("AFC1C"))
                            delayObj = chromregReg.obj(i);
                    }

                    if (delayObj == null)
                    {
                        MessageBox.Show(Resources.NoDelaySensorData, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (ticObj == null)
                    {
                        MessageBox.Show(Resources.NoTICData, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Screen updates are switched off while the register is rebuilt. Because the
                    // catch below is empty, any exception inside is discarded, and execution still
                    // reaches winupdate on and the integration step.
                    cpProxy.Execute("winupdate off", true);

                    try
                    {
                        // The new chromatogram gets synthetic 2D data with the same column count
                        // as the delay-sensor data, which is then copied point by point.
                        Obj delayPrepObj = new Obj(Obj.ObjType.objChromatogram);
                        Dat delayPrepData = new Dat(Dat.DatType.datSynthetic2D, true, false, 1, delayObj.Data.Cols);
                        delayPrepObj.Data = delayPrepData;
                        // Copy the delay annotionations
                        for (int i = 1; i <= delayObj.NumAnns; i++)
                        {
                            // Only annotations attached to object3D are carried over. Each one is
                            // rebuilt as a new text annotation, field by field, from the original.
                            if (delayObj.ann(i).attachedTo == Ann.AttachedTo.object3D)
                            {
                                Ann annTemp = new Ann(Ann.AnnType.textBasedAnnotation);
                                annTemp.attachedTo = Ann.AttachedTo.object3D;
                                annTemp.Brush = delayObj.ann(i).Brush;
                                annTemp.fitInto = delayObj.ann(i).fitInto;
                                annTemp.FontColor = delayObj.ann(i).FontColor;
                                annTemp.FontName = delayObj.ann(i).FontName;
                                annTemp.FontRotation = delayObj.ann(i).FontRotation;
                                annTemp.FontSize = delayObj.ann(i).FontSize;
                                annTemp.fontStyle = delayObj.ann(i).fontStyle;
                                annTemp.Hatch = delayObj.ann(i).Hatch;
                                annTemp.justify = delayObj.ann(i).justify;
                                annTemp.Marker = delayObj.ann(i).Marker;
                                annTemp.Text = delayObj.ann(i).Text;
                                annTemp.topic = delayObj.ann(i).topic;
                                annTemp.X = delayObj.ann(i).X;
                                annTemp.Y = delayObj.ann(i).Y;
                                delayPrepObj.Append(annTemp);
                            }
                        }
                        // Set axis inormation, x-axis
                        string axisType = null;
                        int units = 0;
                        int precision = 0;
                        // X-axis info is copied only if it can be read. The same variables are
                        // reused for the y axis, whose copy is likewise skipped if the read fails.
                        if (delayObj.Data.GetAxisInfo(0, ref axisType, ref units, ref precision))
                            delayPrepObj.Data.SetAxisInfo(0, axisType, units, precision);
                        // Set axis inormation, y-axis
                        delayPrepObj.Data.SetSlopeIntercept(0, 1.0e-7, 0.0);
                        if (delayObj.Data.GetAxisInfo(1, ref axisType, ref units, ref precision))
                            delayPrepObj.Data.SetAxisInfo(1, axisType, units, precision);
                        // Copy data, x- and y-axes
                        for (int i = 1; i <= delayObj.Data.Cols; i++)
                        {
                            delayPrepObj.Data[0, i] = delayObj.Data[0, i];
                            delayPrepObj.Data[1, i] = delayObj.Data[1, i];
                        }
                        // The title is split by position. "WXYZ: AFC1C" would give Detector "WXYZ"
                        // and Title and SignalDesc "AFC1C". A title shorter than 6 characters
                        // makes Substring throw, which the empty catch swallows.
                        delayPrepObj.ndr("Title").Value = ((string)delayObj.ndr("Title").Value).Substring(6);
                        delayPrepObj.Append(new Ndr("Detector", ((string)delayObj.ndr("Title").Value).Substring(0, 4)));
                        delayPrepObj.Append(new Ndr("SignalDesc", ((string)delayObj.ndr("Title").Value).Substring(6)));
                        delayPrepObj.Append(new Ndr("DataType", 0.0));
                        delayPrepObj.Append(new Ndr("DateTime", (string)delayObj.ndr("DateTime").Value));
                        delayPrepObj.Append(new Ndr("Barcode", string.Empty));
                        delayPrepObj.Append(new Ndr("BunchValue", 1.0));
                        delayPrepObj.Append(new Ndr("DerivOrder", 0.0));
                        delayPrepObj.Append(new Ndr("SignalSource", 0.0));
                        delayPrepObj.Append(new Ndr("SignalMode", string.Empty));
                        delayPrepObj.Append(new Ndr("Start", 0.0));
                        delayPrepObj.Append(new Ndr("Vial", 1.0));
                        delayPrepObj.Append(new Ndr("Description", (string)delayObj.ndr("Description").Value));
                        // End is taken from the last x value of the copied data.
                        delayPrepObj.Append(new Ndr("End", delayObj.Data[0, delayObj.Data.Cols]));
                        delayPrepObj.Append(new Ndr("Inj", 0.0));
                        delayPrepObj.Append(new Ndr("Inlet", "LC"));
                        delayPrepObj.Append(new Ndr("MethodFile", string.Empty));
                        delayPrepObj.Append(new Ndr("Operator", "SYSTEM"));
                        delayPrepObj.Append(new Ndr("RawdataFile", string.Empty));
                        delayPrepObj.Append(new Ndr("Refdatafile", string.Empty));
                        delayPrepObj.Append(new Ndr("SampleName", "Delay Calibrant"));
                        delayPrepObj.Append(new Ndr("SampleNameFromDatafile", "Delay Calibrant"));
                        delayPrepObj.Append(new Ndr("SeqLine", 0.0));
                        delayPrepObj.Append(new Ndr("SignalId", "C"));
                        // These values work out to 2147483647.0 for SolventSlope and 214748364.7
                        // for SolventSplit.
                        delayPrepObj.Append(new Ndr("SolventSlope", (double)int.MaxValue));
                        delayPrepObj.Append(new Ndr("SolventSplit", int.MaxValue / 10.0));
                        // The new object is appended before the original is removed by its own
                        // index.
                        chromregReg.Append(delayPrepObj);

                        // ... and delete the delay sensor object
                        chromregReg.DeleteObj(delayObj.ObjIndex);
                    }
                    catch
                    {
                    }

                    cpProxy.Execute("winupdate on", true);

                    // Integration runs on the rebuilt register and produces the IntResults tables
                    // that CalculateMSDFCCalibration needs.
                    cpProxy.Execute("INT_BTNDoIntegFun Integrate", true);
                    MessageBox.Show(Resources.CheckIntegration, Resources.CalibTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Nothing is unregistered here; the command handler and menus stay as they were installed.
        /// </summary>
        public void Remove()
        {
        }

        /// <summary>
        /// Commands are registered only if devRCAFC reads as exactly 1 and dev1946Msd is above 0.
        /// The acquire command and its menu entry also need _Offline to read as 0. Prepare and
        /// calculate are registered in both cases. A failed variable read counts as a false
        /// condition.
        /// </summary>
        private void MSDAFCCalibStartupEvent(Object sender, CoreEventArgs evarg)
        {
            double part_Offline = 0.0;
            double deviceRCAFC = 0.0;
            double dev1946Msd = 0.00;

            // The local variable has the same name as its type.
            PluginServices PluginServices = PluginServices.getInstance();
            // This CpProxy is bound to the main handle, unlike the parameterless proxies created
            // in the command methods.
            CpProxy cpProxy = new CpProxy(hpcore.hCpMain);
            CoreMenu coreMenu;
            CmdList cmdList = new CmdList();
            CmdParamList cmdParams = new CmdParamList();

            if (cpProxy.GetVarNumber("devRCAFC", ref deviceRCAFC) && deviceRCAFC == 1.0)
                if (cpProxy.GetVarNumber("dev1946Msd", ref dev1946Msd) && dev1946Msd > 0.0)
                {
                    if (cpProxy.GetVarNumber("_Offline", ref part_Offline) && part_Offline == 0.0)
                    {
                        // The + operator adds the command to cmdList, and the result is assigned
                        // back.
                        cmdList = cmdList + new CmdCommand("AcquireMSDFCCalibration", cmdParams, 0);
                        coreMenu = new CoreMenu(Resources.InstrumentMenuMoreFractionCollector, Resources.StartCalibMenu, "AcquireMSDFCCalibration");
                        PluginServices.AddMenu(coreMenu, "TOP", CoreMenu.MENUTYPE.REGULAR);
                    }

                    cmdList = cmdList + new CmdCommand("PrepareMSDFCCalibration", cmdParams, 0);
                    cmdList = cmdList + new CmdCommand("CalculateMSDFCCalibration", cmdParams, 0);

                    // The handler is created only after all commands are in the list, and it
                    // routes them to MyCommandHandler.
                    cmdHandler = new CmdHandler(hpcore.hCpMain, cmdList);
                    cmdHandler.OnCommand = new OnCmdHandler(MyCommandHandler);
                    cmdHandler.Install();

                    // The separator is added first so it appears before the two data-analysis
                    // entries.
                    coreMenu = new CoreMenu(Resources.IntegrationMenu, string.Empty, "Separator");
                    PluginServices.AddMenu(coreMenu, "DA", CoreMenu.MENUTYPE.REGULAR);

                    coreMenu = new CoreMenu(Resources.IntegrationMenu, Resources.LoadCalibMenu, "PrepareMSDFCCalibration");
                    PluginServices.AddMenu(coreMenu, "DA", CoreMenu.MENUTYPE.REGULAR);

                    coreMenu = new CoreMenu(Resources.IntegrationMenu, Resources.CalculateCalibMenu, "CalculateMSDFCCalibration");
                    PluginServices.AddMenu(coreMenu, "DA", CoreMenu.MENUTYPE.REGULAR);
                }
        }
    }
}
