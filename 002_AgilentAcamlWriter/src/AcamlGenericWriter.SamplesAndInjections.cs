using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Agilent.Acaml13.Databinding;
using System.Globalization;
using System.Collections.ObjectModel;
using Agilent.Acaml13.Databinding.Enumerations;
using System.Reflection;
using System.IO;

namespace Agilent.AcamlWriter
{
    public partial class AcamlGenericWriter : IAcamlGenericWriter
    {
        /// <summary>
        /// Method that adds a sample setup to the ACAML document.
        /// This should be added before any sample measurement data or sample results.
        /// </summary>
        /// <param name="name">Sample name</param>
        /// <param name="sampleType">Sample type</param>
        /// <param name="limsId1">Lims1 identifier. This is a free text that links the sample to a sample in an external Laboratory Information Management system</param>
        /// <param name="limsId2">Lims2 identifier. This is a free text that links the sample to a sample in an external Laboratory Information Management system</param>
        /// <param name="limsId3">Lims3 identifier. This is a free text that links the sample to a sample in an external Laboratory Information Management system</param>
        /// <param name="barcode">Barcode number</param>
        /// <param name="location">Sample location linked to a vial position for Agilent Chemstation</param>
        /// <param name="numberOfInjections">Number of injections</param>
        /// <param name="injectionVolume">Volume of a single injection in ul</param>
        /// <param name="description">Free text describing free text enabled for additional information like comment</param>
        /// <param name="sampleAmount">Used for area correction of each compound in measurement of compound mass</param>
        /// <param name="internalStandardAmount">Used for area correction of each compound in measurement of compound mass</param>
        /// <param name="multiplier1">Multiplies all compound results after area correction</param>
        /// <param name="multiplier2">Multiplies all compound results after area correction</param>
        /// <param name="multiplier3">Multiplies all compound results after area correction</param>
        /// <param name="multiplier4">Multiplies all compound results after area correction</param>
        /// <param name="multiplier5">Multiplies all compound results after area correction</param>
        /// <param name="dilution1">Dilutes result as result source could be analyzed before to get a result in the correct range of the calibration range of the method that was used</param>
        /// <param name="dilution2">Dilutes result as result source could be analyzed before to get a result in the correct range of the calibration range of the method that was used</param>
        /// <param name="dilution3">Dilutes result as result source could be analyzed before to get a result in the correct range of the calibration range of the method that was used</param>
        /// <param name="dilution4">Dilutes result as result source could be analyzed before to get a result in the correct range of the calibration range of the method that was used</param>
        /// <param name="dilution5">Dilutes result as result source could be analyzed before to get a result in the correct range of the calibration range of the method that was used</param>
        /// <param name="sequenceLine">Sequence line is the addressing in the sequence list. Lower value means earlier execution in the sequence</param>
        /// <param name="calibrationLevel">Calibrated level for a calibrated standard sample</param>
        /// <param name="updateResponseFactor">Used together with CalibrationLevel to decide if detector response factor is to be updated by this calibration</param>
        /// <param name="updateRetentionTime">Used together with CalibrationLevel to decide if retention time is to be updated by this calibration</param>
        /// <param name="recalibrationInterval">How often a calibration sample should be used to establish new response factors for the standard compounds</param>
        /// <param name="injectorLocation">Injector location for Chemstation Acquisition e.g. auto or manual. Can be supported by other Aglient tools</param>
        public void AddSampleSetup(
            string name,
            SampleType sampleType,
            string limsId1,
            string limsId2,
            string limsId3,
            string barcode,
            string location,
            int numberOfInjections,
            double injectionVolume,
            string description,

            double sampleAmount,
            double internalStandardAmount,
            double multiplier1,
            double multiplier2,
            double multiplier3,
            double multiplier4,
            double multiplier5,
            double dilution1,
            double dilution2,
            double dilution3,
            double dilution4,
            double dilution5,

            int sequenceLine,
            int calibrationLevel,
            CalibrationUpdateMode updateResponseFactor,
            CalibrationUpdateMode updateRetentionTime,
            int recalibrationInterval,

            InjectorLocation injectorLocation
           )
        {
            // Create Acquisition Parameter and add it to the ACAML document (for results it is a reference that is attached)
            mSampleParamAcq = new SampleAcquisitionParamType();
            mSampleParamAcq.Id = System.Guid.NewGuid().ToString();
            mSampleParams.AcqParams.Add(mSampleParamAcq);

            // Create Data Analyzsis Parameter and add it to the ACAML document (for results it is a reference that is attached)
            mSampleParamDaSetup = new SampleDataAnalysisParamType();
            mSampleParamDaSetup.Id = System.Guid.NewGuid().ToString();
            mSampleParams.DAParams.Add(mSampleParamDaSetup);

            // Create Identification Parameter and add it to the ACAML document (for results it is a reference that is attached)
            mSampleParamIdent = new SampleIdentParamType();
            mSampleParamIdent.Id = System.Guid.NewGuid().ToString();
            mSampleParams.IdentParams.Add(mSampleParamIdent);

            // The setup only holds references to the three parameter objects created above, so
            // those objects must exist and carry their Ids before this line runs.
            mSampleSetup = new SampleSetupType(System.Guid.NewGuid().ToString(), 0,
                mSampleParamIdent.CreateRef(), mSampleParamAcq.CreateRef(), mSampleParamDaSetup.CreateRef() // References to above 
                );
            // attach sample setup into samples
            mSamples.Setups.Add(mSampleSetup);

            // Sample usage is always written. The calibration-only fields below are written only
            // for calibration samples.
            mSampleParamDaSetup.Type = ConvertToAcaml.SampleUsage(sampleType);

            // For any other sample type, calibrationLevel, both update modes and
            // recalibrationInterval are ignored and never appear in the document.
            if (SampleType.Calibration == sampleType)
            {
                mSampleParamDaSetup.CalibrationLevel = ConvertToAcaml.Integer(calibrationLevel);
                mSampleParamDaSetup.ResponseFactorUpdate = ConvertToAcaml.CalibrationUpdateResponseFactor(updateResponseFactor);
                mSampleParamDaSetup.RetentionTimeUpdate = ConvertToAcaml.CalibrationUpdateRetentionTime(updateRetentionTime);
                // A negative recalibrationInterval leaves UpdateInterval unset, so callers can
                // pass -1 to mean that no interval is given.
                if (recalibrationInterval >= 0)
                {
                    mSampleParamDaSetup.UpdateInterval = ConvertToAcaml.Integer(recalibrationInterval);
                }
            }

            mSampleParamIdent.Name = name;
            mSampleParamIdent.Description = description;
            // Exactly three LIMS identifiers are always added in order, including empty or null
            // ones, so the position of each entry identifies which LIMS field it came from.
            mSampleParamIdent.LimsIDS.Add(ConvertToAcaml.LimsIdentifier(limsId1));
            mSampleParamIdent.LimsIDS.Add(ConvertToAcaml.LimsIdentifier(limsId2));
            mSampleParamIdent.LimsIDS.Add(ConvertToAcaml.LimsIdentifier(limsId3));
            mSampleParamIdent.Barcode = barcode;

            mSampleParamDaSetup.SampleAmount = ConvertToAcaml.DoubleUnit(sampleAmount);
            // A zero amount adds no internal standard at all. A non-zero amount is stored as
            // internal standard number 1 with an empty name.
            if (internalStandardAmount != 0)
            {
                mSampleParamDaSetup.InternalStandards.Add(CreateStandardCompoundType(1, "", internalStandardAmount));
            }

            // All five multipliers are always written in order, whatever their values. The
            // position in the list is the multiplier index.
            mSampleParamDaSetup.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier1));
            mSampleParamDaSetup.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier2));
            mSampleParamDaSetup.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier3));
            mSampleParamDaSetup.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier4));
            mSampleParamDaSetup.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier5));

            // All five dilution factors are always written in order. Their list position matches
            // the parameter number.
            mSampleParamDaSetup.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution1));
            mSampleParamDaSetup.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution2));
            mSampleParamDaSetup.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution3));
            mSampleParamDaSetup.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution4));
            mSampleParamDaSetup.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution5));

            // The sequence line is stored on both the data analysis parameter and the acquisition
            // parameter, so both carry the same order number.
            mSampleParamDaSetup.OrderNo = ConvertToAcaml.Integer(sequenceLine);

            mSampleParamAcq.VialNumber = location;
            mSampleParamAcq.NumberOfInjections = ConvertToAcaml.Integer(numberOfInjections);
            mSampleParamAcq.OrderNo = ConvertToAcaml.Integer(sequenceLine);
            mSampleParamAcq.InjectionVolume = ConvertToAcaml.DoubleUnit(injectionVolume);
            mSampleParamAcq.InjectorPosition = ConvertToAcaml.InjectorPosition(injectorLocation);

            // add sample setup reference to the content
            mSampleSetupContext.SampleSetup_IDs.Add(mSampleSetup.CreateRef());
        }
        /// <summary>
        /// Method that adds a sample measurement to the ACAML document.
        /// This should be added after sample setup and before any injection or sample results.
        /// </summary>
        /// <param name="operatorCreated">Operator who started the measurement. NOT USED FOR VERIFICATION</param>
        /// <param name="timeCreated">time when the measurement was started. UTC time is stamped on the document</param>
        public void AddSampleMeasurementData(
            string operatorCreated,
            DateTime timeCreated)
        {
            // add sample measurement data to ACAMLDocument
            mSampleMeasData = new SampleMeasDataType(System.Guid.NewGuid().ToString(), 0);
            // add references to sample parameters
            mSampleMeasData.AcqParam_ID = mSampleParamAcq.CreateRef();
            // These references point to whatever setup was added most recently. AddSampleSetup
            // must therefore run first, or this throws on null or links to an earlier sample.
            mSampleMeasData.IdentParam_ID = mSampleParamIdent.CreateRef();
            mSampleMeasData.SampleSetup_ID = mSampleSetup.CreateRef();
            mSampleMeasData.Info = CreateObjectInfoTypeCreated(timeCreated, operatorCreated);

            // attach sample measurement data to sample measurements
            mSamples.MeasData.Add(mSampleMeasData);

            // add sample measurement data reference to the content
            mSampleMeasDataContext.SampleMeasData_IDs.Add(mSampleMeasData.CreateRef());
        }
        /// <summary>
        /// Method that adds a sample result to the ACAML document.
        /// This should be added after sample setup, sample measurement data and injections result.
        /// </summary>
        /// <param name="sampleType">Sample type. Report will visualize different types of samples differently</param>
        /// <param name="sampleAmount">Used for area correction of each compound in measurement of compound mass</param>
        /// <param name="multiplier1">New results = CorrectedArea * multiplier1 * multiplier2 * multiplier3 * multiplier4 *multiplier5</param>
        /// <param name="multiplier2">New results = CorrectedArea * multiplier1 * multiplier2 * multiplier3 * multiplier4 *multiplier5</param>
        /// <param name="multiplier3">New results = CorrectedArea * multiplier1 * multiplier2 * multiplier3 * multiplier4 *multiplier5</param>
        /// <param name="multiplier4">New results = CorrectedArea * multiplier1 * multiplier2 * multiplier3 * multiplier4 *multiplier5</param>
        /// <param name="multiplier5">New results = CorrectedArea * multiplier1 * multiplier2 * multiplier3 * multiplier4 *multiplier5</param>
        /// <param name="dilution1">Dilutes result as dilution factor. This is applied as 1/dilution on the results</param>
        /// <param name="dilution2">Dilutes result as dilution factor. This is applied as 1/dilution on the results</param>
        /// <param name="dilution3">Dilutes result as dilution factor. This is applied as 1/dilution on the results</param>
        /// <param name="dilution4">Dilutes result as dilution factor. This is applied as 1/dilution on the results</param>
        /// <param name="dilution5">Dilutes result as dilution factor. This is applied as 1/dilution on the results</param>
        /// <param name="sequenceLine">Sequence line for identification of order of execution e.g. in pre and post run scripts</param>
        /// <param name="calibrationLevel">Calibrated for a calibration level</param>
        /// <param name="updateResponseFactor">Control update of response factor with calibration</param>
        /// <param name="updateRetentionTime">Control update of retention time for compounds</param>
        /// <param name="recalibrationInterval">How often should new detector response factors be calculated for the calibrated standard compounds</param>
        public void AddSampleResult(
            SampleType sampleType,

            double sampleAmount,
            double multiplier1,
            double multiplier2,
            double multiplier3,
            double multiplier4,
            double multiplier5,
            double dilution1,
            double dilution2,
            double dilution3,
            double dilution4,
            double dilution5,

            int sequenceLine,
            int calibrationLevel,
            CalibrationUpdateMode updateResponseFactor,
            CalibrationUpdateMode updateRetentionTime,
            int recalibrationInterval)
        {
            // add sample result to ACAMLDocument
            mSampleResult = new SampleResultType(System.Guid.NewGuid().ToString(), 0);

            // add sample data analysis parameter for sample results
            mSampleParamDaResult = new SampleDataAnalysisParamType();
            // The result gets its own data analysis parameter, separate from the one created by
            // AddSampleSetup. Values written here never change the setup's values.
            mSampleParamDaResult.Id = System.Guid.NewGuid().ToString();
            mSampleParams.DAParams.Add(mSampleParamDaResult);

            mSampleParamDaResult.Type = ConvertToAcaml.SampleUsage(sampleType);

            if (SampleType.Calibration == sampleType)
            {
                mSampleParamDaResult.CalibrationLevel = ConvertToAcaml.Integer(calibrationLevel);
                mSampleParamDaResult.ResponseFactorUpdate = ConvertToAcaml.CalibrationUpdateResponseFactor(updateResponseFactor);
                mSampleParamDaResult.RetentionTimeUpdate = ConvertToAcaml.CalibrationUpdateRetentionTime(updateRetentionTime);
                if (recalibrationInterval >= 0)
                {
                    mSampleParamDaResult.UpdateInterval = ConvertToAcaml.Integer(recalibrationInterval);
                }
            }

            mSampleParamDaResult.SampleAmount = ConvertToAcaml.DoubleUnit(sampleAmount);
            mSampleParamDaResult.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier1));
            mSampleParamDaResult.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier2));
            mSampleParamDaResult.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier3));
            mSampleParamDaResult.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier4));
            mSampleParamDaResult.Multipliers.Add(ConvertToAcaml.CreateCorrectionFactorType(multiplier5));
            mSampleParamDaResult.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution1));
            mSampleParamDaResult.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution2));
            mSampleParamDaResult.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution3));
            mSampleParamDaResult.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution4));
            mSampleParamDaResult.DilutionFactors.Add(ConvertToAcaml.CreateCorrectionFactorType(dilution5));

            mSampleParamDaResult.OrderNo = ConvertToAcaml.Integer(sequenceLine);

            mSampleResult.DAParam_ID = mSampleParamDaResult.CreateRef();
            // The identification parameter is shared with the most recent sample setup. No new one
            // is created for the result.
            mSampleResult.IdentParam_ID = mSampleParamIdent.CreateRef();

            // attach sample result to sample results
            mSamples.Results.Add(mSampleResult);

            // add sample setup reference to the content
            mSampleResult.SampleSetup_ID = mSampleSetup.CreateRef();
            // This requires AddSampleMeasurementData to have run for this sample. The reference
            // goes to the most recently added measurement data.
            mSampleResult.SampleMeasData_ID = mSampleMeasData.CreateRef();
            mSampleResultContext.SampleResult_IDs.Add(mSampleResult.CreateRef());

            // add empty custom fields
            mSampleResultCustomFields = new SimpleCustomFieldsType();
        }
        /// <summary>
        /// Method that adds an internal standard amount data to the ACAML document.
        /// This can be called multiple times for a sample setup (calibration standard or quality control) or sample result (quality control samples)
        /// </summary>
        /// <param name="internalStandardNumber">Number corresponds to what detector internal standard compound have been used for this injection</param>
        /// <param name="internalStandardName">Name of internal standard can relate to a specific compound like benzene</param>
        /// <param name="internalStandardAmount">Amount of internal standard used for area correction before compound response factor calibration</param>
        public void AddSampleResultInternalStandardValues(int internalStandardNumber, string internalStandardName, double internalStandardAmount)
        {
            // Internal standard numbers of zero or below are ignored without any error.
            if (internalStandardNumber > 0)
            {
                mSampleParamDaResult.InternalStandards.Add(CreateStandardCompoundType(internalStandardNumber, internalStandardName, internalStandardAmount));
            }
        }
        /// <summary>
        /// Method that adds a project to the ACAML document. Project groups samples into small units like project containing sample.
        /// </summary>
        /// <param name="project">Project name</param>
        public void AddSampleParameterIdentityProject(string project)
        {
            // This writes to the identification parameter of the most recent sample setup, which
            // the sample result also references.
            mSampleParamIdent.ProjectID = project;
        }
        /// <summary>
        /// Adds a simple custom field to a sample result. All fields have a name and a value type string. Up to 10 fields with indexes 0-9
        /// </summary>
        /// <param name="name">Name of custom field</param>
        /// <param name="value">Value of custom field</param>
        /// <param name="index">Index 0-9 to allow multiple fields to be added</param>
        public void AddSampleResultSimpleCustomField(string name, string value, int index)
        {
            // An index outside 0 to 9 is ignored without any error, so the field is simply not
            // written.
            if ((index < 0) || (index > 9))
            {
                return;
            }

            // The custom field container created in AddSampleResult is attached only when the
            // first field is added. Results without simple fields get no container.
            if (mSampleResult.SimpleCustomFields == null)
            {
                mSampleResult.SimpleCustomFields = mSampleResultCustomFields;
            }

            SimpleCustomFieldType v = new SimpleCustomFieldType();
            v.Name = name;
            v.Value = value;
            System.Type type = mSampleResultCustomFields.GetType();
            // The property name is built from index + 1 as two digits. For example, index 0 sets
            // CustomField01 and index 9 sets CustomField10. Writing the same index again replaces
            // the earlier field.
            PropertyInfo prop = type.GetProperty("CustomField" + (index + 1).ToString("D2", CultureInfo.InvariantCulture));
            MethodInfo setProp = prop.GetSetMethod();
            setProp.Invoke(mSampleResultCustomFields, new Object[] { v });
        }
        /// <summary>
        /// Complex custom fields accumulate on the current sample result. Each call appends a
        /// string-typed field, and duplicate names are kept.
        /// </summary>
        public void AddSampleResultComplexCustomField(string name, string value)
        {
            CustomFieldType c = new CustomFieldType();
            c.Name = name;
            CustomFieldValueType v = new CustomFieldValueType();
            v.Type = DataTypeEnum.Tstring;
            v.Text = value;
            c.Value = v;

            // The container is created lazily, so a result gets one only after a field has been
            // added.
            if (mSampleResult.ComplexCustomFields == null)
            {
                ComplexCustomFieldsType ccf = new ComplexCustomFieldsType();
                mSampleResult.ComplexCustomFields = ccf;
            }
            mSampleResult.ComplexCustomFields.CustomFields.Add(c);
        }

        /// <summary>
        /// The amount goes to the calibration standards of the most recent sample setup, not to the
        /// sample result.
        /// </summary>
        public void AddSampleCompoundAmount(string name, double amount)
        {
            StandardCompoundAmountType a = new StandardCompoundAmountType();
            a.Amount = ConvertToAcaml.DoubleUnit(amount);

            StandardCompoundIdentifierType c = new StandardCompoundIdentifierType();
            c.CompoundName = name;
            a.Identifier = c;

            // The compound is identified by name only.
            mSampleParamDaSetup.CalibrationStandards.Add(a);
        }

        /// <summary>
        /// The new injection setup is linked to the most recent sample setup, so AddSampleSetup
        /// must come first.
        /// </summary>
        public void AddInjectionSetup(int injectionNumber)
        {
            mInjectionParamAcq = new InjectionAcquisitionParamType();
            mInjectionParamAcq.Id = System.Guid.NewGuid().ToString();
            // The injection number is used as the order number on both the acquisition and the
            // data analysis parameter.
            mInjectionParamAcq.OrderNo = ConvertToAcaml.Integer(injectionNumber);
            mInjectionParams.AcqParams.Add(mInjectionParamAcq);

            mInjectionParamDa = new InjectionDataAnalysisParamType();
            mInjectionParamDa.Id = System.Guid.NewGuid().ToString();
            mInjectionParamDa.OrderNo = ConvertToAcaml.Integer(injectionNumber);
            mInjectionParams.DAParams.Add(mInjectionParamDa);

            mInjectionSetup = new InjectionSetupType(System.Guid.NewGuid().ToString(), 0,
                mInjectionParamAcq.CreateRef(), mInjectionParamDa.CreateRef() // References to above 
                );
            // attach injection setup into injections
            mInjections.Setups.Add(mInjectionSetup);
            // The binary directory is cleared so that AddBinaryDataItem for this injection does
            // not put items into the previous injection's directory.
            mBinDir = null;

            // add injection setup reference to sample setup 
            mSampleSetup.InjectionSetup_IDs.Add(mInjectionSetup.CreateRef());
        }

        /// <summary>
        /// This links to the current injection setup and the current sample measurement data. Both
        /// must be added before this call.
        /// </summary>
        public void AddInjectionMeasurementData(
            DateTime createdTime,
            string operatorName,
            double actualInjectionVolume,
            string acquisitionSoftware)
        {
            // add injection measurement data to ACAMLDocument
            mInjectionMeasData = new InjectionMeasDataType(System.Guid.NewGuid().ToString(), 0);
            // add references to injection parameters
            mInjectionMeasData.AcqParam_ID = mInjectionParamAcq.CreateRef();
            mInjectionMeasData.Info = CreateObjectInfoTypeCreated(createdTime, operatorName);
            mInjectionMeasData.ActualInjVolume = ConvertToAcaml.DoubleUnit(actualInjectionVolume);
            mInjectionMeasData.InjectionSetup_ID = mInjectionSetup.CreateRef();
            // A null or empty software name leaves AcquisitionSoftware unset.
            if (!String.IsNullOrEmpty(acquisitionSoftware))
            {
                mInjectionMeasData.AcquisitionSoftware = acquisitionSoftware;
            }

            // attach injection measurement data to injection measurements
            mInjections.MeasData.Add(mInjectionMeasData);

            // add injection measurement data reference to sample measurement data 
            mSampleMeasData.InjectionMeasData_IDs.Add(mInjectionMeasData.CreateRef());
        }

        /// <summary>
        /// Method that adds a checksum for a log file as a complex custom field labeled LogFileCheckSum and the log file length as a complex custom field
        /// labeled LogFileLength to the injection measurement data. Any complex custom fields already present on the injection measurement data are replaced.
        /// This is used to verify that a text log file has not been tampered with.
        /// </summary>
        /// <param name="checksum">Checksum of the log file, stored Base64 encoded</param>
        /// <param name="logFileLength">Length of the log file</param>
        public void UpdateChecksum(byte[] checksum, int logFileLength)
        {
            // Without any injection measurement data the call does nothing.
            if (mInjectionMeasData != null)
            {
                // A new container replaces any complex custom fields already present, so only
                // these two fields remain.
                ComplexCustomFieldsType ccf = new ComplexCustomFieldsType();
                mInjectionMeasData.ComplexCustomFields = ccf;

                CustomFieldType c = new CustomFieldType();
                c.Name = "LogFileCheckSum";
                CustomFieldValueType v = new CustomFieldValueType();
                v.Type = DataTypeEnum.Tstring;
                // Base64 turns every 3 bytes into 4 characters. For example, a 16-byte checksum
                // becomes 24 characters, including padding.
                v.Text = Convert.ToBase64String(checksum);
                c.Value = v;
                mInjectionMeasData.ComplexCustomFields.CustomFields.Add(c);

                c = new CustomFieldType();
                c.Name = "LogFileLength";
                v = new CustomFieldValueType();
                v.Type = DataTypeEnum.Tstring;
                // The invariant culture keeps the length digits the same on every locale.
                v.Text = Convert.ToString(logFileLength, CultureInfo.InvariantCulture);
                c.Value = v;
                mInjectionMeasData.ComplexCustomFields.CustomFields.Add(c);
                
            }
        }

        /// <summary>
        /// Method that adds a injection result to the ACAML document.
        /// This should be added after sample setup, sample measurement data, injection setup and injection measurement data.
        /// </summary>
        /// <param name="timeCreated">Time when result created</param>
        /// <param name="operatorLastModified">Operator that lastly changed the injection</param>
        /// <param name="timeLastModified">Time when injection result was lastly changed</param>
        /// <param name="isAreaCorrectedValid">if area correction information was provided by additional parameter</param>
        /// <param name="isAreaCorrected">if area corrected samples has been enabled</param>

        public void AddInjectionResult(
            DateTime timeCreated,
            string operatorLastModified,
            DateTime timeLastModified,
            bool isAreaCorrectedValid,
            bool isAreaCorrected)
        {
            // add injection result to ACAMLDocument
            mInjectionResult = new InjectionResultType(System.Guid.NewGuid().ToString(), 0);
            // DateTime.MinValue marks "never modified". In that case only the creation info is
            // written, and operatorLastModified is dropped.
            if (timeLastModified != DateTime.MinValue)
            {
                mInjectionResult.Info = CreateObjectInfoType(timeCreated, timeLastModified, operatorLastModified);
            }
            else
            {
                mInjectionResult.Info = CreateObjectInfoTypeCreated(timeCreated);
            }
            // attach injection result to injection results
            mInjections.Results.Add(mInjectionResult);

            // add injection setup reference to the injection results
            mInjectionResult.InjectionSetup_ID = mInjectionSetup.CreateRef();
            // add injection measurement data reference to the injection results
            mInjectionResult.InjectionMeasData_ID = mInjectionMeasData.CreateRef();
            // add injection data analysis result parameter to the injection results
            mInjectionResult.DAParam_ID = mInjectionParamDa.CreateRef();

            // The CE technique block is written only when the caller states that the
            // area-corrected flag is meaningful. Otherwise isAreaCorrected is ignored.
            if (isAreaCorrectedValid)
            {
                var techspec = new InjectionResultTechSpecType();
                var ce = new CEInjectionResultType();
                ce.IsValidIsAreaCorrected = true;
                ce.IsAreaCorrected = isAreaCorrected;
                techspec.CE = ce;
                mInjectionResult.TechSpec = techspec;
            }

            // add injection result reference to the sample result
            mSampleResult.InjectionResult_IDs.Add(mInjectionResult.CreateRef());
        }
        /// <summary>
        /// This replaces any existing binary data on the current injection measurement data. The
        /// new directory also becomes the target for later AddBinaryDataItem calls until the next
        /// injection setup.
        /// </summary>
        public void AddBinaryDataDirectory(string path, string name)
        {
            BinaryDataType bd = new BinaryDataType();
            mBinDir = CreateBinaryDirectoryItem(path, name);
            bd.DirItems.Add(mBinDir);
            mInjectionMeasData.BinaryData = bd;
        }
        private static BinaryDataDirectoryType CreateBinaryDirectoryItem(string path, string name)
        {
            // Null or empty values are stored as empty strings, so Name and OriginalFilePath are
            // never null.
            if (String.IsNullOrEmpty(name))
            {
                name = "";
            }
            if (String.IsNullOrEmpty(path))
            {
                path = "";
            }
            var binDir = new BinaryDataDirectoryType();
            binDir.Name = name;
            binDir.OriginalFilePath = path;
            return binDir;
        }
        /// <summary>
        /// Adds an item to the current binary data directory
        /// </summary>
        /// <param name="path">Directory of the item, combined with the name</param>
        /// <param name="name">Name of the item</param>
        public void AddBinaryDataItem(string path, string name)
        {
            BinaryDataItemType bdti = new BinaryDataItemType();
            // An item without a name is silently dropped.
            if (!String.IsNullOrEmpty(name))
            {
                bdti.Name = name;

                BinaryDataStorageType bds = new BinaryDataStorageType();
                DataFileRefType dfr = new DataFileRefType();
                if (!String.IsNullOrEmpty(path))
                {
                    // Path.Combine joins the two parts. For example, "run1" and "sig.ch" become
                    // "run1\sig.ch" on Windows. A rooted name replaces the path entirely.
                    dfr.Path = Path.Combine(path, name);
                }
                else
                {
                    dfr.Path = name;
                }
                bds.DataFileReference = dfr;
                bdti.Data = bds;

                // add binary data to Injection results
                if (mBinDir == null)
                {
                    // Create a binary data type if it's null
                    if (mInjectionMeasData.BinaryData == null)
                    {
                        var v = new BinaryDataType();
                        mInjectionMeasData.BinaryData = v;
                    }

                    // Without a directory from AddBinaryDataDirectory, items go directly onto the
                    // injection's binary data, which is created on first use.
                    mInjectionMeasData.BinaryData.DataItems.Add(bdti);
                }
                else
                {
                    // When a directory exists for this injection, items are placed inside it.
                    mBinDir.DataItems.Add(bdti);
                }
            }
        }
        /// <summary>
        /// Adds a binary data item to a Sample Context
        /// </summary>
        /// <param name="context">Sample Context number</param>
        /// <param name="name">Name</param>
        /// <param name="path">Original path below the directory set by the binary data directory header in acaml written by the reader</param>
        public void AddBinaryDataItemSampleContext(int context, string name, string path)
        {
            BinaryDataItemType bdti = new BinaryDataItemType();
            if (!String.IsNullOrEmpty(name))
            {
                bdti.Name = name;

                BinaryDataStorageType bds = new BinaryDataStorageType();
                DataFileRefType dfr = new DataFileRefType();
                // The path is stored exactly as given, without being combined with the name.
                dfr.Path = path;
                bds.DataFileReference = dfr;
                bdti.Data = bds;

                // add binary data to sample context sample results
                if (context >= 0 && context < mContent.SampleContexts.MeasData.Count)
                {
                    if (mContent.SampleContexts.MeasData[context].BinaryData == null)
                    {
                        var v = new BinaryDataType();
                        mContent.SampleContexts.MeasData[context].BinaryData = v;
                    }

                    mContent.SampleContexts.MeasData[context].BinaryData.DataItems.Add(bdti);
                }
                else
                {
                    Logging.LogError(new ArgumentOutOfRangeException(
                        "context",
                        context,
                        "Cannot add binary data item to sample context, because sample context Number is out of range."));
                }
            }
        }
        /// <summary>
        /// Adds fractions to the injection measurement data.
        /// </summary>
        /// <param name="fractions">List of fractions</param>
        public void AddFraction(Collection<AcamlFraction> fractions)
        {
            // An empty list leaves any existing technique data on the injection measurement data
            // untouched.
            if (fractions.Count > 0)
            {
                var lcMeasData = new LCInjectionMeasDataType();
                var techSpec = new InjectionMeasDataTechSpecType();
                // Each non-empty call replaces the technique data, so fractions from an earlier
                // call are discarded.
                mInjectionMeasData.TechSpec = techSpec;
                techSpec.LC = lcMeasData;

                // get collection of Fractions
                foreach (var f in fractions)
                {
                    // Each fraction gets a fresh Guid as its Id.
                    var fraction = new LCFractionType(Guid.NewGuid().ToString(), 0, string.Empty);
                    fraction.Number = ConvertToAcaml.Integer(f.Number);
                    fraction.Location = f.Location;
                    fraction.StartTime = ConvertToAcaml.TimePeriod(f.StartTime);
                    fraction.EndTime = ConvertToAcaml.TimePeriod(f.EndTime);
                    fraction.Volume = ConvertToAcaml.DoubleUnit(f.Volume);
                    fraction.Reason = f.Reason; // String
                    fraction.Well = f.Well;

                    double mass = 0;
                    // TryParse uses the current culture, so a decimal separator that does not
                    // match the locale makes the parse fail. An unparsable, empty or zero mass
                    // leaves Mass unset.
                    if (double.TryParse(f.Mass, NumberStyles.Float, CultureInfo.CurrentCulture, out mass))
                    {
                        if (mass != 0)
                        {
                            fraction.Mass = ConvertToAcaml.Double(mass);
                        }
                    }

                    lcMeasData.Fractions.Add(fraction);
                }
            }
        }
    }
}
