/*
 * Gathers the signal, noise and method information that goes into an AcaML export, using
 * ChemStation registers, tables and method reporters. Signal.Read takes one row of the result
 * register's Signal table and walks that signal's ring of noise rows into SignalNoise objects. It
 * then matches the chromatogram register by description to set the signal type and name, and to
 * locate the .CH raw-data file. Method reads a method's name, path, time and quantitation
 * settings. Its static members build AcaML XML strings: acquisition parameters come from the
 * RapidControl adapter first and from acq.txt otherwise, and data analysis and common method text
 * is cut out of the reporters' output. Most read paths log exceptions through ErrorLogging and
 * fall back to empty or default values.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using Agilent.ChemStation.Util.DopFacade;
using RcNetAdapterApi = Agilent.ChemStation.RapidControl.AdapterApi;

namespace Agilent.ChemStation.Ecm.AcamlExport 
{
    // This file defines the classes:
    // class SignalNoise
    // class Signal
    // class Method

    // Represents the signal noise section.
    public class SignalNoise
    {
        private double mTimeFrom;
        private double mTimeTo;
        private double mNoise;
        private double mNoisePP;
        private double mASTMnoise;
        private double mWander;
        private double mDrift;

        public SignalNoise()
        {

        }

        [CLSCompliant(false)]
        public void Read(Tab tabNoise, int actNoise)
        {
            try
            {
                mTimeFrom = (double)tabNoise[actNoise, "timeFrom"];
                mTimeTo = (double)tabNoise[actNoise, "timeTo"];
                mNoise = (double)tabNoise[actNoise, "noise"];
                mNoisePP = (double)tabNoise[actNoise, "noisePP"];
                mASTMnoise = (double)tabNoise[actNoise, "ASTMnoise"];
                mWander = (double)tabNoise[actNoise, "wander"];
                // Drift is stored as 60 times the table value, e.g. 0.002 in the table gives 0.12.
                mDrift = (double)tabNoise[actNoise, "drift"] * 60;
            }
            catch (System.Exception ex)
            {
                ErrorLogging.LogError(ex);
            }
        }

        public double TimeFrom
        {
            get { return mTimeFrom; }
            set { mTimeFrom = value; }
        }
        public double TimeTo
        {
            get { return mTimeTo; }
            set { mTimeTo = value; }
        }
        public double Noise
        {
            get { return mNoise; }
            set { mNoise = value; }
        }
        public double NoisePP
        {
            get { return mNoisePP; }
            set { mNoisePP = value; }
        }
        public double AstmNoise
        {
            get { return mASTMnoise; }
            set { mASTMnoise = value; }
        }
        public double Wander
        {
            get { return mWander; }
            set { mWander = value; }
        }
        public double Drift
        {
            get { return mDrift; }
            set { mDrift = value; }
        }
    }

    public class Signal
    {
        private string mSignalType;
        private string mSignalName;
        private string mSignalDesc;

        private double mStart;
        private double mEnd;
        private int mFirstPeak;

        private string mFileName;
        // dirName + filename of the signal i.e.: ACQ_LINERX5890_2.0_GCGlobalNZ-1.0/TCD1B.CH
        private string mDirFileName;

        /// <summary>
        /// Set only when at least one noise row was walked; reset to false if walking the ring
        /// throws.
        /// </summary>
        private bool mNoiseCalculated;
        private Collection<SignalNoise> mNoises;

        public Signal()
        {
            mSignalDesc = string.Empty;
            // -1 means no first-peak value has been read yet.
            mFirstPeak = -1;
            mSignalType = string.Empty;
            mSignalName = string.Empty;
            mFileName = string.Empty;
            mDirFileName = string.Empty;
            mNoises = new Collection<SignalNoise>();
        }

        /// <summary>
        /// Fills the signal from row rowNumber of the Signal table in object 1 of chromRes, then
        /// from chromReg and the files under path. A null or missing chromRes leaves the object as
        /// it was. The Signal table reads sit outside any try, so their exceptions reach the
        /// caller, while the noise and registry steps each log their own.
        /// </summary>
        [CLSCompliant(false)]
        public void Read(Reg chromRes, Reg chromReg, int rowNumber, string path)
        {
            // Now get the rest of the data
            if (chromRes != null && chromRes.Exists)
            {
                Tab tSignal = chromRes[1].tab("Signal");
                if (tSignal.Exists)
                {
                    mSignalDesc  = (string)tSignal[rowNumber, "Desc"];
                    // The description also serves as the name until a matching chromatogram
                    // registry entry supplies a better one.
                    mSignalName  = mSignalDesc;
                    mStart       = (double) tSignal[rowNumber, "Start"];
                    mEnd         = (double) tSignal[rowNumber, "End"];
                    mFirstPeak   = (int) tSignal[rowNumber, "FirstPeak"];
                }
                // Read the noise
                try
                {
                    // Noise rows form a ring: each row's nextNoiseSignal points to the next row,
                    // and the last points back to the first.
                    if (tSignal.ColExists("firstNoise"))
                    {
                        int firstNoiseRowNumber = ConvertChem.Integer(tSignal[rowNumber, "firstNoise"]);
                        int actNoiseRowNumber = 0;
                        Tab tNoise = chromRes[1].tab("noise");
                        // A firstNoise of -1 means the signal has no noise rows.
                        if (firstNoiseRowNumber != -1 && tNoise.Exists && tNoise.Rows > 0)
                        {
                            mNoiseCalculated = true;
                            // A fresh collection replaces any noise read by an earlier call on
                            // this instance.
                            mNoises = new Collection<SignalNoise>();
                            actNoiseRowNumber = firstNoiseRowNumber;
                            do
                            {
                                SignalNoise actNoise = new SignalNoise();
                                actNoise.Read(tNoise, actNoiseRowNumber);
                                mNoises.Add(actNoise);

                                // Example: firstNoise 2, row 2 links to 5, row 5 links to 2; rows
                                // 2 and 5 are read and the loop stops on returning to 2.
                                actNoiseRowNumber = ConvertChem.Integer(tNoise[actNoiseRowNumber, "nextNoiseSignal"]);
                            } while (actNoiseRowNumber != firstNoiseRowNumber);
                        }
                    }
                }
				catch (System.Exception ex)
				{
					ErrorLogging.LogError(ex);
				    // Noise objects added before the failure stay in the collection even though
				    // the flag says false.
				    mNoiseCalculated = false;
				}

				try
				{
					// Get the signal type and name (see AcqLog.EnterDetectorCHSignalType)
					if (chromReg != null && chromReg.Exists)
					{
						// Registry objects are 1-based and the loop does not break, so if several
						// entries match, the last one wins.
						for (int i = 1; i <= chromReg.NumObjs; i++)
						{
							// Old chromatogram registry
							Ndr ndrSignalDesc = chromReg[i].ndr("SignalDesc");
							if (ndrSignalDesc.Exists)
							{
								// Check if this is the index of the signal.
								string signalDesc = (string)ndrSignalDesc.Value;
								// The match against the Signal table description ignores case.
								if (signalDesc.Equals(mSignalDesc, System.StringComparison.OrdinalIgnoreCase))
								{
									Ndr ndrDetector = chromReg[i].ndr("Detector");
									if (ndrDetector.Exists)
									{
										mSignalType = (string)ndrDetector.Value;

										Ndr ndrSignalId = chromReg[i].ndr("SignalId");
										if (ndrSignalId.Exists)
										{
											// Detector and signal id are joined without a
											// separator, e.g. detector TCD1 with id B gives the
											// name TCD1B.
											mSignalName = mSignalType + (string)ndrSignalId.Value;
										}
										else
										{
											mSignalName = mSignalType;
										}
									}
									else
									{
										// If the signal is a HPLC signal, we wll end up here.
										Ndr ndrTitle = chromReg[i].ndr("Title");
										if (ndrTitle.Exists)
										{
											// Without a Detector entry, the Title serves as both
											// type and name.
											mSignalType = (string)ndrTitle.Value;
											mSignalName = mSignalType;
										}
									}
								}
							}

						}
					}

                    // Now try to read the raw data.
                    string parentDir = Path.GetFileName(path);
                    // The raw-data file is expected in path as the signal name plus .CH, e.g. path
                    // ending in RUN1 and name TCD1B gives TCD1B.CH and RUN1/TCD1B.CH.
                    string fileName = mSignalName + ".CH";
                    string fileToFind = Path.Combine(path, fileName); 

                    // When no such file exists, FileName and RawDataDirName keep their earlier
                    // values, which are empty on a new instance.
                    if (File.Exists(fileToFind))
					{
						mFileName = fileName;
                        mDirFileName = Path.Combine(parentDir, fileName); 
					}
				}
				catch (System.Exception ex)
				{
					ErrorLogging.LogError(ex);
				}
			}
        }

        [CLSCompliant(false)]
        public void ReadAcquisitionOnly(string signalType, string signalName, string signalDesc, double start, double end, string fileName, string dirName)
        {
            mSignalType = signalType;
            mSignalName = signalName;
            mSignalDesc = signalDesc;
            mStart = start;
            mEnd = end;
            mFileName = fileName;
            mDirFileName = Path.Combine(dirName, fileName); 
        }

        public string SignalDescription
        {
            get { return mSignalDesc; }
            set { mSignalDesc = value; }
        }

        public double Start
        {
            get { return mStart; }
            set { mStart = value; }
        }

        public double End
        {
            get { return mEnd; }
            set { mEnd = value; }
        }

        public int FirstPeak
        {
            get { return mFirstPeak;}
            set { mFirstPeak = value; }
        }

        public string SignalType
        {
            get { return mSignalType; }
            set { mSignalType = value; }
        }

        public string SignalName
        {
            get { return mSignalName; }
            set { mSignalName = value; }
        }

        public string FileName
        {
            get { return mFileName; }
            set { mFileName = value; }
        }

        public string RawDataDirName
        {
            get { return mDirFileName; }
            set { mDirFileName = value; }
        }

        public bool NoiseCalculated
        {
            get { return mNoiseCalculated; }
            set { mNoiseCalculated = value; }
        }

        /// <summary>
        /// Read-only; Read replaces the collection itself whenever it finds noise rows.
        /// </summary>
        public Collection<SignalNoise> Noises
        {
            get { return mNoises; }
        }
    }

    public class Method
    {
        private string mName = "";
        private string mPath = "";
        private System.DateTime mLastModified = System.DateTime.MinValue;
        private ChemStationQuantitationBase m_QuantitationBase = ChemStationQuantitationBase.Undefined;
        private ChemStationQuantitationType m_QuantitationType = ChemStationQuantitationType.Undefined;

        public Method()
        {

        }

        /// <summary>
        /// Each non-empty argument names an entry that ConvertChem reads from chromRes. An empty
        /// argument leaves that field at its default. Exceptions are logged, and fields assigned
        /// before the failure keep their values.
        /// </summary>
        [CLSCompliant(false)]
        public Method(Reg chromRes, string methodName, string methodPath, string methodTime)
        {
            try
            {
                if (chromRes != null && chromRes.Exists)
                {
                    if (string.IsNullOrEmpty(methodName) == false)
                    {
                        mName = ConvertChem.ReadString(chromRes, methodName);
                    }
                    if (string.IsNullOrEmpty(methodPath) == false)
                    {
                        mPath = ConvertChem.ReadString(chromRes, methodPath);
                    }
                    if (string.IsNullOrEmpty(methodTime) == false)
                    {
                        mLastModified = ConvertChem.ReadTime(chromRes, methodTime);
                    }
                    // Quantitation type and base come from the CalcType and CalcBase headers of
                    // the QuantParm table in object 1.
                    Tab tabQuantParm = chromRes[1].tab("QuantParm");
                    if (tabQuantParm != null && tabQuantParm.Exists)
                    {
                        TabHdr thQuantType = tabQuantParm.hdr("CalcType");
                        if (thQuantType != null && thQuantType.Exists)
                            m_QuantitationType = (ChemStationQuantitationType)ConvertChem.Integer(thQuantType.Value);
                        thQuantType = tabQuantParm.hdr("CalcBase");
                        if (thQuantType != null && thQuantType.Exists)
                            m_QuantitationBase = (ChemStationQuantitationBase)ConvertChem.Integer(thQuantType.Value);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogging.LogError(ex);
            }

        }
        /// <summary>
        /// Export (embed) acquisition method conforming to AcaML (Acaml schema V1.0).
        /// </summary>
        /// <param name="folder">Contorller folder where file is saved</param>
        public static void ExportAcquisitionMethodConfiguration(string folder)
        {
            // RapidControl is tried first; acq.txt in the folder is used only when the adapter
            // yields nothing.
            String acquisitionMethodContent = ReadAcquisitionMethodFromRapidControl();
            if (string.IsNullOrEmpty(acquisitionMethodContent))
            {
                acquisitionMethodContent = ReadAcquisitionMethodFromText(folder);
            }

            if (!string.IsNullOrEmpty(acquisitionMethodContent))
            {
                // Nothing is written when both sources come back empty.
                Agilent.AcamlWriter.AcamlGenericWriter.ExportMethodConfiguration(folder, "acq.macaml", acquisitionMethodContent);
            }
        }
        /// <summary>
        /// RapidControl object exposes acquisition parameters not available from the acq.txt file.
        /// It is an alternative way to read the acquisition method in case ChemStation/Data System is busy
        /// and can not read/write the acq.txt file.
        /// This method will read parameters from two different RC interfaces: GetEntireMethodReportXml() and GetEntirePretreatReportXml().
        /// Even though RC property PossibleMethodReportTypes on IRcNetAdapterModuleReport exposes the possibility to use different
        /// file formats for the reports (text or XML), only XML option is supported by the adapter interface as of Aug 2010. 
        /// The reporting format on the RcNetAdapterApi interface is similar to the acq.macaml format.
        /// </summary>
        /// <returns>Acquisition method parameters</returns>
        /// <remarks>{PossiblyTooBusy}</remarks>
        public static String ReadAcquisitionMethodFromRapidControl()
        {           
            try
            {
                StringBuilder result = new StringBuilder();

                // The adapter is looked up under the key RcNetAdapterApi in the object keeper's
                // Hashtable; a missing entry gives null and an empty result.
                RcNetAdapterApi.IRcNetAdapterXmlReporting rcApi = (RcNetAdapterApi.IRcNetAdapterXmlReporting)
                    ((System.Collections.Hashtable)hpcoreApi.HpCore.getInstance().GetObjectKeeper())["RcNetAdapterApi"];

                if (rcApi != null)
                {
                    RcNetAdapterApi.IRcNetAdapterModuleReport[] methodReportArray;
                    rcApi.GetEntireMethodReportXml(out methodReportArray);
                    RcNetAdapterApi.IRcNetAdapterModuleReport[] pretreatMethodReportArray;
                    // Pretreat reports are matched to method reports by ModuleID below. A null
                    // pretreat array makes the inner foreach throw, which the catch turns into an
                    // empty result.
                    rcApi.GetEntirePretreatReportXml(out pretreatMethodReportArray);
                    
                    if (methodReportArray != null && methodReportArray.Length > 0)
                    {
                        foreach (RcNetAdapterApi.IRcNetAdapterModuleReport moduleConfiguration in methodReportArray)
                        {
                            if (!string.IsNullOrEmpty(moduleConfiguration.Report))
                            {
                                // search pretreat method results
                                bool found = false;
                                // Only the first pretreat report with the same ModuleID and a
                                // non-empty report is merged.
                                foreach (RcNetAdapterApi.IRcNetAdapterModuleReport moduleConfigurationPretreat in pretreatMethodReportArray)
                                {
                                    if (!string.IsNullOrEmpty(moduleConfigurationPretreat.Report) &&
                                        moduleConfigurationPretreat.ModuleID == moduleConfiguration.ModuleID)
                                    {
                                        found = true;
                                        string moduleAcaml = ConvertModuleToAcaml(moduleConfiguration.Report);
                                        // The last 10 characters are the closing "</Section>", so
                                        // removing them lets the pretreat section nest inside the
                                        // module section before it is closed again.
                                        moduleAcaml = moduleAcaml.Substring(0, moduleAcaml.Length - 10);
                                        moduleAcaml = moduleAcaml + ConvertModuleToAcaml(moduleConfigurationPretreat.Report) + "</Section>";
                                        result.Append(moduleAcaml);
                                        break;
                                    }
                                }
                                // A module without a matching pretreat report is appended on its
                                // own.
                                if (!found)
                                {
                                    result.Append(ConvertModuleToAcaml(moduleConfiguration.Report));
                                }
                            }
                        }
                        // A null or empty method report array skips this return and yields "".
                        return EmbedAcquisitionMethod(result.ToString());
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogging.LogError(ex);
            }

            return "";
        }

        /// <summary>
        /// Read acquisition method from file acq.txt in controller folder.
        /// </summary>
        /// <param name="pathAcquisitionTextFile">Controller folder</param>
        /// <returns>Acquisition method parameters</returns>
        public static String ReadAcquisitionMethodFromText(string pathAcquisitionTextFile)
        {
            try
            {              
                if (!string.IsNullOrEmpty(pathAcquisitionTextFile))
                {
                    // The method is read from the file acq.txt inside the given folder; if the
                    // file is absent, the result is empty.
                    string fileAcquisitionMethod = System.IO.Path.Combine(pathAcquisitionTextFile, "acq.txt");
                    if (System.IO.File.Exists(fileAcquisitionMethod))
                    {
                            Agilent.ChemStation.MethodReporter.ACQMethod ACQReporter =
                                new Agilent.ChemStation.MethodReporter.ACQMethod();

                            if (ACQReporter != null)
                            {
                                // The reporter prints the whole method description; only the part
                                // from the first "<Section>" up to, but not including,
                                // "</MethodDescription>" is kept.
                                string acqMethodMultiLineString = ACQReporter.Print(fileAcquisitionMethod, string.Empty, false);
                                // extract only the method module sections, omitt text file parameters
                                int sectionStart = acqMethodMultiLineString.IndexOf("<Section>", StringComparison.Ordinal);
                                int sectionEnd= acqMethodMultiLineString.IndexOf("</MethodDescription>", StringComparison.Ordinal);
                                
                                // If either marker is missing, an empty string is returned rather
                                // than a partial method.
                                if (sectionStart >= 0 && sectionEnd >= 0)
                                {
                                    return EmbedAcquisitionMethod(
                                        acqMethodMultiLineString.Substring(sectionStart, sectionEnd - sectionStart));
                                }
                            }                       
                    }                    
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogging.LogError(ex);                
            }

            return string.Empty;
        }

        private static String EmbedAcquisitionMethod(string acquisitionMethodContent)
        {
            // Wraps the module sections in a MethodDescription whose single Section has the ID
            // Acquisition_Method. The display names come from localized resources and the IDs are
            // fixed.
            return ("<MethodDescription><Name>" +
                    Agilent.ChemStation.Ecm.AcamlExport.Properties.Resources.MethodConfiguration +
                    "</Name><ID>Method_Configuration</ID><Section><Name>" +
                    Agilent.ChemStation.Ecm.AcamlExport.Properties.Resources.Method_Acquisition +
                    "</Name><ID>Acquisition_Method</ID>" +
                    acquisitionMethodContent + 
                    "</Section></MethodDescription>");
        }

        // Convert the module report to AcaML structure:
        // Remove "<ModuleDisplayName>" and "</ModuleType>" from report.method +
        // Replace enclosing tags with "<Section>" and "</Section>"
        // Add "<Name>" and "<ID>" on report.Method accordingly
        private static String ConvertModuleToAcaml(string moduleConfiguration)
        {
            // Replace tags for module name and ID
            int moduleHeaderStart = moduleConfiguration.IndexOf("<ModuleDisplayName>", StringComparison.Ordinal);
            // The header runs from "<ModuleDisplayName>" to the end of "</ModuleType>"; 13 is the
            // length of "</ModuleType>". E.g.
            // "<ModuleDisplayName>Pump</ModuleDisplayName><ModuleType>PMP</ModuleType>" becomes
            // "<Name>Pump</Name><ID>PMP</ID>".
            int moduleHeaderEnd = moduleConfiguration.IndexOf("</ModuleType>", StringComparison.Ordinal);
            string replaceModuleTags = moduleConfiguration.Substring(moduleHeaderStart,
                moduleHeaderEnd - moduleHeaderStart + 13);           
            // Replace removes every occurrence of the header text, not only the first one.
            moduleConfiguration = moduleConfiguration.Replace(replaceModuleTags, "");
            // replace remaining tags
            replaceModuleTags = replaceModuleTags.Replace("ModuleDisplayName", "Name");
            replaceModuleTags = replaceModuleTags.Replace("ModuleType", "ID");

            // Replace ReportType enclosing tags with Section
            int reportTypeSectionStart = moduleConfiguration.IndexOf("<ReportType", StringComparison.Ordinal);
            // Finds the ">" that ends the ReportType opening tag, and then the "<" of the first
            // tag inside it.
            int reportTypeSectionEnd = moduleConfiguration.IndexOf(">", reportTypeSectionStart + 2, StringComparison.Ordinal);
            int parameterSectionStart = moduleConfiguration.IndexOf("<", reportTypeSectionEnd, StringComparison.Ordinal);
            // Four characters after "<" are compared with "Name" to see whether the ReportType
            // starts with its own Name element.
            string firstTagIfParamter = moduleConfiguration.Substring(parameterSectionStart + 1, 4);
            // if directly the parameter start remove the start section (ReportType)
            if (String.Compare(firstTagIfParamter, "Name", StringComparison.Ordinal) == 0)
            {
                // IndexOf gives the "<" of "</ID>", and +4 moves to its ">", so the ReportType's
                // own Name and ID are skipped along with its opening tag.
                reportTypeSectionEnd = moduleConfiguration.IndexOf("</ID>", parameterSectionStart, StringComparison.Ordinal) + 4;
            }
            // The ReportType opening tag is always dropped and replaced by "<Section>" plus the
            // renamed module header.
            string moduleConfigurationAcaml = "<Section>" + replaceModuleTags + moduleConfiguration.Substring(reportTypeSectionEnd + 1);
            // Every remaining ReportType, including the closing tag, becomes Section, which closes
            // the section opened above.
            moduleConfigurationAcaml = moduleConfigurationAcaml.Replace("ReportType", "Section");
            // An empty Unit element is inserted between each parameter's ID and Value.
            moduleConfigurationAcaml = moduleConfigurationAcaml.Replace("</ID><Value", "</ID><Unit></Unit><Value");
            // remove empty rowIndex
            moduleConfigurationAcaml = moduleConfigurationAcaml.Replace("<RowIndex/", "");
                        
            // replace <RowIndex>n</RowIndex>.
            int i = 0;
            while (true)
            {
                // Removes RowIndex elements counting up from 0 and stops at the first missing
                // index; with indices 0, 1, 2 and 4 present, 4 stays because 3 is absent.
                string keyRowIndex = string.Format(System.Globalization.CultureInfo.InvariantCulture, "<RowIndex>{0}</RowIndex>", i);
                if (!moduleConfigurationAcaml.Contains(keyRowIndex))
                {
                    break;
                }
                moduleConfigurationAcaml = moduleConfigurationAcaml.Replace(keyRowIndex, "");
                i++;
            }
            
            return moduleConfigurationAcaml;
        }

        /// <summary>
        /// Read data analysis method configuration and format acaml structure
        /// </summary>
        /// <returns>Data analysis method parameter</returns>
        public static String ReadDataAnalysisMethodConfiguration()
        {
            try
            {              
                    // The reporter is disposed by the using block even when printing or extraction
                    // throws.
                    using (Agilent.ChemStation.MethodReporter.DAMethod DAReporter = new Agilent.ChemStation.MethodReporter.DAMethod())
                    {
                        if (DAReporter != null)
                        {
                            String acqMethodConfiguration = "<MethodDescription><Name>" + 
                                Agilent.ChemStation.Ecm.AcamlExport.Properties.Resources.MethodConfiguration + 
                                "</Name><ID>Method_Configuration</ID><Section>";
                            acqMethodConfiguration = acqMethodConfiguration + "<Name>" +
                                Agilent.ChemStation.Ecm.AcamlExport.Properties.Resources.Method_DataAnalysis +
                                "</Name><ID>Data_Analysis_Method</ID>";

                            // If either marker is missing, the negative index makes Substring
                            // throw; the catch logs it and "" is returned.
                            string analysisMethodConfigurationMultiLine = DAReporter.Print(string.Empty, false);
                            // extract only the method module sections, omitt text file parameters
                            int sectionStart = analysisMethodConfigurationMultiLine.IndexOf("<Section>", StringComparison.Ordinal);
                            int sectionEnd = analysisMethodConfigurationMultiLine.IndexOf("</MethodDescription>", StringComparison.Ordinal);

                            // The extracted sections are nested inside a Section with the ID
                            // Data_Analysis_Method.
                            acqMethodConfiguration =  acqMethodConfiguration + 
                                analysisMethodConfigurationMultiLine.Substring(sectionStart, sectionEnd - sectionStart);

                            acqMethodConfiguration = acqMethodConfiguration + "</Section></MethodDescription>";

                            return acqMethodConfiguration;
                        }
                    }
            }
            catch (System.Exception ex)
            {
                ErrorLogging.LogError(ex);
            }

            return "";
        }

        /// <summary>
        /// Read common method configuration and format acaml structure
        /// </summary>
        /// <returns>Common method parameter</returns>
        public static String ReadCommonMethodConfiguration()
        {
            try
            {
                // Unlike the data analysis output, the common method sections sit directly under
                // MethodDescription with no extra Section wrapper.
                using (Agilent.ChemStation.MethodReporter.CommonMethod CommonReporter =
                    new Agilent.ChemStation.MethodReporter.CommonMethod())
                {
                    if (CommonReporter != null)
                    {
                        String acqMethodConfiguration = "<MethodDescription><Name>" + 
                            Agilent.ChemStation.Ecm.AcamlExport.Properties.Resources.MethodConfiguration + 
                            "</Name><ID>Method_Configuration</ID>";

                        string commonMethodConfigurationMultiLine = CommonReporter.Print(string.Empty, false);
                        // extract only the method module sections, omitt text file parameters
                        int sectionStart = commonMethodConfigurationMultiLine.IndexOf("<Section>", StringComparison.Ordinal);
                        int sectionEnd = commonMethodConfigurationMultiLine.IndexOf("</MethodDescription>", StringComparison.Ordinal);

                        // A missing "<Section>" or "</MethodDescription>" makes Substring throw,
                        // which ends in the logged catch and an empty result.
                        acqMethodConfiguration= acqMethodConfiguration + 
                            commonMethodConfigurationMultiLine.Substring(sectionStart, sectionEnd - sectionStart);

                        acqMethodConfiguration = acqMethodConfiguration + "</MethodDescription>";

                        return acqMethodConfiguration;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogging.LogError(ex);
            }

            return "";
        }

        public string Name
        {
            get { return mName;}
            set { mName = value;}
        }
        public string Path
        {
            get { return mPath;}
            set { mPath = value;}
        }
        public DateTime LastModified
        {
            get { return mLastModified; }
            set { mLastModified = value; }
        }
        public ChemStationQuantitationType QuantitationType
        {
            get { return m_QuantitationType; }
            set { m_QuantitationType = value; }
        }
        public ChemStationQuantitationBase QuantitationBase
        {
            get { return m_QuantitationBase; }
            set { m_QuantitationBase = value; }
        }
    }
}
