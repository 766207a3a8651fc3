/*
 * Builds an ACAML document tree in memory behind a COM-visible writer interface. Initialize must
 * run first: it creates the root doc and its content containers and keeps each container in a
 * field. The Add methods then create elements, append them to those containers, and keep the
 * newest element in a field so that later calls can point to it through CreateRef. That makes call
 * order part of the contract: a sample context setup comes before its measurement data and result,
 * an instrument comes before its modules, and the injection data and sample result come before
 * AddColumn and AddStudy. Static helpers treat DateTime.MinValue as "no date" and build the
 * created/modified info blocks.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Agilent.Acaml13.Databinding;
using LiquidTechnologies.Runtime.Net35;
using Agilent.Acaml13.Databinding.Enumerations;

namespace Agilent.AcamlWriter
{
    [ComVisible(true), Guid("048B0184-5785-4ec9-8060-6294D5ECC648")]
    public partial class AcamlGenericWriter : IAcamlGenericWriter
    {
        private const string SampleAcaml = "sample.acaml";
        private const string SequenceAcam_ = "sequence.acam_";
        /// <summary>
        /// RunLog carries its own leading backslash, unlike the other two names.
        /// </summary>
        private const string RunLog = @"\run.log";

        //this is the root node
        private ACAML mAcaml;

        /// <summary>
        /// Set by Initialize; every container below hangs off this element.
        /// </summary>
        private DocContentType mContent;
        private ResourcesType mResources;
        /// <summary>
        /// The most recently added instrument; AddModule attaches modules to whatever this holds.
        /// </summary>
        private InstrumentType mInstrument;
        private MethodType mAcqMethod;
        private MethodType mDAMethod;

        // Sample Contexts
        private SampleContextsType mSampleContexts;
        /// <summary>
        /// The newest setup context; measurement-data and result contexts created afterwards
        /// reference it.
        /// </summary>
        private SampleSetupContextType mSampleSetupContext;
        private SampleMeasDataContextType mSampleMeasDataContext;
        private SampleResultContextType mSampleResultContext;

        // Sample Context Params
        private SampleContextParamsType mSampleContextParams;
        /// <summary>
        /// These three parameter elements are replaced on each AddSampleContextSetup call, so later
        /// calls always link to the newest set.
        /// </summary>
        private SampleContextAcquisitionParamType mSampleContextParamAcq;
        private SampleContextDataAnalysisParamType mSampleContextParamDa;
        private SampleContextIdentParamType mSampleContextParamIdent;

        // Sample
        private SamplesType mSamples;
        private SampleSetupType mSampleSetup;
        private SampleMeasDataType mSampleMeasData;
        /// <summary>
        /// AddStudy references this result, so it must hold a result before AddStudy is called.
        /// </summary>
        private SampleResultType mSampleResult;
        private SimpleCustomFieldsType mSampleResultCustomFields;

        // Sample Params
        private SampleParamsType mSampleParams;
        private SampleAcquisitionParamType mSampleParamAcq;
        private SampleDataAnalysisParamType mSampleParamDaSetup;
        private SampleIdentParamType mSampleParamIdent;
        private SampleDataAnalysisParamType mSampleParamDaResult;

        // Injection Group
        private InjectionsType mInjections;

        // Injection
        private InjectionSetupType mInjectionSetup;
        /// <summary>
        /// AddColumn appends per-injection separation-medium records here, so it must be set before
        /// AddColumn runs.
        /// </summary>
        private InjectionMeasDataType mInjectionMeasData;
        private InjectionResultType mInjectionResult;
        private BinaryDataDirectoryType mBinDir;

        // Injection Params
        private InjectionParamsType mInjectionParams;
        private InjectionAcquisitionParamType mInjectionParamAcq;
        private InjectionDataAnalysisParamType mInjectionParamDa;

        // Signal Element
        private InjectionSignalResultType mInjectionSignalResult;
        private SignalType mSignal;
        private PeakType mPeak;
        private InjectionCompoundType mInjCompound;
        private SimpleCustomFieldsType mInjectionCompoundCustomFields;

        // Calibration
        private Agilent.Acaml13.Databinding.CalibrationCurveType mCalibrationCurve;
        private CalibrationLevelType mCalibrationLevel;

        /// <summary>
        /// Only the root is created here; calling any Add method before Initialize hits null
        /// container fields and throws a NullReferenceException.
        /// </summary>
        public AcamlGenericWriter()
        {
            mAcaml = new ACAML();
        }

        /// <summary>
        /// DateTime.MinValue acts as the "no date" value and yields null; any other value is
        /// wrapped and flagged as UTC with SetUTC.
        /// </summary>
        static private XmlDateTime CreateDateTimeType(DateTime dt)
        {
            if (dt != DateTime.MinValue)
            {
                XmlDateTime dtobj = new XmlDateTime(dt);
                dtobj.SetUTC();
                return dtobj;
            }

            return null;
        }

        /// <summary>
        /// Attaches the local UTC offset that applies at dt itself, so daylight saving follows the
        /// given date. For example, an offset of -03:30 gives Hours -3 and Minutes -30, which is
        /// stored as (-3, 30): the sign lives only in the hours. MinValue again gives null.
        /// </summary>
        static private XmlDateTime CreateDateTimeTypeTZ(DateTime dt)
        {
            if (dt != DateTime.MinValue)
            {
                XmlDateTime dtobj = new XmlDateTime(dt);
                dtobj.SetTimeZone(Convert.ToSByte(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours),
                    Convert.ToByte(Math.Abs(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Minutes)));

                return dtobj;
            }

            return null;
        }

        /// <summary>
        /// LastModifiedBy is always set, even when the name is null or empty. The date is set only
        /// when it is not MinValue.
        /// </summary>
        static private ObjectInfoType CreateObjectInfoTypeLastModified(string strLastModifiedBy, DateTime dtLastmodified)
        {
            ObjectInfoType ObjectInfo = new ObjectInfoType();
            UserLinkType uLinkLastModifiedBy = new UserLinkType();
            uLinkLastModifiedBy.Username = strLastModifiedBy;
            ObjectInfo.LastModifiedBy = uLinkLastModifiedBy;
            if (dtLastmodified != DateTime.MinValue)
            {
                ObjectInfo.LastModifiedDate = CreateDateTimeType(dtLastmodified);
            }
            return ObjectInfo;
        }

        /// <summary>
        /// Sets only CreatedDate, and only for a real date; a MinValue input gives an info block
        /// with nothing in it.
        /// </summary>
        static private ObjectInfoType CreateObjectInfoTypeCreated(DateTime dtCreated)
        {
            ObjectInfoType ObjectInfo = new ObjectInfoType();
            if (dtCreated != DateTime.MinValue)
            {
                ObjectInfo.CreatedDate = CreateDateTimeType(dtCreated);
            }

            return ObjectInfo;
        }

        /// <summary>
        /// Like the single-argument overload, but it always records the creating user as well.
        /// </summary>
        static private ObjectInfoType CreateObjectInfoTypeCreated(DateTime dtCreated, string strCreatedBy)
        {
            ObjectInfoType ObjectInfo = new ObjectInfoType();
            if (dtCreated != DateTime.MinValue)
            {
                ObjectInfo.CreatedDate = CreateDateTimeType(dtCreated);
            }
            UserLinkType uLink = new UserLinkType();
            uLink.Username = strCreatedBy;
            ObjectInfo.CreatedBy = uLink;
            return ObjectInfo;
        }

        /// <summary>
        /// Dates only, with no user links; each date is set independently and skipped when it is
        /// MinValue.
        /// </summary>
        static private ObjectInfoType CreateObjectInfoType(DateTime created, DateTime lastmodified)
        {
            ObjectInfoType ObjectInfo = new ObjectInfoType();
            if (created != DateTime.MinValue)
            {
                ObjectInfo.CreatedDate = CreateDateTimeType(created);
            }
            if (lastmodified != DateTime.MinValue)
            {
                ObjectInfo.LastModifiedDate = CreateDateTimeType(lastmodified);
            }
            return ObjectInfo;
        }

        /// <summary>
        /// The fullest form: both dates are conditional on not being MinValue, and both user links
        /// are always written.
        /// </summary>
        static private ObjectInfoType CreateObjectInfoType(DateTime created, string createdby, DateTime lastmodified, string lastmodifiedby)
        {
            ObjectInfoType ObjectInfo = new ObjectInfoType();

            if (created != DateTime.MinValue)
            {
                ObjectInfo.CreatedDate = CreateDateTimeType(created);
            }
            if (lastmodified != DateTime.MinValue)
            {
                ObjectInfo.LastModifiedDate = CreateDateTimeType(lastmodified);
            }

            UserLinkType uLinkCreatedBy = new UserLinkType();
            uLinkCreatedBy.Username = createdby;
            ObjectInfo.CreatedBy = uLinkCreatedBy;

            UserLinkType uLinkLastModifiedBy = new UserLinkType();
            uLinkLastModifiedBy.Username = lastmodifiedby;
            ObjectInfo.LastModifiedBy = uLinkLastModifiedBy;

            return ObjectInfo;
        }

        /// <summary>
        /// Records both users but no last-modified date. AddSampleContextMeasurementData uses it
        /// when there is no modification time.
        /// </summary>
        static private ObjectInfoType CreateObjectInfoType(DateTime created, string createdby, string lastmodifiedby)
        {
            ObjectInfoType ObjectInfo = new ObjectInfoType();

            if (created != DateTime.MinValue)
            {
                ObjectInfo.CreatedDate = CreateDateTimeType(created);
            }

            UserLinkType uLinkCreatedBy = new UserLinkType();
            uLinkCreatedBy.Username = createdby;
            ObjectInfo.CreatedBy = uLinkCreatedBy;

            UserLinkType uLinkLastModifiedBy = new UserLinkType();
            uLinkLastModifiedBy.Username = lastmodifiedby;
            ObjectInfo.LastModifiedBy = uLinkLastModifiedBy;

            return ObjectInfo;
        }

        /// <summary>
        /// Both dates plus the modifying user; no creator link is written.
        /// </summary>
        static private ObjectInfoType CreateObjectInfoType(DateTime created, DateTime lastmodified, string lastmodifiedby)
        {
            ObjectInfoType ObjectInfo = new ObjectInfoType();

            if (created != DateTime.MinValue)
            {
                ObjectInfo.CreatedDate = CreateDateTimeType(created);
            }
            if (lastmodified != DateTime.MinValue)
            {
                ObjectInfo.LastModifiedDate = CreateDateTimeType(lastmodified);
            }

            UserLinkType uLinkLastModifiedBy = new UserLinkType();
            uLinkLastModifiedBy.Username = lastmodifiedby;
            ObjectInfo.LastModifiedBy = uLinkLastModifiedBy;

            return ObjectInfo;
        }

        /// <summary>
        /// The name takes priority over the number. The number is used only when the name is null
        /// or empty and the number is positive. For example, ("", 0, 1.5) produces an identifier
        /// with neither field set, and the amount is still written.
        /// </summary>
        static private StandardCompoundAmountType CreateStandardCompoundType(int number, string name, double amount)
        {
            StandardCompoundAmountType scType = new StandardCompoundAmountType();

            StandardCompoundIdentifierType v_id = new StandardCompoundIdentifierType();
            if (!string.IsNullOrEmpty(name))
            {
                v_id.CompoundName = name;
            }
            else if (number > 0)
            {
                v_id.Number = (IntegerType)number;
            }
            scType.Identifier = v_id;
            scType.Amount = ConvertToAcaml.DoubleUnit(amount);

            return scType;
        }


        /// <summary>
        /// Initializes the new instance of the AcamlGenericWriter class. It sets up the basic of the Acaml document,
        /// such as <Acaml>, <doc>, and the internal data structure.
        /// </summary>
        /// <param name="version">The product version. </param>
        /// <param name="userCreated">The target user name.</param>
        /// <param name="application">The target application.</param>
        public void Initialize(string version, string userCreated, AgilentApplication application)
        {
            //<doc>
            Guid guid = Guid.NewGuid();
            // Each document gets a fresh GUID as its id, so two exports never share one.
            DocType doc = new DocType();
            doc.DocID = guid.ToString();

            DocInfoType docinfo = new DocInfoType();
            docinfo.Description = "ACAML Export";
            // A null or empty user falls back to the Windows account running the process.
            if (string.IsNullOrEmpty(userCreated))
            {
                docinfo.CreatedByUser = WindowsIdentity.GetCurrent().Name;
            }
            else
            {
                docinfo.CreatedByUser = userCreated;
            }

            CreatedByApplicationType createdBy = new CreatedByApplicationType();

            AgilentAppType agilentApp = new AgilentAppType();
            CommonAppType commonApp = new CommonAppType();
            // Undefined is written as a common app named "undefined", while CHEMSTATION and ICM
            // are written as Agilent apps. Any value not matched here leaves createdBy with
            // neither set.
            switch (application)
            {
                case AgilentApplication.Undefined:
                    commonApp.Name = "undefined";
                    commonApp.Version = version;
                    createdBy.CommonApp = commonApp;
                    break;
                case AgilentApplication.CHEMSTATION:
                    agilentApp.Name = AgilentApplicationEnum.CHEMSTATION;
                    agilentApp.Version = version;
                    createdBy.AgilentApp = agilentApp;
                    break;
                case AgilentApplication.ICM:
                    agilentApp.Name = AgilentApplicationEnum.ICM;
                    agilentApp.Version = version;
                    createdBy.AgilentApp = agilentApp;
                    break;
            }

            docinfo.CreatedByApplication = createdBy;
            // Records the local machine's host name as the client.
            docinfo.ClientName = Dns.GetHostName();

            DateTime dtNow = DateTime.Now;
            // The creation date keeps the local time plus its offset, unlike the other dates in
            // this writer, which are flagged UTC.
            docinfo.CreationDate = CreateDateTimeTypeTZ(dtNow);
            doc.DocInfo = docinfo;

            // The root gets the doc before the content is built. Linking by reference means the
            // later additions still show up under the root.
            mAcaml.Doc = doc;

            //<doc><doc-content>
            mContent = new DocContentType();
            // Each container is both linked into the content and kept in a field so the Add
            // methods can append to it. Calling Initialize again swaps in a new doc and new
            // containers, and everything added before is no longer reachable from the root.
            doc.Content = mContent;

            //<doc><doc-content><resourcse>
            mResources = new ResourcesType();
            mContent.Resources = mResources;

            //<doc><doc-content><sample-contexts>
            mSampleContexts = new SampleContextsType();
            mContent.SampleContexts = mSampleContexts;

            //<doc><doc-content><sample-context-params>
            mSampleContextParams = new SampleContextParamsType();
            mContent.SampleContextParams = mSampleContextParams;

            //<doc><doc-content><samples>
            mSamples = new SamplesType();
            mContent.Samples = mSamples;

            //<doc><doc-content><sample-params>
            mSampleParams = new SampleParamsType();
            mContent.SampleParams = mSampleParams;

            //<doc><doc-content><injections>
            mInjections = new InjectionsType();
            mContent.Injections = mInjections;

            //<doc><doc-content><injection-params>
            mInjectionParams = new InjectionParamsType();
            mContent.InjectionParams = mInjectionParams;
        }

        /// <summary>
        /// Determines whether the sample context is sequence or sample, and passes the right content type 
        /// (SequenceSetup or SampleSetup) to AddSampleContextSetup.
        /// </summary>
        /// <param name="name">The name of the sample set or sequence.</param>
        /// <param name="description">The description of the sample set or sequence.</param>
        /// <param name="isSequence">Returns true if it is a sequence; otherwise false.</param>
        /// <param name="bracketMode">The calibration bracketing mode.</param>
        public void AddSampleContextSetup(string name, string description, bool isSequence, BracketingMode bracketMode)
        {
            // The bool only picks SequenceSetup or SampleSetup; the bracketing mode is converted
            // the same way in both branches.
            if (isSequence)
            {
                this.AddSampleContextSetup(name, description, SampleContextTypeEnum.SequenceSetup, ConvertToAcaml.CalibrationBracketingMode(bracketMode));
            }
            else
            {
                this.AddSampleContextSetup(name, description, SampleContextTypeEnum.SampleSetup, ConvertToAcaml.CalibrationBracketingMode(bracketMode));
            }
        }

        // Adds a sample context setup
        private void AddSampleContextSetup(string name, string description, SampleContextTypeEnum sampleContext, BracketingModeEnum bracketMode)
        {
            // Sample Context Info: <sample-context-info>
            SampleContextInfoType scInfo = new SampleContextInfoType();
            // Every context written here is marked as acquisition-sourced, original raw content,
            // whatever the caller passes.
            scInfo.ContentType = sampleContext;
            scInfo.SourceType = SampleContextSourceEnum.ACQUISITION;
            scInfo.ContentIntegrity = SampleContextIntegrityEnum.ORIGINAL_RAW;

            // Sample Context Ident Param: <doc><doc-content><sample-context-params><identification-param>
            mSampleContextParamIdent = new SampleContextIdentParamType();
            // Each parameter element gets its own GUID id so that contexts can reference it
            // through CreateRef.
            mSampleContextParamIdent.Id = System.Guid.NewGuid().ToString();
            mSampleContextParamIdent.Name = name;
            mSampleContextParamIdent.Description = description;
            mSampleContextParamIdent.ContextInfo = scInfo;
            // The new element is appended, not substituted, so repeated setups accumulate while
            // the fields track only the latest.
            mSampleContextParams.IdentParams.Add(mSampleContextParamIdent);

            // Sample Context Acq param: <doc><doc-content><sample-context-params><acquisition-param>
            mSampleContextParamAcq = new SampleContextAcquisitionParamType();
            mSampleContextParamAcq.Id = System.Guid.NewGuid().ToString();
            mSampleContextParams.AcqParams.Add(mSampleContextParamAcq);

            // Sample Context DA param: <doc><doc-content><sample-context-params><data-analysis-param>
            mSampleContextParamDa = new SampleContextDataAnalysisParamType();
            mSampleContextParamDa.Id = System.Guid.NewGuid().ToString();
            mSampleContextParams.DAParams.Add(mSampleContextParamDa);
            // The bracketing mode is set after the element is added to the list. That works
            // because the list holds the same object.
            mSampleContextParamDa.BracketingMode = bracketMode;

            // <doc><doc-content><sample-contexts><setup>
            mSampleSetupContext = new SampleSetupContextType(System.Guid.NewGuid().ToString(), 0,
                mSampleContextParamIdent.CreateRef(), mSampleContextParamAcq.CreateRef(), mSampleContextParamDa.CreateRef());
            // The setup context points at the ident, acquisition and data-analysis params just
            // created, instead of copying them.
            mSampleContexts.Setups.Add(mSampleSetupContext);
        }

        // Adds a sample context measurement data
        public void AddSampleContextMeasurementData(string operatorCreated, DateTime timeCreated, string operatorLastModified, DateTime timeLastModified)
        {
            // <doc><doc-content><sample-contexts><measurement-data>
            mSampleMeasDataContext = new SampleMeasDataContextType(System.Guid.NewGuid().ToString(), 0,
                mSampleContextParamIdent.CreateRef(), mSampleContextParamAcq.CreateRef(), mSampleSetupContext.CreateRef());
            // The overload depends on the modification time. With a last-modified time, both dates
            // and both users are written. With MinValue, the overload without a last-modified date
            // is used, but operatorLastModified is still recorded as a user link.
            if (timeLastModified != DateTime.MinValue)
            {
                mSampleMeasDataContext.Info = CreateObjectInfoType(timeCreated, operatorCreated, timeLastModified, operatorLastModified);
            }
            else
            {
                mSampleMeasDataContext.Info = CreateObjectInfoType(timeCreated, operatorCreated, operatorLastModified);
            }

            // The measurement context references the current ident and acquisition params and the
            // current setup context. AddSampleContextSetup must therefore run first.
            mSampleContexts.MeasData.Add(mSampleMeasDataContext);
        }

        // Adds a sample context result
        public void AddSampleContextResult(string operatorName, DateTime timeLastModified, string dataAnalysisSoftware)
        {
            // <doc><doc-content><sample-contexts><result>
            mSampleResultContext = new SampleResultContextType(System.Guid.NewGuid().ToString(), 0, 
                mSampleContextParamIdent.CreateRef(), mSampleContextParamDa.CreateRef(), mSampleSetupContext.CreateRef(), mSampleMeasDataContext.CreateRef());
            // The result context created above references the current setup and measurement-data
            // contexts, so AddSampleContextMeasurementData must already have run or
            // mSampleMeasDataContext is null.
            mSampleResultContext.Info = CreateObjectInfoTypeLastModified(operatorName, timeLastModified);
            // The data-analysis software is written only when it is non-empty; otherwise the
            // element is left out.
            if (!string.IsNullOrEmpty(dataAnalysisSoftware))
            {
                mSampleResultContext.DataAnalysisSoftware = dataAnalysisSoftware;
            }
            // Results accumulate in the contexts list, and the field keeps only the latest result
            // context.
            mSampleContexts.Results.Add(mSampleResultContext);
        }

        /// <summary>
        /// Adds the instrument to resources and also references it from the current sample-context
        /// acquisition param. AddSampleContextSetup must therefore have run first.
        /// </summary>
        public void AddInstrument(string name, InstrumentTechnique technique)
        {
            // the following code writes the <doc><doc-content><resources><instrument>
            mInstrument = new InstrumentType(System.Guid.NewGuid().ToString(), 0, name);
            // The technique enum is translated to the ACAML value through ConvertToAcaml.
            mInstrument.Technique = ConvertToAcaml.InstrumentTechnology(technique);
            mResources.Instruments.Add(mInstrument);

            // the following code writes the <doc><doc-content><sample-context-params><acquisition-param><instrument_id>
            mSampleContextParamAcq.Instrument_IDs.Add(mInstrument.CreateRef());
        }

        /// <summary>
        /// Attaches the module to the most recently added instrument. Calling it before
        /// AddInstrument finds mInstrument null.
        /// </summary>
        public void AddModule(string name, string partNumber, string serialNumber, string firmwareRevision, string moduleType)
        {
            InstrumentModuleType module = new InstrumentModuleType();
            module.Name = name;
            module.PartNo = partNumber;
            module.SerialNo = serialNumber;
            module.FirmwareRevision = firmwareRevision;
            module.Type = moduleType;

            mInstrument.Modules.Add(module);
        }

        // This function writes the following element:
        // <doc><doc-content><resources><separation-medium/injection-separation-media><separation-medium><type><column>
        public void AddColumn(string mediumName, string batchNumber, string productNumber, string serialNumber, double diameter, string diameterUnit, double length, string lengthUnit, double particleSize, string particleSizeUnit, double voidVolume, string voidVolumeUnit, double voidTime, TimeUnit voidTimeUnit, double maximumTemperature, string temperatureUnit, double maximumPressure, string pressureUnit, double maximumPH, ColumnPosition position, double numberOfInjection, bool isTagged, bool usedForInjection)
        {
            // If mediumName or serialNumber is null the call does nothing at all; empty strings
            // still pass.
            if (mediumName != null && serialNumber != null)
            {
                // <doc><doc-content><injections><injection-meas-data><injection-separation-medium>
                InjectionSeparationMediumType injectionSeparationMedium = new InjectionSeparationMediumType();
                // The per-injection record is built and added before the lookup. Every call
                // therefore adds one usage record, even when the column resource itself is reused.
                injectionSeparationMedium.InjectionCount = ConvertToAcaml.Long(numberOfInjection);
                injectionSeparationMedium.Position = ConvertToAcaml.SeparationMediumPosition(position);
                injectionSeparationMedium.AutoDetect = isTagged;
                injectionSeparationMedium.UsedForInjection = usedForInjection;
                mInjectionMeasData.InjectionSeparationMedia.Add(injectionSeparationMedium);

                // Find the existing medium based on serial number, reuse it if it exists.
                for (int i = 0; i < mResources.SeparationMedia.Count; i++)
                {
                    // Columns are deduplicated by serial number alone. A second call with serial
                    // "X1" links to the first "X1" resource and ignores the new name and
                    // dimensions. The loop reads Type.Column on every medium, and the media this
                    // method creates always have a column set.
                    if (mResources.SeparationMedia[i].Type.Column.SerialNo == serialNumber)
                    {
                        injectionSeparationMedium.SeparationMedium_ID = mResources.SeparationMedia[i].CreateRef();
                        return;
                    }
                }

                // <doc><doc-content><resources><separation-medium>
                SeparationMediumType separationMedium = new SeparationMediumType(System.Guid.NewGuid().ToString(), 0, "");
                separationMedium.Name = mediumName;
                SeparationMediumColumnType column = new SeparationMediumColumnType();
                column.BatchNo = batchNumber;
                column.SerialNo = serialNumber;
                column.ProdNo = productNumber;
                // Diameter, length, particle size, maximum temperature, pressure and pH are
                // written only when positive; zero or negative values leave the element out.
                if (diameter > 0)
                {
                    // <doc><doc-content><resources><separation-medium><diameter>
                    column.Diameter = ConvertToAcaml.DoubleUnit(diameter, diameterUnit);
                }

                if (length > 0)
                {
                    column.Length = ConvertToAcaml.DoubleUnit(length, lengthUnit);
                }

                if (particleSize > 0)
                {
                    column.ParticleSize = ConvertToAcaml.DoubleUnit(particleSize, particleSizeUnit);
                }

                if (maximumTemperature > 0)
                {
                    column.MaxTemp = ConvertToAcaml.DoubleUnit(maximumTemperature, temperatureUnit);
                }

                if (maximumPressure > 0)
                {
                    column.MaxPressure = ConvertToAcaml.DoubleUnit(maximumPressure, pressureUnit);
                }
                if (maximumPH > 0)
                {
                    column.MaxPH = ConvertToAcaml.Double(maximumPH);
                }

                // Void time is gated on its unit and not on its value, so voidTime 0 with a real
                // unit is still written.
                if (voidTimeUnit != TimeUnit.Undefined)
                {
                    column.VoidTime = ConvertToAcaml.TimePeriod(voidTime, voidTimeUnit);
                }

                // Likewise, the void volume is written whenever a unit string is given, even for a
                // volume of 0.
                if (!string.IsNullOrEmpty(voidVolumeUnit))
                {
                    column.DeadVolume = ConvertToAcaml.DoubleUnit(voidVolume, voidVolumeUnit);
                }

                // The column is filled in fully before the medium is added to resources and
                // referenced by the injection record.
                separationMedium.Type.Column = column;
                mResources.SeparationMedia.Add(separationMedium);
                injectionSeparationMedium.SeparationMedium_ID = separationMedium.CreateRef();
            }
        }

        /// <summary>
        /// Studies are matched by exact name. An existing study gets one more reference to the
        /// current sample result, and an unknown name creates a new study. Calling it twice with
        /// the same name and result adds the same reference twice.
        /// </summary>
        public void AddStudy(string name)
        {
            for (int i = 0; i < mContent.Studies.Count; i++)
            {
                if (mContent.Studies[i].Name == name)
                {
                    mContent.Studies[i].UsedResults.SampleResult_IDs.Add(mSampleResult.CreateRef());
                    return;
                }
            }

            // A new study gets a GUID id; UsedResults is created here because only this path
            // builds the study.
            StudyType study = new StudyType(System.Guid.NewGuid().ToString(), 0, name);
            mContent.Studies.Add(study);
            UsedResults usedResults = new UsedResults();
            study.UsedResults = usedResults;
            usedResults.SampleResult_IDs.Add(mSampleResult.CreateRef());
        }
    }
}
