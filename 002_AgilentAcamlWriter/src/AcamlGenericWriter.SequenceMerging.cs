/*
 * Merges separate sample ACAML documents into one sequence document held in the writer's fields,
 * such as mContent, mResources, mSampleContextParams and mSampleContexts.
 * CreateMultipleSequencesAcaml collects sample files from the given folders and loads each one. It
 * adds sample-context entries for any identification not already present and rebases binary data
 * paths onto the sample's location. It then passes the document to AddAcamlFileToSequence, which
 * merges date, methods, columns, sample, injection and study in a fixed order. Instruments,
 * methods and columns are matched against what the sequence already holds and reused where they
 * match. Method configurations embedded in a sample are written out as separate ACAML files and
 * replaced by external references.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Agilent.Acaml13.Databinding;
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Utilities;
using LiquidTechnologies.Runtime.Net35;

namespace Agilent.AcamlWriter {
    public partial class AcamlGenericWriter : IAcamlGenericWriter {
        #region Methods

        /// <summary>
        /// <para>Create a sequence ACAML file from all individual ACAML files contained in the folders given by the array.</para>
        /// <para>The folders will be searched for ACAML files with the extension "acam_" in the top directory of each folder.</para>
        /// <para>If no acam_ files are found, it searches for files named "sample.acaml".</para>
        /// </summary>
        /// <param name="path">The destination and name of the ACAML sequence file that should be created.</param>
        /// <param name="folders">An array of folders where the samples reside (only one level).</param>
        /// <returns>The number of sample ACAML files appended to the new ACAML file.</returns>
        public int CreateMultipleSequencesAcaml (string path, string[] folders) {
            // Incremented once per processed file, whether or not a new sample context was
            // created, and returned as the number of merged files.
            int sampleContextOffset = 0;
            // Files are processed in the order GetAcamlFiles returns them: folder by folder, with
            // each folder's matches grouped together.
            List<string> allAcamlFiles = GetAcamlFiles(folders);

            foreach (string acamlFile in allAcamlFiles) {
                // index ends as the position of the matching identification entry in
                // mSampleContextParams.IdentParams, or as the number of entries searched when
                // nothing matches. It is then used as the sample-context position for instrument
                // linking and merging.
                int index = 0;
                using (AcamlFileStreamProxy sampleContextAcam = new AcamlFileStreamProxy(acamlFile, false, false)) {
                    ACAML camel = new ACAML();
                    // The whole sample document is parsed into memory while the proxy stream is
                    // open; all later steps work on this in-memory document.
                    camel.FromXmlStream(sampleContextAcam.Stream);

                    // Try to find a sample context with a similar SampleIdentification
                    // Note: Residues will not be overwritten! The longest residue will be retained.
                    SampleContextIdentParamType currentSampleContext = camel.Doc.Content.SampleContextParams.IdentParams[0];
                    // Only the sample's first identification entry is used, so each sample file is
                    // expected to carry at least one.
                    SampleContextTypeEnum contextType = currentSampleContext.ContextInfo.ContentType;
                    SampleContextIdentParamType currentIdentParam = null;

                    foreach (SampleContextIdentParamType identParam in mSampleContextParams.IdentParams) {
                        // A match needs ordinal equality of Description and Name, plus identical
                        // content type, source type and content integrity. Two samples whose names
                        // differ only in letter case therefore get separate contexts.
                        if (identParam.Description.Equals(currentSampleContext.Description, StringComparison.Ordinal)
                        && identParam.Name.Equals(currentSampleContext.Name, StringComparison.Ordinal)
                        && identParam.ContextInfo.ContentType == currentSampleContext.ContextInfo.ContentType
                        && identParam.ContextInfo.SourceType == currentSampleContext.ContextInfo.SourceType
                        && identParam.ContextInfo.ContentIntegrity == currentSampleContext.ContextInfo.ContentIntegrity) {
                            currentIdentParam = identParam;
                            break;
                        }
                        index++;
                    }
                    // Only an unseen identification creates new setup, measurement and result
                    // contexts. These three calls must keep this order, because the measurement
                    // context references the setup context and the result context references the
                    // measurement context.
                    if (currentIdentParam == null) {
                        AppendSampleContextSetup(camel, currentSampleContext.Name, currentSampleContext.Description, contextType);
                        AppendSampleContextMeasurementData(camel);
                        AppendSampleContextResult(camel);

                        // The sample's instrument is linked at index, which is the position
                        // reached in the search above.
                        AppendInstrument(camel, index);

                        // Sequence data files are registered with the directory two levels above
                        // the sample file; for example, Seq\S1\sample.acaml gives Seq.
                        AppendSequenceDataFiles(index,
                                                Path.GetDirectoryName(Path.GetDirectoryName(acamlFile)),
                                                true);
                    }


                    // Prepend the data path to the DataItems!
                    // Check size of DataDirectory - should be exactly ONE directory!
                    if (camel.Doc.Content.Injections.MeasData[0].BinaryData != null
                        && camel.Doc.Content.Injections.MeasData[0].BinaryData.DirItems != null
                        && camel.Doc.Content.Injections.MeasData[0].BinaryData.DirItems.Count > 0) {

                        // Each data item's file path in every binary directory of the first
                        // injection is prefixed with a directory derived from the sample file's
                        // location.
                        for (int i = 0; i < camel.Doc.Content.Injections.MeasData[0].BinaryData.DirItems.Count; i++) {

                            string path2;
                            // Standard contexts take the sample file's own directory and all
                            // others take its parent directory. For Seq\S1\sample.acaml and an
                            // item path S1.D\x.ch, a non-standard sample yields Seq\S1.D\x.ch.
                            if (camel.Doc.Content.SampleContextParams.IdentParams[0].ContextInfo.ContentType == SampleContextTypeEnum.Standard) {
                                // There is no sample directory so it is safe to give back the current directory....
                                path2 = Path.GetDirectoryName(acamlFile);
                            } else {
                                path2 = Path.GetDirectoryName(Path.GetDirectoryName(acamlFile));
                            }

                            BinaryDataDirectoryType acamlBinDir
                                    = camel.Doc.Content.Injections.MeasData[0].BinaryData.DirItems[i];

                            if (acamlBinDir.DataItems != null
                                && acamlBinDir.DataItems.Count > 0) {
                                // Path.Combine returns the item path unchanged when it is already
                                // rooted, so absolute references keep their value.
                                for (int j = 0; j < acamlBinDir.DataItems.Count; j++) {
                                    // Get the directory of the ACAML file (The name of the binary data folder is up to the Instrument so we do the next combine manually)
                                    acamlBinDir.DataItems[j].Data.DataFileReference.Path = Path.Combine(path2,
                                                                                                         acamlBinDir
                                                                                                                 .DataItems[j]
                                                                                                                 .Data.DataFileReference.Path);
                                }
                            }
                        }
                    }
                    // The in-memory document, with its rebased paths, is merged at context
                    // position index. Every file is passed searchSample false, sample number -1
                    // and linkEqualName false.
                    AddAcamlFileToSequence(path,
                                           camel,
                                           index,
                                           false,
                                           -1,
                                           false);
                    sampleContextOffset++;
                }
            }

            // The log reports files merged against folders given; the two counts differ whenever a
            // folder holds several files or none.
            Logging.LogInfo(
                "Created multi sequence ACAML from " +
                sampleContextOffset.ToString(CultureInfo.InvariantCulture) + " files of " +
                folders.Length.ToString(CultureInfo.InvariantCulture) + " folders.");

            return sampleContextOffset;
        }

        /// <summary>
        /// Obtains all acamlfiles of given folders
        /// </summary>
        /// <param name="folders">The array of folders where to search</param>
        /// <returns>A list of .acam_ or sample.acaml (if exsits) file paths</returns>
        private static List<string> GetAcamlFiles (string[] folders) {
            // An empty array only produces a warning here, then yields an empty list, so the
            // caller merges nothing and returns 0.
            if ((folders == null) || (folders.Length <= 0)) {
                Logging.LogWarning("No folders specified to create ACAML sequence.");
            }

            var allAcamlFiles = new List<string>();

            foreach (string folder in folders) {
                // Null or empty folder entries are skipped silently, while a non-empty path to a
                // missing directory makes Directory.GetFiles throw.
                if (!string.IsNullOrEmpty(folder)) {
                    // Only the top directory -> no recursive search!
                    string[] files = Directory.GetFiles(folder, "*.acam_", SearchOption.TopDirectoryOnly);
                    // The SampleAcaml pattern is searched only when no .acam_ file exists, so a
                    // folder holding both contributes just its .acam_ files.
                    if ((files == null) || (files.Length <= 0)) {
                        // Only the top directory -> no recursive search!
                        files = Directory.GetFiles(folder, SampleAcaml, SearchOption.TopDirectoryOnly);
                    }
                    if ((files != null) && (files.Length > 0)) {
                        foreach (string file in files) {
                            allAcamlFiles.Add(file);
                        }
                    }
                }
            }
            return allAcamlFiles;
        }

        /// <summary>
        /// The bracketing mode comes from the sample's first data-analysis parameter entry when
        /// that entry exists and marks its mode valid. Otherwise Off is passed on to
        /// AddSampleContextSetup.
        /// </summary>
        internal void AppendSampleContextSetup (ACAML camel, string name, string description, SampleContextTypeEnum contextType) {
            var bracketMode = BracketingModeEnum.Off;
            if ((camel.Doc.Content.SampleContextParams.DAParams != null)
                && (camel.Doc.Content.SampleContextParams.DAParams.Count > 0)
                && camel.Doc.Content.SampleContextParams.DAParams[0].IsValidBracketingMode) {
                bracketMode = camel.Doc.Content.SampleContextParams.DAParams[0].BracketingMode;
            }

            AddSampleContextSetup(name, description, contextType, bracketMode);
        }

        /// <summary>
        /// Builds a measurement-data context with a fresh GUID identifier and references to the
        /// current identification, acquisition and setup contexts. mSampleContextParamIdent,
        /// mSampleContextParamAcq and mSampleSetupContext must therefore already be set for this
        /// sample.
        /// </summary>
        internal void AppendSampleContextMeasurementData (ACAML camel) {
            mSampleMeasDataContext = new SampleMeasDataContextType(
                Guid.NewGuid().ToString(),
                0,
                mSampleContextParamIdent.CreateRef(),
                mSampleContextParamAcq.CreateRef(),
                mSampleSetupContext.CreateRef()
            );

            // Object info is taken as a clone of the sample's first measurement context; without
            // one, the new context keeps whatever info its constructor gave it.
            if ((camel.Doc.Content.SampleContexts.MeasData != null)
                && (camel.Doc.Content.SampleContexts.MeasData.Count > 0)) {
                mSampleMeasDataContext.Info = (ObjectInfoType)camel.Doc.Content.SampleContexts.MeasData[0].Info.Clone();
            }

            // mSampleMeasDataContext stays pointed at this new entry, and
            // AppendSampleContextResult references it, so that method must run after this one.
            mSampleContexts.MeasData.Add(mSampleMeasDataContext);
        }

        internal void AppendSampleContextResult (ACAML camel) {
            // The result context references the identification, data-analysis and setup contexts,
            // plus the measurement context created just before.
            mSampleResultContext = new SampleResultContextType(
                Guid.NewGuid().ToString(),
                0,
                mSampleContextParamIdent.CreateRef(),
                mSampleContextParamDa.CreateRef(),
                mSampleSetupContext.CreateRef(),
                mSampleMeasDataContext.CreateRef()
            );

            if ((camel.Doc.Content.SampleContexts.Results != null)
                && (camel.Doc.Content.SampleContexts.Results.Count > 0)) {
                mSampleResultContext.Info = (ObjectInfoType)camel.Doc.Content.SampleContexts.Results[0].Info.Clone();

                // Data-analysis software is taken over only when the sample marks it valid; the
                // Info clone above happens regardless of that flag.
                if (camel.Doc.Content.SampleContexts.Results[0].IsValidDataAnalysisSoftware) {
                    mSampleResultContext.DataAnalysisSoftware = camel.Doc.Content.SampleContexts.Results[0].DataAnalysisSoftware;
                    }
            }
            mSampleContexts.Results.Add(mSampleResultContext);
        }

        /// <summary>
        /// Loads a sample file and, when checkInstrument is set, links its first instrument to the
        /// acquisition parameter entry at position 0. It then merges the document at sample-context
        /// position 0.
        /// </summary>
        private void AddAcamlFileToSequence (string path,
                                             string acamlFile,
                                             bool checkInstrument,
                                             bool searchSample,
                                             int sampleNumber,
                                             bool linkEqualName) {
            using (var sampleContextAcam = new AcamlFileStreamProxy(acamlFile, false, false)) {

                var camel = new ACAML();
                camel.FromXmlStream(sampleContextAcam.Stream);

                if (checkInstrument) {
                    AppendInstrument(camel, 0);
                }

                // This overload always passes 0 as the context position, unlike
                // CreateMultipleSequencesAcaml, which passes its search index.
                AddAcamlFileToSequence(path,
                                       camel, 0,
                                       searchSample,
                                       sampleNumber,
                                       linkEqualName);

            }
        }

        /// <summary>
        /// Merges the instruments of the currentsample to the sequence instruments list
        /// </summary>
        /// <param name="camel">the current ACAML object</param>
        /// <param name="currentSampleContext">Index of the current sample instrument to merge</param>
        private void AppendInstrument (ACAML camel, int currentSampleContext) {

            // A sample without instruments leaves the sequence and its links unchanged; otherwise
            // only the sample's first instrument is merged.
            if ((camel.Doc.Content.Resources.Instruments != null)
                && (camel.Doc.Content.Resources.Instruments.Count > 0)) {

                InstrumentType currentInstrument = camel.Doc.Content.Resources.Instruments[0];
                bool instrumentExists = false;

                // Find first existing instrument which is equal to current sample instrument (checks first name and desc)
                foreach (InstrumentType instrument in mResources.Instruments) {

                    // Two instruments match only if all of these hold: name and description
                    // validity agree, technique is equal, valid names and descriptions are
                    // ordinally equal, and modules agree pairwise in list order. A sample listing
                    // the same two modules in swapped order therefore counts as a different
                    // instrument and gets its own copy.
                    if ((instrument.IsValidName == currentInstrument.IsValidName)
                        && (instrument.IsValidDescription == currentInstrument.IsValidDescription)
                        && (instrument.Technique == currentInstrument.Technique)) {

                        // When neither instrument has a valid name, the name check passes, because
                        // validity equality was already tested above.
                        if (!instrument.IsValidName
                            || (instrument.IsValidName
                                && instrument.Name.Equals(currentInstrument.Name, StringComparison.Ordinal))) {

                            if (!instrument.IsValidDescription
                                || (instrument.IsValidDescription
                                    && instrument.Description.Equals(currentInstrument.Description, StringComparison.Ordinal))) {

                                if (instrument.Modules.Count == currentInstrument.Modules.Count) {

                                    bool instrumentEquals = true;
                                    // Detection of ALL instrument modules
                                    for (int moduleIndex = 0; moduleIndex < instrument.Modules.Count; moduleIndex++) {
                                        if (!EqualsModule(instrument.Modules[moduleIndex],
                                                          currentInstrument.Modules[moduleIndex])) {
                                            instrumentEquals = false;
                                            break;
                                        }
                                    }

                                    // link instrument and break after matching
                                    if (instrumentEquals) {
                                        instrumentExists = true;

                                        // A match is linked to the acquisition parameter entry at
                                        // currentSampleContext, unless that list already contains
                                        // the reference.
                                        InstrumentRefType instRef = instrument.CreateRef();
                                        if (!mSampleContextParams.AcqParams[currentSampleContext].Instrument_IDs.Contains(instRef)) {
                                            mSampleContextParams.AcqParams[currentSampleContext].Instrument_IDs.Add(instRef);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Append current instrument and link instrument if not existing
                if (!instrumentExists) {
                    // A new instrument is stored as a clone and linked through the last list
                    // position, which is the clone just added.
                    mResources.Instruments.Add((InstrumentType) currentInstrument.Clone());

                    // Link last index of sample instruments list!
                    mSampleContextParams.AcqParams[currentSampleContext].Instrument_IDs.Add(
                        mResources.Instruments[mResources.Instruments.Count - 1].CreateRef());
                }

            }
        }

        /// <summary>
        /// Checks equality of a module by comparing partno, serial no and firmware revision
        /// </summary>
        /// <param name="module1">Module1</param>
        /// <param name="module2">Module2</param>
        /// <returns>If the modules are equal</returns>
        private static bool EqualsModule (InstrumentModuleType module1, InstrumentModuleType module2) {

            // Part number, serial number and firmware revision must all be equal; no other module
            // properties take part.
            if (module1.PartNo == module2.PartNo
                && module1.SerialNo == module2.SerialNo
                && module1.FirmwareRevision == module2.FirmwareRevision) {

                return true;
            }

            return false;
        }

        /// <summary>
        /// Appends and merges current sample ACAML with sequence ACAML
        /// </summary>
        private void AddAcamlFileToSequence (string path,
                                             ACAML camel,
                                             int currentSampleContext,
                                             bool searchSample,
                                             int sampleNumber,
                                             bool linkEqualName) {
            
            // Steps run in a fixed order. The date comes first. AppendMethods then sets mAcqMethod
            // and mDAMethod and clears sample-level method IDs. AppendColumns redirects the
            // injection column references. Only after these changes are the sample, injection and
            // study appended from the altered document.
            CompareSequenceAcquisitionDate(camel);
            AppendMethods(path, camel, linkEqualName);
            AppendColumns(camel);
            AppendSample(camel, currentSampleContext, searchSample, sampleNumber);
            AppendInjection(camel);

            AppendStudy(camel);

        }

        /// <summary>
        /// Keeps the latest acquisition date of the samples as the acquisition date of the sequence
        /// </summary>
        /// <param name="camel">the current ACAML object</param>
        private void CompareSequenceAcquisitionDate (ACAML camel) {
            // Keeps the later of the two created dates: a larger sample date replaces the
            // sequence's, while an equal or earlier one leaves it. If the sequence has no valid
            // date, the sample's is taken directly. Both documents must hold at least one
            // measurement context.
            if (camel.Doc.Content.SampleContexts.MeasData[0].Info.IsValidCreatedDate) {
                XmlDateTime curSampleAcquDate = camel.Doc.Content.SampleContexts.MeasData[0].Info.CreatedDate;
                if (mAcaml.Doc.Content.SampleContexts.MeasData[0].Info.IsValidCreatedDate) {
                    XmlDateTime seqAcquDate = mAcaml.Doc.Content.SampleContexts.MeasData[0].Info.CreatedDate;
                    
                    XmlDateTime.CompareResult result = curSampleAcquDate.CompareTo(seqAcquDate);
                    if (result == XmlDateTime.CompareResult.Larger) {
                        mAcaml.Doc.Content.SampleContexts.MeasData[0].Info.CreatedDate = curSampleAcquDate;
                    }

                } else {
                    mAcaml.Doc.Content.SampleContexts.MeasData[0].Info.CreatedDate = curSampleAcquDate;
                }
            }
        }

        internal void AppendMethods (string path, ACAML camel, bool linkEqualName) {
            // The acquisition method lookup prefers the injection-level reference and falls back
            // to the sample-level one. When neither exists, mAcqMethod becomes null, so a value
            // from an earlier sample does not carry over.
            if ((camel.Doc.Content.InjectionParams.AcqParams != null)
                && (camel.Doc.Content.InjectionParams.AcqParams.Count > 0)
                && (camel.Doc.Content.InjectionParams.AcqParams[0].Method_ID != null)) {

                // Methods is indexed by the method ID, so the referenced method must exist in the
                // sample document.
                MethodType requestedAcqMethod =
                        camel.Doc.Content.Methods[camel.Doc.Content.InjectionParams.AcqParams[0].Method_ID];

                SetMethod(path, camel, ref mAcqMethod, requestedAcqMethod, linkEqualName);

            } else if ((camel.Doc.Content.SampleParams.AcqParams != null)
                && (camel.Doc.Content.SampleParams.AcqParams.Count > 0)
                && (camel.Doc.Content.SampleParams.AcqParams[0].Method_ID != null)) {

                MethodType requestedAcqMethod =
                        camel.Doc.Content.Methods[camel.Doc.Content.SampleParams.AcqParams[0].Method_ID];

                SetMethod(path, camel, ref mAcqMethod, requestedAcqMethod, linkEqualName);

                // The sample-level ID is cleared only in this fallback branch, after SetMethod has
                // used it; an injection-level reference is left intact.
                camel.Doc.Content.SampleParams.AcqParams[0].Method_ID = null;

            } else {
                mAcqMethod = null;
            }

            if ((camel.Doc.Content.InjectionParams.DAParams != null)
                && (camel.Doc.Content.InjectionParams.DAParams.Count > 0)
                && (camel.Doc.Content.InjectionParams.DAParams[0].Method_ID != null)) {

                MethodType requestedDAMethod =
                        camel.Doc.Content.Methods[camel.Doc.Content.InjectionParams.DAParams[0].Method_ID];

                SetMethod(path, camel, ref mDAMethod, requestedDAMethod, linkEqualName);

            } else if ((camel.Doc.Content.SampleParams.DAParams != null)
                && (camel.Doc.Content.SampleParams.DAParams.Count > 0)
                && (camel.Doc.Content.SampleParams.DAParams[0].Method_ID != null)) {

                MethodType requestedDAMethod =
                        camel.Doc.Content.Methods[camel.Doc.Content.SampleParams.DAParams[0].Method_ID];

                SetMethod(path, camel, ref mDAMethod, requestedDAMethod, linkEqualName);

                // The first and, when present, the second sample-level data-analysis entries lose
                // their method IDs; any further entries keep theirs.
                camel.Doc.Content.SampleParams.DAParams[0].Method_ID = null;
                if (camel.Doc.Content.SampleParams.DAParams.Count > 1) {
                    camel.Doc.Content.SampleParams.DAParams[1].Method_ID = null;
                }
            } else {
                mDAMethod = null;
            }
        }

        /// <summary>
        /// Resolves method to a sequence method. An Equal result from MethodTypeEquals reuses that
        /// method and ends the search, while EqualNameDifferentTime results are only noted. Without
        /// an Equal match, the requested method is added as a clone and method ends as that clone,
        /// overriding any name-only match assigned during the loop.
        /// </summary>
        private void SetMethod (string path,
                                ACAML camel,
                                ref MethodType method,
                                MethodType requestedMethod,
                                bool linkEqualName) {
            bool equal = false;
            bool equalName = false;
            MethodComparisonResult test = MethodComparisonResult.Different;
            foreach (MethodType foundMethod in mContent.Methods) {

                test = MethodTypeEquals(foundMethod, requestedMethod);
                if (test == MethodComparisonResult.Equal) {
                    method = foundMethod;
                    equal = true;
                    break;
                } else if (test == MethodComparisonResult.EqualNameDifferentTime) {
                    method = foundMethod;
                    equalName = true;
                }
            }
            // Export runs before the link checks because it replaces an embedded configuration
            // with the external reference tested next. uniqueName is passed as the inverse of
            // linkEqualName.
            if (!equal) {
                //Export method configuration
                ExportMethodConfiguration(path, camel, requestedMethod, !linkEqualName);

                //set correct link of merged acaml if needed
                if ((requestedMethod.MethodConfigurationLink != null)
                    && (requestedMethod.MethodConfigurationLink.ExternalMethodConfiguration_ID != null)) {

                    if (linkEqualName) {

                        // With linkEqualName set and a same-name method present, every stored
                        // same-name method that has an external configuration reference is
                        // repointed to the requested method's reference. All stored methods of
                        // that name then share the most recently exported configuration.
                        if (equalName) { // Difference in time - match last time!

                            foreach (MethodType foundMethod in mContent.Methods) {
                                test = MethodTypeEquals(foundMethod, requestedMethod);
                                if ((test == MethodComparisonResult.EqualNameDifferentTime)
                                    && (foundMethod.MethodConfigurationLink != null)
                                    && (foundMethod.MethodConfigurationLink.ExternalMethodConfiguration_ID != null)) {

                                    foundMethod.MethodConfigurationLink.ExternalMethodConfiguration_ID =
                                            requestedMethod.MethodConfigurationLink.ExternalMethodConfiguration_ID;
                                }
                            }
                        }
                    }
                }

                // The clone is appended after any repointing, so that loop never touches it.
                mContent.Methods.Add((MethodType) requestedMethod.Clone());
                method = mContent.Methods[mContent.Methods.Count - 1];
            }
        }

        private static void ExportMethodConfiguration (string path, ACAML camel, MethodType requestedMethod, bool uniqueName) {
            if ((requestedMethod.MethodConfigurationLink != null)
                && (requestedMethod.MethodConfigurationLink.MethodConfiguration_ID != null)) {

                // The configuration is looked up in the sample document by the Id and Ver of the
                // embedded reference.
                MethodConfigurationType methConfig
                        = camel.Doc.Content.MethodConfigurations[requestedMethod.MethodConfigurationLink.MethodConfiguration_ID.Id,
                                                                     requestedMethod.MethodConfigurationLink.MethodConfiguration_ID.Ver];
                
                //Build up new ACAML
                ACAML newConfigCamel = new ACAML(Guid.NewGuid().ToString(),
                                                 "Method ACAML",
                                                 Environment.UserName,
                                                 new AgilentAppType(AgilentApplicationEnum.OpenLab,
                                                                    "C.01.01"),
                                                 XmlDateTime.GetCurrentTime(),
                                                 Environment.MachineName);

                // The new document holds only this single method configuration and is written out
                // as a standalone ACAML file under path.
                newConfigCamel.Doc.Content.MethodConfigurations.Add(methConfig);

                //save file and set file path
                string fileName = CreateMethodConfigurationFileName(requestedMethod, uniqueName);
                // The document is serialized into the proxy stream first, and AcamlFile.Save then
                // writes that stream to the combined path.
                using (AcamlFileStreamProxy proxy = new AcamlFileStreamProxy()) {

                    newConfigCamel.ToXmlStream(proxy.Stream);
                    AcamlFile.Save(proxy.Stream, Path.Combine(path, fileName), true, false, true);
                }

                // After saving, the configuration is removed from the sample document and the
                // embedded reference is cleared. An external reference replaces it, with the same
                // Id and Ver and only the bare file name as Path, without the directory it was
                // saved in.
                camel.Doc.Content.MethodConfigurations.Remove(methConfig);
                requestedMethod.MethodConfigurationLink.MethodConfiguration_ID = null;

                MethodConfigurationExternalRefType methExtConfig = new MethodConfigurationExternalRefType();
                methExtConfig.Id = methConfig.Id;
                methExtConfig.Ver = methConfig.Ver;
                methExtConfig.Path = fileName;
                requestedMethod.MethodConfigurationLink.ExternalMethodConfiguration_ID = methExtConfig;
            }
        }

        /// <summary>
        /// Columns are identified across the sequence only by serial number, so two media with
        /// equal serial numbers count as the same column whatever their other properties.
        /// </summary>
        internal void AppendColumns (ACAML camel) {
            if ((camel.Doc.Content.Injections.MeasData != null)
                && (camel.Doc.Content.Injections.MeasData.Count > 0)) {

                for (int i = 0; i < camel.Doc.Content.Injections.MeasData[0].InjectionSeparationMedia.Count; i++) {
                    SeparationMediumRefType sepMedRef
                            = camel.Doc.Content.Injections.MeasData[0].InjectionSeparationMedia[i].SeparationMedium_ID;
                    // The lookup uses the injection's reference, so the referenced medium must
                    // exist in the sample's own resources.
                    SeparationMediumType foundSepMed = camel.Doc.Content.Resources.SeparationMedia[sepMedRef];

                    //detect column instance by serial no
                    string serialnoValue = foundSepMed.Type.Column.SerialNo;

                    bool columnFound = false;
                    for (int j = 0; j < mContent.Resources.SeparationMedia.Count; j++) {
                        // On a serial-number match, the sample's injection reference is redirected
                        // to the stored sequence medium. For example, a second sample using serial
                        // X points at the copy added for the first sample.
                        if (mContent.Resources.SeparationMedia[j].Type.Column.SerialNo == serialnoValue) {
                            columnFound = true;
                            camel.Doc.Content.Injections.MeasData[0].InjectionSeparationMedia[i].SeparationMedium_ID =
                                    mContent.Resources.SeparationMedia[j].CreateRef();
                            break;
                        }
                    }

                    // An unknown column is stored as a clone, and the injection reference is left
                    // unchanged.
                    if (!columnFound) {
                        mContent.Resources.SeparationMedia.Add((SeparationMediumType) foundSepMed.Clone());
                    }
                }
            }
        }

        #endregion
    }
}
