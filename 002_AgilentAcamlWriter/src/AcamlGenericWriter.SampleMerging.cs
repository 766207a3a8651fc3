/*
 * Merges single-sample ACAML documents into the accumulated document held in mContent.
 * AppendSample either finds an existing sample with the same order number and injector position
 * and links the new injection to it, or clones the input's sample, parameters and sample-context
 * references. AppendInjection clones the input's injection data after re-pointing compound and
 * calibration-curve links at entries found through FindCompound and FindCalibrationCurve.
 * AppendStudy links mSampleResult, as left by the latest AppendSample, to studies matched by name.
 * The remaining helpers register sequence data files as binary items and rewrite the sequence
 * details of a saved file.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Agilent.Acaml13.Databinding;
using Agilent.Acaml13.Databinding.Enumerations;
using Utilities = Agilent.Acaml13.Utilities;
using Agilent.Acaml13.Utilities;
using System.Diagnostics.CodeAnalysis;

///
/// Component Name: <name>AcamlGenericWriter</name>
///                 <logicalname>AcamlWriter.UI.AcamlGenericWriter</logicalname>
/// 
///	
namespace Agilent.AcamlWriter
{
    public partial class AcamlGenericWriter : IAcamlGenericWriter
    {
        #region Methods
        /// <summary>
        /// When searchSample is true, the sampleNumber argument is ignored and replaced by the
        /// input's first acquisition order number. When it is false, no search runs, so bFound
        /// stays false and a new sample is always appended.
        /// </summary>
        internal void AppendSample( ACAML camel, int currentSampleContext, bool searchSample, int sampleNumber)
        {
            bool bFound = false;

            if (searchSample)
            {
                sampleNumber = camel.Doc.Content.SampleParams.AcqParams[0].OrderNo.Val.IntValue();
                InjectorPositionEnum sampleInjectorPosition = camel.Doc.Content.SampleParams.AcqParams[0].InjectorPosition;

                // Each result is resolved to its measurement data, setup and acquisition
                // parameters by ID. A match needs both the order number and the injector position
                // to agree. On a match the break leaves the m-fields pointing at that sample for
                // the append branch below and for AppendStudy.
                for (int resIndex = 0; resIndex < mContent.Samples.Results.Count; resIndex++)
                {
                    mSampleResult = mContent.Samples.Results[resIndex];
                    mSampleMeasData = mContent.Samples.MeasData[mSampleResult.SampleMeasData_ID];
                    mSampleSetup = mContent.Samples.Setups[mSampleResult.SampleSetup_ID];
                    mSampleParamAcq = mContent.SampleParams.AcqParams[mSampleMeasData.AcqParam_ID];
                    if ((mSampleParamAcq.OrderNo.Val.IntValue() == sampleNumber) && (sampleInjectorPosition == mSampleParamAcq.InjectorPosition))
                    {
                        bFound = true;
                        break;
                    }
                }
            }
            else
            {
                // Writing the number into the input before cloning makes the clones carry it. For
                // example, sampleNumber 3 sets AcqParams[0], DAParams[0] and, if present,
                // DAParams[1] to order number 3. A negative number leaves the input's own numbers.
                if (sampleNumber >= 0)
                {
                    //clean sample IDs
                    camel.Doc.Content.SampleParams.AcqParams[0].OrderNo = sampleNumber;
                    camel.Doc.Content.SampleParams.DAParams[0].OrderNo = sampleNumber;

                    if (camel.Doc.Content.SampleParams.DAParams.Count > 1)
                    {
                        camel.Doc.Content.SampleParams.DAParams[1].OrderNo = sampleNumber;
                    }
                }
            }                

            // Only the first element of each input collection is copied, so the input is expected
            // to hold one sample. Setup, MeasData, Result and acquisition parameters are all
            // reassigned here, which replaces whatever the search loop left in those fields.
            if (!bFound)
            {
                //*** Copy Sample content
                //Setup
                mSampleSetup = (SampleSetupType)camel.Doc.Content.Samples.Setups[0].Clone();
                mContent.Samples.Setups.Add(mSampleSetup);

                //MeasData
                mSampleMeasData = (SampleMeasDataType)camel.Doc.Content.Samples.MeasData[0].Clone();
                mContent.Samples.MeasData.Add(mSampleMeasData);

                //Result
                mSampleResult = (SampleResultType)camel.Doc.Content.Samples.Results[0].Clone();
                mContent.Samples.Results.Add(mSampleResult);

                //*** Copy SampelParam content
                mSampleParamIdent = (SampleIdentParamType)camel.Doc.Content.SampleParams.IdentParams[0].Clone();
                mContent.SampleParams.IdentParams.Add(mSampleParamIdent);

                mSampleParamAcq = (SampleAcquisitionParamType)camel.Doc.Content.SampleParams.AcqParams[0].Clone();
                mContent.SampleParams.AcqParams.Add(mSampleParamAcq);

                // The second data-analysis parameter set is copied only when the input has more
                // than one.
                mContent.SampleParams.DAParams.Add((SampleDataAnalysisParamType)camel.Doc.Content.SampleParams.DAParams[0].Clone());

                if (camel.Doc.Content.SampleParams.DAParams.Count > 1)
                {
                    mContent.SampleParams.DAParams.Add((SampleDataAnalysisParamType)camel.Doc.Content.SampleParams.DAParams[1].Clone());
                }

                //*** add all the SampleContext refs
                mContent.SampleContexts.Setups[currentSampleContext].SampleSetup_IDs.Add(camel.Doc.Content.Samples.Setups[0].CreateRef());

                // Unlike the result reference below, the setup and measurement-data references
                // have no guard. Context index currentSampleContext must already exist in both
                // collections.
                mContent.SampleContexts.MeasData[currentSampleContext].SampleMeasData_IDs
                    .Add(camel.Doc.Content.Samples.MeasData[0].CreateRef());

                // The result reference is added only when the input has a result and the merged
                // document has a results context at this index.
                if (camel.Doc.Content.Samples.Results != null && camel.Doc.Content.Samples.Results.Count > 0 &&
                    mContent.SampleContexts.Results != null && mContent.SampleContexts.Results.Count > currentSampleContext)
                {
                    mContent.SampleContexts.Results[currentSampleContext].SampleResult_IDs.Add(camel.Doc.Content.Samples.Results[0].CreateRef());
                }
            }
            else
            {
                // Append Injection Measdata
                if (camel.Doc.Content.Injections.MeasData != null &&
                    camel.Doc.Content.Injections.MeasData.Count > 0)
                {
                    // For an existing sample only injection references are added, so repeated
                    // injections of the same sample accumulate under one measurement-data and one
                    // result entry.
                    mSampleMeasData.InjectionMeasData_IDs.Add(camel.Doc.Content.Injections.MeasData[0].CreateRef());
                }

                if (camel.Doc.Content.Injections.Results != null &&
                    camel.Doc.Content.Injections.Results.Count > 0)
                {
                    mSampleResult.InjectionResult_IDs.Add(camel.Doc.Content.Injections.Results[0].CreateRef());
                }
            }
        }

        /// <summary>
        /// Each section copies only the first input element and is skipped when that input
        /// collection is null or empty.
        /// </summary>
        internal void AppendInjection(ACAML camel)
        {
            //InjectionSetup
            if (camel.Doc.Content.Injections.Setups != null &&
                camel.Doc.Content.Injections.Setups.Count > 0)
            {
                mContent.Injections.Setups.Add((InjectionSetupType)camel.Doc.Content.Injections.Setups[0].Clone());
            }

            //InjectionMeasData
            if (camel.Doc.Content.Injections.MeasData != null &&
                camel.Doc.Content.Injections.MeasData.Count > 0)
            {
                mContent.Injections.MeasData.Add((InjectionMeasDataType)camel.Doc.Content.Injections.MeasData[0].Clone());
            }

            //InjectionResult
            if (camel.Doc.Content.Injections.Results != null &&
                camel.Doc.Content.Injections.Results.Count > 0)
            {
                // The links are rewritten on the input's own result, not a copy, so the clone made
                // after the loop carries links into the merged document.
                InjectionResultType injResult = camel.Doc.Content.Injections.Results[0];

                for (int i = 0; i < injResult.InjectionCompounds.Count; i++)
                {
                    InjectionCompoundType injComp = injResult.InjectionCompounds[i];
                    InjectionCompoundLinkType ica = injComp.IdentifiedCompound;

                    if (ica != null)
                    {
                        // A valid compound name takes precedence. Otherwise an ID link is turned
                        // into a name through the input's Compounds, and that name is looked up in
                        // the merged document. A link matching neither case is left as it is.
                        if (ica.IsValidCompoundName && !string.IsNullOrEmpty(ica.CompoundName))
                        {
                            ica.Compound_ID = FindCompound(ica.CompoundName).CreateRef();
                        }
                        else if (ica.ChoiceSelectedElement == "Compound_ID")
                        {
                            // expand valid compound link to compound name
                            Agilent.Acaml13.Databinding.CompoundType inputCompound = camel.Doc.Content.Compounds[ica.Compound_ID];
                            if (inputCompound != null && inputCompound.IsValidName)
                            {
                                ica.Compound_ID = FindCompound(inputCompound.Name).CreateRef();
                            }
                        }
                    }

                    // Calibration-curve references on qualifier peaks are re-pointed at curves
                    // from FindCalibrationCurve, called with true. Peaks without a curve reference
                    // are skipped.
                    QualifierIdentificationType qualifiedIdent = injComp.Identification.Qualified;
                    if (qualifiedIdent != null && qualifiedIdent.Peaks != null && qualifiedIdent.Peaks.Peak_IDs != null)
                    {
                        Peaks peaks = qualifiedIdent.Peaks;
                        for (int k = 0; k < peaks.Peak_IDs.Count; k++)
                        {
                            if (peaks.Peak_IDs[k].CalibrationCurve_ID != null)
                            {
                                Agilent.Acaml13.Databinding.CalibrationCurveType peakCurve = FindCalibrationCurve(
                                    camel.Doc.Content.Resources.CalibrationCurves[peaks.Peak_IDs[k].CalibrationCurve_ID], true);
                                peaks.Peak_IDs[k].CalibrationCurve_ID = peakCurve.CreateRef();
                            }
                        }
                    }
                }

                // Cloned only after the compound and curve links have been rewritten above.
                mContent.Injections.Results.Add((InjectionResultType)camel.Doc.Content.Injections.Results[0].Clone());
            }

            //InjectionAcqParams
            if (camel.Doc.Content.InjectionParams.AcqParams != null &&
                camel.Doc.Content.InjectionParams.AcqParams.Count > 0)
            {
                mContent.InjectionParams.AcqParams.Add((InjectionAcquisitionParamType)camel.Doc.Content.InjectionParams.AcqParams[0].Clone());

                // Only the entry just added, the last one, is re-pointed. Without a current
                // acquisition method it keeps the input's Method_ID.
                if (mAcqMethod != null)
                {
                    mContent.InjectionParams.AcqParams[mContent.InjectionParams.AcqParams.Count - 1].Method_ID = mAcqMethod.CreateRef();
                }
            }

            //DAParams
            if (camel.Doc.Content.InjectionParams.DAParams != null &&
                camel.Doc.Content.InjectionParams.DAParams.Count > 0)
            {
                mContent.InjectionParams.DAParams.Add((InjectionDataAnalysisParamType)camel.Doc.Content.InjectionParams.DAParams[0].Clone());

                if (mDAMethod != null)
                {
                    // Same handling as the acquisition parameters: the newly added DA parameters
                    // point at mDAMethod when one is set.
                    mContent.InjectionParams.DAParams[mContent.InjectionParams.DAParams.Count - 1].Method_ID = mDAMethod.CreateRef();
                }
            }
        }

        /// <summary>
        /// Studies are matched by exact string equality on Name. A known study gains a reference to
        /// mSampleResult, and an unknown one is created holding only that reference.
        /// </summary>
        internal void AppendStudy(ACAML camel)
        {
            for (int i = 0; i < camel.Doc.Content.Studies.Count; i++)
            {
                bool bFound = false;
                string studyName = camel.Doc.Content.Studies[i].Name;

                for (int j = 0; j < mContent.Studies.Count; j++)
                {
                    if (mContent.Studies[j].Name == studyName)
                    {
                        bFound = true;
                        // A lookup that finds no reference to mSampleResult yields null, and only
                        // then is a reference added. This keeps a result from being listed twice
                        // in one study.
                        SampleResultRefType refToRes = null;

                        // get reference to study result (try first to find out if we have it already)
                        refToRes = mContent.Studies[j].UsedResults.SampleResult_IDs[mSampleResult.CreateRef()];

                        //Account for pre-existing result by intialized reference as null
                        if (refToRes != null) break;

                        mContent.Studies[j].UsedResults.SampleResult_IDs.Add(mSampleResult.CreateRef());

                        break;
                    }
                }

                //if not found at all, referto
                if (!bFound)
                {
                    UsedResults usedRes;
                    // A new study gets a freshly generated GUID string as its identifier, 0 as its
                    // second argument, and the input study's name.
                    StudyType st = new StudyType(Guid.NewGuid().ToString(), 0, studyName);
                    usedRes = new UsedResults();
                    st.UsedResults = usedRes;
                    usedRes.SampleResult_IDs.Add(mSampleResult.CreateRef());

                    mContent.Studies.Add(st);
                }
            }
        }

        /// <summary>
        /// Nothing happens unless context indexes an existing identification entry of type Sequence
        /// and path names an existing directory. Only top-level files are taken.
        /// </summary>
        private void AppendSequenceDataFiles(int context, string path, bool absolutePath)
        {
            if ( mAcaml.Doc.Content.SampleContextParams.IdentParams.Count > 0 &&
                mAcaml.Doc.Content.SampleContextParams.IdentParams.Count > context &&
                mAcaml.Doc.Content.SampleContextParams.IdentParams[context].ContextInfo.ContentType == SampleContextTypeEnum.Sequence &&
                !string.IsNullOrEmpty(path) &&
                System.IO.Directory.Exists(path) )
            {
                string[] filenames = System.IO.Directory.GetFiles(path, "*.*", System.IO.SearchOption.TopDirectoryOnly);
                if( filenames != null )
                {
                    string tmpFilename;
                    foreach( string filename in filenames )
                    {
                        // Contains is case-sensitive and matches anywhere in the extension, so
                        // both ".acam" and ".acaml" are excluded as ACAML files themselves.
                        if( !System.IO.Path.GetExtension( filename ).Contains("acam") )
                        {
                            // With absolutePath the item name is the bare file name and the
                            // location is the full path. Otherwise both are the bare file name,
                            // e.g. "seq/run1.dat" gives "run1.dat" twice.
                            if( absolutePath )
                            {
                                AddBinaryDataItemSampleContext(context, System.IO.Path.GetFileName(filename), filename);
                            }
                            else
                            {
                                tmpFilename = System.IO.Path.GetFileName( filename );
                                AddBinaryDataItemSampleContext(context, tmpFilename, tmpFilename );
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same registration as AppendSequenceDataFiles, but for a caller-supplied list. There is
        /// no directory or extension filtering here, and files must be non-null because foreach
        /// enumerates it.
        /// </summary>
        private void AppendSequenceDataFilesFromList(int context, string[] files, bool absolutePath)
        {
            if (mAcaml.Doc.Content.SampleContextParams.IdentParams.Count > 0 &&
                mAcaml.Doc.Content.SampleContextParams.IdentParams.Count > context &&
                mAcaml.Doc.Content.SampleContextParams.IdentParams[context].ContextInfo.ContentType == SampleContextTypeEnum.Sequence)
            {
                string tmpFilename;
                foreach (string filename in files)
                {
                    if (absolutePath)
                    {
                        AddBinaryDataItemSampleContext(context, System.IO.Path.GetFileName(filename), filename);
                    }
                    else
                    {
                        tmpFilename = System.IO.Path.GetFileName(filename);
                        AddBinaryDataItemSampleContext(context, tmpFilename, tmpFilename);
                    }
                }
            }
        }

        [ComVisible(false)]
        public static void UpdateSequenceInformation(string fileName, string name, string description)
        {
            ACAML acaml;
            // For "Proj/Seq1/run.acaml", sequenceParentPath is "Proj" and sequenceFolderName is
            // "Seq1".
            string sequenceParentPath = System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(fileName));
            string sequenceFolderName = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(fileName));

            using (AcamlFileStreamProxy inputProxy = new AcamlFileStreamProxy(fileName, true, true))
            {
                acaml = new ACAML();
                acaml.FromXmlStream(inputProxy.Stream);

                // If the file has no context identification entry, nothing is changed and nothing
                // is saved.
                if (acaml.Doc.Content.SampleContextParams.IdentParams != null &&
                    acaml.Doc.Content.SampleContextParams.IdentParams.Count > 0)
                {
                    acaml.Doc.Content.SampleContextParams.IdentParams[0].Name = name;
                    acaml.Doc.Content.SampleContextParams.IdentParams[0].Description = description;
                    acaml.Doc.Content.SampleContextParams.IdentParams[0].ContextInfo.ContentType = SampleContextTypeEnum.Sequence;

                    // relocate the binary data references to the sequence folder
                    BinaryDataType binaryData = acaml.Doc.Content.Injections.MeasData[0].BinaryData;
                    if (binaryData != null && binaryData.DirItems != null && binaryData.DirItems.Count > 0)
                    {
                        BinaryDataDirectoryType directory = binaryData.DirItems[0];
                        directory.Name = sequenceFolderName;
                        directory.OriginalFilePath = sequenceParentPath;

                        if (directory.DataItems != null && directory.DataItems.Count > 0)
                        {
                            // Each data item's path becomes the folder name combined with its item
                            // name, e.g. "Seq1" plus "a.ch" gives "Seq1/a.ch" with the platform's
                            // separator.
                            for (int i = 0; i < directory.DataItems.Count; i++)
                            {
                                string itemName = directory.DataItems[i].Name;
                                directory.DataItems[i].Data.DataFileReference.Path = System.IO.Path.Combine(sequenceFolderName, itemName);
                            }
                        }
                    }

                    // Only serialization and saving are inside the try, so their failures are
                    // logged and swallowed. A failure while reading or parsing the input
                    // propagates to the caller. The save happens while the input proxy is still
                    // open.
                    try
                    {
                        using (AcamlFileStreamProxy outputProxy = new AcamlFileStreamProxy())
                        {
                            ACAMLExtensions.ToXmlStream(acaml, outputProxy.Stream);
                            Utilities.AcamlFile.Save(outputProxy.Stream, fileName, true, true, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logging.LogError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// The response-factor mode is converted before the call. Concentration, normalized amount,
        /// average response factor and the detection and quantitation limits are not passed to
        /// CreateCompound. They are written afterwards to whatever entry mInjCompound holds once
        /// CreateCompound returns, with concentration stored as a value with unit and the rest as
        /// plain doubles.
        /// </summary>
        public void AddCompound(string compoundName, double amount, string amountUnits, double concentration, double normalizedAmount, double responseFactor, ResponseFactorCalculationMode responseFactorCalculationMode, double expectedRetentionTime, int compoundGroup, string internalStandardName, CompoundType compoundType, double averageResponseFactor, QuantitationBase quantitationBase, double limitOfDetection, double limitOfQuantitation, bool isInternalStandard, double peakSumArea, double peakSumTimeStart, double peakSumTimeEnd, double height, bool isTimeReference)
        {
            CreateCompound(compoundName, amount, amountUnits, responseFactor, ConvertToAcaml.ResponseFactorMode(responseFactorCalculationMode), expectedRetentionTime, compoundGroup, internalStandardName, compoundType, quantitationBase, isInternalStandard, peakSumArea, peakSumTimeStart, peakSumTimeEnd, height, isTimeReference);

            mInjCompound.Concentration = ConvertToAcaml.DoubleUnit(concentration);
            mInjCompound.NormAmount = ConvertToAcaml.Double(normalizedAmount);
            mInjCompound.AverageResponseFactor = ConvertToAcaml.Double(averageResponseFactor);
            mInjCompound.LOD = ConvertToAcaml.Double(limitOfDetection);
            mInjCompound.LOQ = ConvertToAcaml.Double(limitOfQuantitation);
        }
        #endregion //methods
    }
}
