using System;
using System.Collections.Generic;
using System.IO;
using Agilent.ChemStation.RapidControl.AdapterApi;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.RapidControl.LC1200DriverAddOn
{
  
    internal class MasterStoptimeDetection
    {
        #region Constructors
        public MasterStoptimeDetection()
        {

        }
        #endregion Constructors

        #region Public and Interface Methods
        //--------------------------------------------------------------------------

        /// <summary>
        /// Detects the Master stop time, and return true if the master stop time is detected.
        /// </summary>
        /// <param name="sourceMethodPath">Exp : SourceMethodPath</param>
        /// <param name="detectedStoptime">detectedStoptime</param>
        /// <returns>bool</returns>
        public bool DetectMasterStoptime(string sourceMethodPath, out double detectedStoptime)
        {
            // Get the list of the modules 
            bool masterStopTimeDetected = false; 
            // The value stays -1 when no module yields a stop time.
            detectedStoptime = -1;
            List<string> allchemstationModuleIDs = new List<string>(AdapterSingleton.Instance.GetModuleIDs());
            bool isPump = allchemstationModuleIDs.Contains("PMP1");
            bool isATS = allchemstationModuleIDs.Contains("ALS1");
            bool isWLS = allchemstationModuleIDs.Contains("WLS1");

            // Modules are tried in a fixed order (pump, then WLS, then ALS), and the first that
            // yields a stop time wins.
            if (isPump == true)
            {
                masterStopTimeDetected = GetStoptimeFromRegFile(sourceMethodPath, "LPMP", 1, out detectedStoptime);
            }
            
            if ((isWLS == true) && !masterStopTimeDetected)
            {
                masterStopTimeDetected = GetStoptimeFromRegFile(sourceMethodPath, "LWLS", 1, out detectedStoptime);
            }

            if ((isATS == true) && !masterStopTimeDetected)
            {
                masterStopTimeDetected = GetStoptimeFromRegFile(sourceMethodPath, "LALS", 1, out detectedStoptime);
            }
            return masterStopTimeDetected;
        }
        #endregion Public and Interface Methods

        #region Helper Methods

        /// <summary>
        /// Opens the .REG file of the module and returns the stoptime.
        /// </summary>
        /// <param name="sourceMethodPath">Method path for the source method.</param>
        /// <param name="moduleToken">Module token used to build the .REG file name.</param>
        /// <param name="moduleInstance">Module instance used to build the .REG file name.</param>
        /// <param name="dStoptime">Module StopTime</param>
        private bool GetStoptimeFromRegFile(string sourceMethodPath, string moduleToken, int moduleInstance, out double dStoptime)
        {
            dStoptime = -1;
            if (String.IsNullOrEmpty(moduleToken))
            {
                return false;
            }           

            // For example, "LPMP" with instance 1 gives "LPMP1.REG" inside the method folder.
            string regFilename = moduleToken.Trim() + moduleInstance.ToString() + ".REG";
 
            string regFile = Path.Combine(sourceMethodPath, regFilename);
            if (!File.Exists(regFile))
            {
                return false;
            }
            // Open the .REG file using DOPAPI, Reg class and the stoptime value
           
            Reg newReg = new Reg("Temp");
            try
            {
                // When the file cannot be loaded, the method returns false and the next module in
                // DetectMasterStoptime is tried.
                if (newReg.LoadObj(regFile, 1, 0))
                {
                    double dValue = -1;

                    // Check if the StoptimeAsPump flag is set
                    bool blnStoptimeAsDelay = newReg.obj(1).ndr("StoptimeAsPump").Exists
                            && (Convert.ToDouble(newReg.obj(1).ndr("StoptimeAsPump").Value) == 1);

                    // A StoptimeAsPump value of 1 makes this module skip its own stop time, so the
                    // caller falls through to the next module.
                    if (!blnStoptimeAsDelay && newReg.obj(1).ndr("Stoptime").Exists)
                    {                        
                        // A value that does not convert throws here; the finally block still
                        // disposes the Reg before the exception leaves the method.
                        dValue = Convert.ToDouble(newReg.obj(1).ndr("Stoptime").Value);
                        // Negative stop times are rejected, so -1 can keep meaning "not detected".
                        if (dValue >= 0)
                        {
                            dStoptime = MyConvert.ToDouble(newReg.obj(1).ndr("Stoptime").Value);
                            return true;
                        }
                    }
                }
            }
            finally
            {
                // This runs on every path, including early returns and exceptions after the Reg is
                // created.
                newReg.Dispose();
                newReg = null;
            }
            return false;
        }

        #endregion Helper Methods
    }
}
