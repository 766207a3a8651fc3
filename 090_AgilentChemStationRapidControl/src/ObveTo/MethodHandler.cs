/*
 * Resolves a method name to a method directory, loads the method's XML parts into a MethodFile,
 * and lets an optional converter plug-in rewrite them. Missing parts are filled from the defaults
 * supplied by IRCMethodHandlerData. Parts can be checked against the current configuration XML,
 * and inconsistent parts can be resolved and saved back through the save converter. LoadMethod
 * stores the resolved directory paths in instance fields, so it must run before MethodPath or
 * ValidateMethod. ValidateMethod saves into the subdirectory path stored there. The injector
 * helpers read INJECTOR.MTH as an INI file and match its injector name against the injectors
 * reported by the modules in ModuleManager.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

using Agilent.RapidControl.ProcessInterfaces;
using Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.PersistStorage;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.MethodConverter;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Holds one module's method context: the module registration that names the converter
    /// plug-ins, and the handler data that supplies configuration, defaults and consistency
    /// callbacks.
    /// </summary>
    internal class MethodHandler
    {
        /// <summary>
        /// Source of the current ConfigXML, the default XMLs, MethodConfigPath, MethodSubDirectory,
        /// storage and migration names, and the consistency and resolution callbacks; the
        /// constructor guarantees it is never null.
        /// </summary>
        readonly private IRCMethodHandlerData m_MethodHandlerData;
        /// <summary>
        /// Set by LoadMethod to the method directory plus MethodSubDirectory, or to the plain
        /// directory when that subdirectory does not exist; ValidateMethod saves here, so it stays
        /// empty until LoadMethod has run.
        /// </summary>
        private string m_strMethodFilePathWithSubDirectory = String.Empty;
        /// <summary>
        /// Set by LoadMethod to the plain method directory, or to null when no directory was found;
        /// it is passed to the load converter and returned by MethodPath.
        /// </summary>
        private string m_strMethodFilePathWithoutSubDirectory = String.Empty;
        /// <summary>
        /// Module whose RCModuleRegistration supplies the converter plug-in settings and the
        /// UniqueModuleID written into saved metadata.
        /// </summary>
        readonly private ModuleInfo m_ModuleInfo = null;

        /// <summary>
        /// Static and shared by every instance; it uses the same source name as
        /// ResourceReservation, so both write to one trace channel.
        /// </summary>
        static private TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");
        /// <summary>
        /// Chooses which of an injector pair GetInjectorChannel tries first: Front tries the first
        /// injector, Back tries the second.
        /// </summary>
        public enum ESequenceTable
        {
            Front = 0,
            Back = 1
        };

        /// <summary>
        /// Both arguments are required; a null argument throws ArgumentNullException before any
        /// field is set.
        /// </summary>
        public MethodHandler(ModuleInfo moduleInfo, IRCMethodHandlerData methodHandlerData)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::MethodHandler"))
            {
                if (moduleInfo == null)
                    throw new ArgumentNullException("moduleInfo");
                if (methodHandlerData == null)
                    throw new ArgumentNullException("methodHandlerData");

                m_ModuleInfo = moduleInfo;
                m_MethodHandlerData = methodHandlerData;
            }
        }

        /// <summary>
        /// Returns an empty string before LoadMethod has resolved a name, and null after LoadMethod
        /// could not find the method directory.
        /// </summary>
        public string MethodPath
        {
            get { return m_strMethodFilePathWithoutSubDirectory; }
        }
        /// <summary>
        /// Returns the raw "_InjectionSource$" value from the [Injector] section, or an empty
        /// string when the file does not exist.
        /// </summary>
        public string GetInjectionSource(string strInjectorFile)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::GetInjectionSource"))
            {
                string strInjectionSource = String.Empty;
                if (File.Exists(strInjectorFile))
                {
                    strInjectionSource = IniFileHelper.GetIniValue("Injector", "_InjectionSource$", strInjectorFile);
                }
                return strInjectionSource;
            }
        }
        /// <summary>
        /// Maps the injector named in the method to an injector ID, starting from "EXTERNAL". The
        /// keywords EXTERNAL and MANUAL are compared case-insensitively and returned as-is. Any
        /// other name is matched case-insensitively against each module's supported injector names,
        /// and the first match across all modules wins. For example, with the Back table and only
        /// the first injector installed, the first injector's ID is returned. If neither injector
        /// of the match is installed, or nothing matches, or the file is missing, the result stays
        /// "EXTERNAL".
        /// </summary>
        public string GetInjectorChannel(string strInjectorFile, ESequenceTable table)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::GetInjectorChannel"))
            {
                string strInjectionSource = "EXTERNAL";
                string strMethodDefinedInjector = String.Empty;
                bool bFoundInjector = false;
                Agilent.ChemStation.RapidControl.ObveTo.Injectors.InjectorChannels oInjectors = null;

                if (File.Exists(strInjectorFile))
                {
                    strMethodDefinedInjector = IniFileHelper.GetIniValue("Injector", "_InjectionSource$", strInjectorFile);
                    List<ModuleInfo> modules = ModuleManager.GetInstance().GetModuleList();

                    // The two keywords are checked before the module list, so a module injector
                    // with either of those names is never matched.
                    if (String.Compare(strMethodDefinedInjector, "EXTERNAL", true) == 0)
                    {
                        strInjectionSource = "EXTERNAL";
                    }
                    else if (String.Compare(strMethodDefinedInjector, "MANUAL", true) == 0)
                    {
                        strInjectionSource = "MANUAL";
                    }
                    else if (modules != null)
                    {
                        for (int i = 0; i < modules.Count; i++)
                        {
                            // Only modules whose data adapter reports injectors are searched; the
                            // others are skipped without touching their Injectors object.
                            if (modules[i].ModuleAdapterInstance.DataAdapter.InjectorsAvailable == true)
                            {
                                // j is the injector location index; the same index is passed to
                                // GetInjectorChannels to get that location's injector pair.
                                for (int j = 0; j < modules[i].ModuleAdapterInstance.DataAdapter.Injectors.SupportedInjectors.InjectorLocationCount; ++j )
                                {
                                    if (String.Compare(strMethodDefinedInjector, modules[i].ModuleAdapterInstance.DataAdapter.Injectors.SupportedInjectors[j].Name, true) == 0)
                                    {
                                        oInjectors = modules[i].ModuleAdapterInstance.DataAdapter.Injectors.GetInjectorChannels(j);
                                        switch (table)
                                        {
                                            case ESequenceTable.Front:
                                                if ((oInjectors.FirstIsInstalled == true))
                                                {
                                                    strInjectionSource = oInjectors.FirstInjector.ID;
                                                }
                                                else if ((oInjectors.SecondIsInstalled == true))
                                                {
                                                    strInjectionSource = oInjectors.SecondInjector.ID;
                                                }
                                                break;
                                            case ESequenceTable.Back:
                                                if ((oInjectors.SecondIsInstalled == true))
                                                {
                                                    strInjectionSource = oInjectors.SecondInjector.ID;
                                                }
                                                else if ((oInjectors.FirstIsInstalled == true))
                                                {
                                                    strInjectionSource = oInjectors.FirstInjector.ID;
                                                }
                                                break;
                                        }
                                        // The flag is set even when neither injector is installed,
                                        // so the search stops at the first name match whatever the
                                        // outcome.
                                        bFoundInjector = true;
                                        // This break only leaves the location loop; the flag check
                                        // after the loop leaves the module loop.
                                        break;
                                    }
                                }
                            }
                            if (bFoundInjector == true)
                                break;
                        }
                    }
                }

                t.TraceInfo("Found Injection Source: " + strInjectionSource);
                return strInjectionSource;
            }
        }

        /// <summary>
        /// Uses the same lookup as GetMethodFilePath without the subdirectory step. For a name
        /// "Test" with no separator, it tries MethodConfigPath\Test, then MethodConfigPath\Test.M,
        /// and returns that directory joined with INJECTOR.MTH. It returns null when neither
        /// directory or the file exists. strMethodName must not be null, because Trim is called on
        /// it.
        /// </summary>
        public string GetInjectorIniFilePath(string strMethodName)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::GetInjectorIniFilePath"))
            {
                string strTemp = strMethodName.Trim();

                // A name with a directory separator is used as a path of its own, relative or
                // absolute; only a bare name is rooted at MethodConfigPath.
                if (!ContainsPath(strTemp))
                    strTemp = Path.Combine(m_MethodHandlerData.MethodConfigPath, strTemp);

                // The name is tried as given first, so a name that already ends in ".M" is not
                // extended to ".M.M".
                if (!Directory.Exists(strTemp))
                {
                    strTemp += ".M";

                    if (!Directory.Exists(strTemp))
                    {
                        t.TraceInfo("No method found at: " + strTemp);
                        return null;
                    }
                }

                strTemp = Path.Combine(strTemp, "INJECTOR.MTH");

                if (!File.Exists(strTemp))
                {
                    t.TraceInfo("No INJECTOR.MTH found at: " + strTemp);
                    return null;
                }

                t.TraceInfo("Found INJECTOR.MTH at: " + strTemp);

                return strTemp;
            }
        }

        /// <summary>
        /// Compares the method XML with the handler's current ConfigXML, not with
        /// methodFile.ConfigXML. A null methodFile returns Error and leaves strInconsistencies
        /// null.
        /// </summary>
        public EConsistentMethod GetMethodXMLConsistency(MethodFile methodFile, out string strInconsistencies)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::IsMethodXMLConsistent"))
            {
                EConsistentMethod nRetVal = EConsistentMethod.Error;
                strInconsistencies = null;

                if (methodFile != null)
                {
                    nRetVal = m_MethodHandlerData.CheckMethodConsistency(m_MethodHandlerData.ConfigXML, methodFile.MethodXML, out strInconsistencies);
                }

                return nRetVal;
            }
        }

        /// <summary>
        /// The pretreat counterpart of GetMethodXMLConsistency: it checks methodFile.PretreatXML
        /// against the handler's current ConfigXML, and returns Error with null inconsistencies for
        /// a null methodFile.
        /// </summary>
        public EConsistentPretreat GetPretratXMLConsistency(MethodFile methodFile, out string strInconsistencies)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::PretratXMLConsistency"))
            {
                EConsistentPretreat nRetVal = EConsistentPretreat.Error;
                strInconsistencies = null;

                if (methodFile != null)
                {
                    nRetVal = m_MethodHandlerData.CheckPretreatConsistency(m_MethodHandlerData.ConfigXML, methodFile.PretreatXML, out strInconsistencies);
                }

                return nRetVal;
            }
        }

        /// <summary>
        /// Returns false only for a null or empty name, with both outputs null and the path fields
        /// unchanged. Otherwise it always returns true: a missing directory yields a MethodFile
        /// built wholly from defaults and a null path. A found directory is loaded from the
        /// subdirectory path, converted using the plain path, and completed. The subdirectory path
        /// is returned in strMethodFilePath.
        /// </summary>
        public bool LoadMethod(string strMethodName, out MethodFile methodFile, out string strMethodFilePath)
        {
            bool bRetVal = false;
            methodFile = null;
            strMethodFilePath = null;

            //strMethod could be an method name with or without Path and Extention 
            if (!string.IsNullOrEmpty(strMethodName))
            {
                // Both lookups are stored before anything is loaded; a failed lookup stores null,
                // and this also replaces paths from an earlier call.
                m_strMethodFilePathWithoutSubDirectory = GetMethodFilePath(strMethodName, false);
                m_strMethodFilePathWithSubDirectory = GetMethodFilePath(strMethodName, true);

                // When MethodSubDirectory is empty, the two lookups are equal. When it names a
                // directory that does not exist, the second lookup is null and the plain directory
                // is used instead.
                if (String.IsNullOrEmpty(m_strMethodFilePathWithSubDirectory))
                {
                    m_strMethodFilePathWithSubDirectory = m_strMethodFilePathWithoutSubDirectory;
                }

                if (!String.IsNullOrEmpty(m_strMethodFilePathWithoutSubDirectory))
                {
                    // The load result is not checked; missing parts are found by
                    // CompleteMethodFile through the Available flags.
                    LoadMethodFile(m_strMethodFilePathWithSubDirectory, out methodFile);
                    // The load converter gets the plain method directory, even when the XML was
                    // read from the subdirectory.
                    ConvertMethodFile(ref methodFile, m_strMethodFilePathWithoutSubDirectory);

                    // If any missing part cannot be filled, everything loaded or converted so far
                    // is discarded and replaced by defaults, and the method still counts as
                    // loaded.
                    if (!CompleteMethodFile(ref methodFile))
                    {
                        methodFile = new MethodFile();
                        methodFile.MethodXML = m_MethodHandlerData.DefaultMethodXML;
                        methodFile.ConfigXML = m_MethodHandlerData.DefaultConfigXML;
                        if (m_MethodHandlerData.PretreatConfigOptionEnabled)
                        {
                            methodFile.PretreatXML = m_MethodHandlerData.DefaultPretreatXML;
                        }
                    }

                    // Reached only when the plain directory exists, so the returned path is never
                    // null here.
                    strMethodFilePath = m_strMethodFilePathWithSubDirectory;
                    bRetVal = true;
                }
                else // Method Directory not existing
                {
                    // The method directory was not found: defaults are returned with success,
                    // strMethodFilePath stays null, and both path fields now hold null.
                    methodFile = new MethodFile();
                    methodFile.MethodXML = m_MethodHandlerData.DefaultMethodXML;
                    methodFile.ConfigXML = m_MethodHandlerData.DefaultConfigXML;
                    if (m_MethodHandlerData.PretreatConfigOptionEnabled)
                    {
                        methodFile.PretreatXML = m_MethodHandlerData.DefaultPretreatXML;
                    }
                    bRetVal = true;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// moduleInfo only determines the storage name and instance number. ImportID always comes
        /// from this handler's own module. After MethodFile.SaveMethod writes the parts, the save
        /// converter is run. It returns true whenever it does not throw, because the converter's
        /// result is ignored.
        /// </summary>
        public bool SaveMethodToFile(ModuleInfo moduleInfo, MethodFile methodFile, string strMethodDirectory)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::SaveMethodToFile"))
            {
                string storageName;
                int nInstance;

                // For example, if the module list holds A and B, both with storage name "X", and
                // moduleInfo is B, the loop counts A, so the instance is 2 and the storage name is
                // "X2".
                string strStorageName = GetMethodStorageName(moduleInfo, out storageName, out nInstance);
                methodFile.MethodMetaData.ImportID = m_ModuleInfo.RCModuleRegistration.UniqueModuleID;
                methodFile.MethodMetaData.ImportSource = "RapidControl.ModuleRegistration.xml";
                methodFile.MethodMetaData.ModuleInstanceNumber = nInstance;
                methodFile.MethodMetaData.ModuleStorageName = storageName;
                methodFile.SaveMethod(strMethodDirectory, strStorageName);

                IConversionInfo conversionInfo;
                List<AuxTrace> auxTraces = new List<AuxTrace>();
                // The aux trace list is always empty here, so the converter receives a zero-length
                // array.
                InvokeSaveMethodConverter(strMethodDirectory, methodFile.ConfigXML, methodFile.MethodXML, methodFile.PretreatXML, auxTraces.ToArray(), out conversionInfo);

                return true;
            }
        }

        /// <summary>
        /// Checks the method XML, and the pretreat XML when present, against the handler's current
        /// ConfigXML. Error from either check returns false. Two consistent results return true
        /// without saving. Any other result is resolved unless bPreventMethodResolution is set.
        /// Resolved parts are written into methodFile in place. The method is then saved to the
        /// subdirectory path from LoadMethod. It returns true only after that save.
        /// </summary>
        public bool ValidateMethod(bool bPreventMethodResolution, ref MethodFile methodFile)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::ValidateMethod"))
            {
                bool bMethodValidationPeformed = false;
                EConsistentMethod nConsistent = EConsistentMethod.Consistent;
                EConsistentPretreat nPretreatConsistent = EConsistentPretreat.Consistent;
                string strMethodInconsistencies = String.Empty;
                string strPretreatInconsistencies = String.Empty;
                string strConfigXML = String.Empty;

                if (methodFile != null)
                {
                    strConfigXML = m_MethodHandlerData.ConfigXML;
                    nConsistent = m_MethodHandlerData.CheckMethodConsistency(strConfigXML, methodFile.MethodXML, out strMethodInconsistencies);
                    // Without pretreat XML, the pretreat result stays Consistent, so only the
                    // method XML can trigger resolution.
                    if (methodFile.PretreatXMLAvailable == true)
                    {
                        nPretreatConsistent = m_MethodHandlerData.CheckPretreatConsistency(strConfigXML, methodFile.PretreatXML, out strPretreatInconsistencies);
                    }

                    if (EConsistentMethod.Error == nConsistent || EConsistentPretreat.Error == nPretreatConsistent)
                    {
                        bMethodValidationPeformed = false;
                    }
                    else if (EConsistentMethod.Consistent == nConsistent && EConsistentPretreat.Consistent == nPretreatConsistent)
                    {
                        bMethodValidationPeformed = true;
                    }
                    else // Method XML or Pretreat XML inconsitent or addition, so we need Method Resolution
                    {
                        string strNewMethodXML;
                        bool bResolutionSucessfull = false;
                        bool bMethodXMLResolutionSucc = true;
                        bool bPretreatXMLResolutionSucc = true;
                        
                        if (bPreventMethodResolution == false)
                        {
                            // Only a part that is not Consistent is resolved; the already
                            // consistent part is passed to the save unchanged.
                            if (EConsistentMethod.Consistent != nConsistent)
                            {
                                strNewMethodXML = String.Empty;
                                bResolutionSucessfull = m_MethodHandlerData.PerformMethodResolution(strConfigXML, methodFile.MethodXML, nConsistent,
                                    strMethodInconsistencies, false, out strNewMethodXML);
                                if(bResolutionSucessfull == true)
                                {    
                                    // The resolved XML replaces the caller's method XML at once,
                                    // even if the pretreat resolution later fails and nothing is
                                    // saved.
                                    methodFile.MethodXML = strNewMethodXML;
                                }
                                else
                                {
                                    bMethodXMLResolutionSucc = false;
                                }
                            }
                            // When the pretreat option is disabled, an inconsistent pretreat part
                            // is left as it is and still counts as a successful resolution.
                            if (m_MethodHandlerData.PretreatConfigOptionEnabled == true)
                            {   
                                if ((EConsistentPretreat.Consistent != nPretreatConsistent))
                                {
                                    strNewMethodXML = String.Empty;
                                    bResolutionSucessfull = m_MethodHandlerData.PerformPretreatResolution(strConfigXML, methodFile.PretreatXML, nPretreatConsistent,
                                        strPretreatInconsistencies, false, out strNewMethodXML);
                                    if (bResolutionSucessfull == true)
                                    {
                                        methodFile.PretreatXML = strNewMethodXML;
                                    }
                                    else
                                    {
                                        bPretreatXMLResolutionSucc = false;
                                    }
                                }
                            }
                            // A save happens only if every attempted resolution succeeded. A
                            // failed resolution returns false with no save, though a resolved
                            // method XML remains in methodFile.
                            if (bPretreatXMLResolutionSucc == true)
                            {
                                if (bMethodXMLResolutionSucc == true)
                                {
                                    if (SaveMethodToFile(m_ModuleInfo, methodFile, m_strMethodFilePathWithSubDirectory) == true)
                                    {
                                        bMethodValidationPeformed = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            bMethodValidationPeformed = false;
                        }
                    }
                }
                return bMethodValidationPeformed;
            }
        }

        /// <summary>
        /// Reads "_MethodInjectors" from the [Injector] section as an integer and maps 1, 2 and 3
        /// to the two injectors and manual injection. A missing file, or a value that converts to
        /// any other number, throws NotSupportedException. A non-numeric value makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        internal INJECTOR_ID GetInjectorID(string strInjectorFile)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::GetInjectorID"))
            {
                int methodInjector = -1;
                if (File.Exists(strInjectorFile) == true)
                {
                    methodInjector = Convert.ToInt32(IniFileHelper.GetIniValue("Injector", "_MethodInjectors", strInjectorFile));
                    INJECTOR_ID selInjector;

                    switch (methodInjector)
                    {
                        case 1:
                            selInjector = INJECTOR_ID.INJECTOR_1;
                            break;
                        case 2:
                            selInjector = INJECTOR_ID.INJECTOR_2;
                            break;
                        case 3:
                            selInjector = INJECTOR_ID.INJECTOR_MANUAL;
                            break;
                        default:
                            throw new NotSupportedException("Unknown Method Injector found in " + strInjectorFile);
                    }
                    t.TraceInfo("Found Injector: " + selInjector.ToString());

                    return selInjector;
                }
                else
                {
                    throw new NotSupportedException("Missing INJECTOR.MTH file: " + strInjectorFile);
                }
            }
        }

        /// <summary>
        /// Fills each part whose Available flag is false. Configuration comes from the handler's
        /// current ConfigXML, or else from DefaultConfigXML. Method XML comes only from
        /// DefaultMethodXML. Pretreat XML comes from DefaultPretreatXML, and only when the pretreat
        /// option is enabled. It returns false if any missing part finds no non-empty source,
        /// though parts filled before that remain set. Parts that are already available are never
        /// replaced.
        /// </summary>
        private bool CompleteMethodFile(ref MethodFile methodFile)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::CompleteMethodFile"))
            {
                bool bRetVal = true;

                // Complete missing XML files
                if (methodFile.ConfigXMLAvailable == false)
                {
                    if (!String.IsNullOrEmpty(m_MethodHandlerData.ConfigXML))
                    {
                        methodFile.ConfigXML = m_MethodHandlerData.ConfigXML;
                        t.TraceInfo("Setting given ConfigXML");
                    }
                    else if (!String.IsNullOrEmpty(m_MethodHandlerData.DefaultConfigXML))
                    {
                        methodFile.ConfigXML = m_MethodHandlerData.DefaultConfigXML;
                        t.TraceInfo("Setting given DefaultConfigXML");
                    }
                    else
                    {
                        bRetVal = false;
                        t.TraceInfo("No ConfigXML available");
                    }
                }

                if (methodFile.MethodXMLAvailable == false)
                {
                    if (!String.IsNullOrEmpty(m_MethodHandlerData.DefaultMethodXML))
                    {
                        methodFile.MethodXML = m_MethodHandlerData.DefaultMethodXML;
                        t.TraceInfo("Setting given DefaultMethodXML");
                    }
                    else
                    {
                        bRetVal = false;
                        t.TraceInfo("No MethodXML available");
                    }
                }

                if ((m_MethodHandlerData.PretreatConfigOptionEnabled == true) && (methodFile.PretreatXMLAvailable == false))
                {
                    if (!String.IsNullOrEmpty(m_MethodHandlerData.DefaultPretreatXML))
                    {
                        methodFile.PretreatXML = m_MethodHandlerData.DefaultPretreatXML;
                        t.TraceInfo("Setting given DefaultPretreatXML");
                    }
                    else
                    {
                        bRetVal = false;
                        t.TraceInfo("No PretreatXML available");
                    }
                }

                return bRetVal;
            }
        }

        /// <summary>
        /// True when the name holds either the primary or the alternate separator, so "Sub/Test"
        /// counts as a path while "Test.M" does not.
        /// </summary>
        private bool ContainsPath(string strMethod)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::ContainsPath"))
            {
                bool bAnswer = false;

                t.TraceInfo("Given Path: " + strMethod);
                if (strMethod.IndexOf(Path.DirectorySeparatorChar) != -1 || strMethod.IndexOf(Path.AltDirectorySeparatorChar) != -1)
                    bAnswer = true;

                t.TraceInfo("ContainsPath: " + bAnswer.ToString());

                return bAnswer;
            }
        }

        /// <summary>
        /// Hands the converter only the parts that exist, passing null for the others, and copies
        /// back only the parts the converter flags as converted. It returns true when the converter
        /// ran and changed something; LoadMethod ignores this result.
        /// </summary>
        private bool ConvertMethodFile(ref MethodFile methodFile, string strMethodDirectory)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::LoadMethodFile"))
            {
                bool bRetVal = false;
                IConversionInfo conversionInfo;
                List<AuxTrace> auxTraces = new List<AuxTrace>();

                string strMethodXML = methodFile.MethodXMLAvailable ? methodFile.MethodXML : null;
                string strPretreatXML = methodFile.PretreatXMLAvailable ? methodFile.PretreatXML : null;
                string strConfigXML = m_MethodHandlerData.ConfigXML;

                if (InvokeLoadMethodConverter(strMethodDirectory, strConfigXML, ref strMethodXML, ref strPretreatXML, auxTraces.ToArray(), out conversionInfo) == true)
                {
                    if (conversionInfo.MethodConverted == true)
                        methodFile.MethodXML = strMethodXML;
                    if (conversionInfo.PretreatConverted == true)
                        methodFile.PretreatXML = strPretreatXML;
                    bRetVal = true;
                }

                return bRetVal;
            }
        }

        /// <summary>
        /// Resolves a bare name under MethodConfigPath and tries it first as given, then with ".M"
        /// appended. With bAddSubDirectory and a non-empty MethodSubDirectory, it appends that
        /// name. For example, "Test" with subdirectory "Sub" gives MethodConfigPath\Test.M\Sub when
        /// only Test.M exists. It returns null when a tried directory is missing, including a
        /// missing subdirectory.
        /// </summary>
        private string GetMethodFilePath(string strMethodName, bool bAddSubDirectory)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::GetMethodFilePath"))
            {
                string strTemp = strMethodName.Trim();

                if (!ContainsPath(strTemp))
                    strTemp = Path.Combine(m_MethodHandlerData.MethodConfigPath, strTemp);

                if (!Directory.Exists(strTemp))
                {
                    strTemp += ".M";

                    if (!Directory.Exists(strTemp))
                    {
                        t.TraceInfo("No method available at : " + strTemp);
                        return null;
                    }
                }

                if (bAddSubDirectory && !String.IsNullOrEmpty(m_MethodHandlerData.MethodSubDirectory))
                {
                    strTemp = Path.Combine(strTemp, m_MethodHandlerData.MethodSubDirectory);
                    if (!Directory.Exists(strTemp))
                    {
                        t.TraceInfo("No method available at : " + strTemp);
                        return null;
                    }
                }

                t.TraceInfo("Method with Path: " + strTemp);

                return strTemp;
            }
        }

        /// <summary>
        /// The instance number is 1 plus the count of modules that come earlier in the
        /// ModuleManager list and share moduleInfo's storage name, compared case-insensitively. The
        /// scan stops at the entry with the same ModuleInstanceID; if there is no such entry, every
        /// match in the list is counted. storageName returns the plain name, and the return value
        /// adds the number.
        /// </summary>
        private string GetMethodStorageName(ModuleInfo moduleInfo, out string storageName, out int nInstance)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::SetMethodOption"))
            {
                List<ModuleInfo> modules = ModuleManager.GetInstance().GetModuleList();
                storageName = moduleInfo.UniqueStorageName;
                nInstance = 1;
                foreach (ModuleInfo moduleInstanceInfo in modules)
                    {
                    if (String.Compare(moduleInstanceInfo.ModuleInstanceID, moduleInfo.ModuleInstanceID, true) == 0)
                        break;
                    if (String.Compare(moduleInstanceInfo.UniqueStorageName, storageName, true) == 0)
                        nInstance += 1;
                }

                string strStorageName = storageName + nInstance.ToString();

                return strStorageName;
            }
        }

        /// <summary>
        /// Returns false without calling anything when the registration names no load plug-in
        /// assembly or class. It also returns false when method XML already exists and
        /// LoadOnlyIfXMLNotAvailable is set. Otherwise it creates the plug-in class from the
        /// assembly and lets it convert copies of the XML. Only parts it flags as converted are
        /// written back through the ref parameters. Any exception is traced and swallowed, giving
        /// false.
        /// </summary>
        private bool InvokeLoadMethodConverter(string strMethodDirectory, string strConfigXML, ref string strMethodXML, ref string strPretreatXML, AuxTrace[] auxTraces, out IConversionInfo conversionInfo)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::InvokeLoadMethodConverter"))
            {
                bool bRetVal = false;
                // Starts as an all-false result, so callers can read the flags safely after every
                // early return.
                conversionInfo = new ConversionInfoHelper(false, false, false);

                if (m_ModuleInfo.RCModuleRegistration.MethodConversion == null)
                    return false;
                if (m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn == null)
                    return false;
                if (String.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn.Assembly))
                    return false;
                if (String.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn.Class))
                    return false;
                if (!String.IsNullOrEmpty(strMethodXML) && m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadOnlyIfXMLNotAvailable)
                    return false;

                try
                {
                    IModuleInstanceInfo moduleInstanceInfo = new ModuleInstanceInfoHelperEx(m_ModuleInfo.ModuleID, (int)m_ModuleInfo.ModuleInstanceNumber, m_ModuleInfo.ConfigModuleInfo);
                    string strNewMethodXML = strMethodXML;
                    string strNewPretreatXML = strPretreatXML;
                    // Each aux trace is wrapped as a storage entry holding its trace number and
                    // store flag, so the converter can change the flag.
                    IAuxTraceStorage[] newAuxTraces = new AuxTraceStorageHelper[auxTraces.Length];
                    for (int i = 0; i < auxTraces.Length; i++)
                    {
                        newAuxTraces[i] = new AuxTraceStorageHelper(auxTraces[i].TraceNumber, auxTraces[i].StoreAuxTrace);
                    }

                    // The assembly name from the registration is resolved relative to the RCNet
                    // driver directory, and the class is created in the current AppDomain and cast
                    // to the load converter interface.
                    string strAssemblyFilePath = Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn.Assembly);
                    IChemStationLoadMethodConverter iconverter = (IChemStationLoadMethodConverter)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(strAssemblyFilePath, m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn.Class);
                    iconverter.LoadAndConvert(moduleInstanceInfo, strMethodDirectory, strConfigXML, ref strNewMethodXML, ref strNewPretreatXML, ref newAuxTraces, out conversionInfo);
                    
                    if (conversionInfo != null)
                    {
                        // True when the converter reports at least one converted part, aux traces
                        // included.
                        bRetVal = conversionInfo.AuxTracesConverted || conversionInfo.MethodConverted || conversionInfo.PretreatConverted;
                    }

                    // copy back aux trace store flags
                    if (conversionInfo != null && conversionInfo.AuxTracesConverted && newAuxTraces != null && auxTraces != null && auxTraces.Length > 0)
                    {
                        foreach (IAuxTraceStorage newAuxTrace in newAuxTraces)
                        {
                            // The converter's trace number is used as an index into the original
                            // array, so an entry whose number is at or past the array's length is
                            // skipped.
                            if (newAuxTrace != null && newAuxTrace.AuxTraceNumber < auxTraces.Length)
                            {
                                auxTraces[newAuxTrace.AuxTraceNumber].StoreAuxTrace = newAuxTrace.Store;
                            }
                        }
                    }

                    if (conversionInfo.MethodConverted == true)
                        strMethodXML = strNewMethodXML;
                    if (conversionInfo.PretreatConverted == true)
                        strPretreatXML = strNewPretreatXML;
                }
                catch (Exception ex)
                {
                    t.TraceException(ex);
                }
                return bRetVal;
            }
        }

        /// <summary>
        /// Mirrors the load converter for saving: it returns false when the registration names no
        /// save plug-in assembly or class, and otherwise passes the parts to the plug-in's
        /// SaveAndConvert. Exceptions are logged through AppContext and give false; the XML passed
        /// in is never changed here.
        /// </summary>
        private bool InvokeSaveMethodConverter(string strMethodDirectory, string strConfigXML, string strMethodXML, string strPretreatXML, AuxTrace[] auxTraces, out IConversionInfo conversionInfo)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::InvokeSaveMethodConverter"))
            {
                bool bRetVal = false;
                conversionInfo = new ConversionInfoHelper(false, false, false);

                if (m_ModuleInfo.RCModuleRegistration.MethodConversion == null)
                    return false;
                if (m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn == null)
                    return false;
                if (String.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn.Assembly))
                    return false;
                if (String.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn.Class))
                    return false;

                try
                {
                    IModuleInstanceInfo moduleInstanceInfo = new ModuleInstanceInfoHelperEx(m_ModuleInfo.ModuleID, (int)m_ModuleInfo.ModuleInstanceNumber, m_ModuleInfo.ConfigModuleInfo);
                    IAuxTraceStorage[] newAuxTraces = new AuxTraceStorageHelper[auxTraces.Length];
                    for (int i = 0; i < auxTraces.Length; i++)
                    {
                        newAuxTraces[i] = new AuxTraceStorageHelper(auxTraces[i].TraceNumber, auxTraces[i].StoreAuxTrace);
                    }

                    string strConvMethodDirectory = strMethodDirectory;
                    if(AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        // For example, "...\Test.M\Sub" becomes "...\Test.M": the cut keeps
                        // everything up to and including the last ".M", found case-insensitively.
                        strConvMethodDirectory = strMethodDirectory.Substring(0, strMethodDirectory.LastIndexOf(".M", StringComparison.CurrentCultureIgnoreCase) + 2);  //  GC: Remove Subdirectory from methodpath, has been added by MethodHandler but is nonsense in GC Case.
                    }

                    string strAssemblyFilePath = Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn.Assembly);
                    IChemStationSaveMethodConverter iconverter = (IChemStationSaveMethodConverter)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(strAssemblyFilePath, m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn.Class);
                    iconverter.SaveAndConvert(moduleInstanceInfo, strConvMethodDirectory, strConfigXML, strMethodXML, strPretreatXML, newAuxTraces, out conversionInfo);

                    if (conversionInfo != null)
                    {
                        bRetVal = conversionInfo.AuxTracesConverted || conversionInfo.MethodConverted || conversionInfo.PretreatConverted;
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }

                return bRetVal;
            }
        }

        /// <summary>
        /// Always creates a new MethodFile, even when loading fails. It uses the migration-name
        /// overload of MethodFile.LoadMethod when MethodMigrationName is non-empty, and returns
        /// that call's result.
        /// </summary>
        private bool LoadMethodFile(string strMethodDirectory, out MethodFile methodFile)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MethodHandler::LoadMethodFile"))
            {
                bool bRetVal = false;
                methodFile = new MethodFile();
                if (!String.IsNullOrEmpty(m_MethodHandlerData.MethodMigrationName))
                {
                    bRetVal = methodFile.LoadMethod(strMethodDirectory, m_MethodHandlerData.MethodStorageName, m_MethodHandlerData.MethodMigrationName);
                }
                else
                {
                    bRetVal = methodFile.LoadMethod(strMethodDirectory, m_MethodHandlerData.MethodStorageName);
                }

                return bRetVal;
            }
        }
    }
}
