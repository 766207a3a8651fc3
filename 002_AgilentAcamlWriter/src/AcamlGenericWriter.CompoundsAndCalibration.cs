/*
 * Builds the injection-compound and calibration-curve parts of an ACAML document through a
 * stateful, call-by-call writer. CreateCompound or AddCompoundWithPeak starts a new current
 * compound (mInjCompound). The Add…Reference and custom-field methods then decorate whichever
 * compound was started last. Calibration curves are staged in mCalibrationCurve by
 * SetCalibrationCurveParameters and pooled through FindCalibrationCurve, so identical curves are
 * stored once in Resources and referenced by id. AddCalibrationLevel and
 * AddCalibrationLevelHistory append to the most recently staged curve and level, so callers must
 * keep compound, curve, level, history order.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Globalization;

using Agilent.Acaml13.Databinding;
using Enumerations = Agilent.Acaml13.Databinding.Enumerations;

namespace Agilent.AcamlWriter
{
    public partial class AcamlGenericWriter : IAcamlGenericWriter
    {
        #region IAcamlGenericWriter Members

        /// <summary>
        /// Writes one compound and, for ordinary peak compounds, all its peak references and
        /// calibration curves in a single call. Group and PeakSum entries get only the fields
        /// CreateCompound sets. For any other type, calibrationCurveAndPoints is dereferenced, so
        /// it must not be null. After this returns, mInjCompound and mCalibrationCurve point at
        /// this compound and its last pooled curve, so follow-up calls such as
        /// AddCompoundSimpleCustomField or AddCalibrationLevel apply here.
        /// </summary>
        [ComVisible(false)]
        public void AddCompoundWithPeak(string compoundName, double amount, string amountUnits, double concentration,
            string concentrationUnits, double amountPerResponse, double expectedRetentionTime, int calibratedCompound,
            int compoundGroup, string internalStandardName, CompoundType compoundType, QuantitationBase quantitationBase,
            bool isInternalStandard, double peakSumArea, double peakSumTimeStart, double peakSumTimeEnd, double height,
            bool isTimeReference, Collection<PeakCalibrationCurve> calibrationCurveAndPoints)
        {
            // amountPerResponse is passed as the response factor with the amounts-per-response
            // mode. A zero value is omitted by CreateCompound.
            CreateCompound(compoundName, amount, amountUnits, amountPerResponse,
                Enumerations.ResponseFactorCalcModeEnum.amountsPerResponse, expectedRetentionTime, compoundGroup,
                internalStandardName, compoundType, quantitationBase, isInternalStandard,
                peakSumArea, peakSumTimeStart, peakSumTimeEnd, height, isTimeReference);

            // -1 is the "no concentration" sentinel; unlike amount, a concentration of 0 is still
            // written.
            if (concentration != -1)
            {
                mInjCompound.Concentration = ConvertToAcaml.DoubleUnit(concentration, concentrationUnits);
            }

            // The compound type decides whether peak references are written; Group and PeakSum
            // carry only the values already set in CreateCompound.
            switch (compoundType)
            {
                case CompoundType.Group:
                    // Group entries only have a name and a height
                    break;
                case CompoundType.PeakSum:
                    // PeakSum entries have a name, height, start time, and stop time
                    break;
                default:
                    // This is a real compound with a peak

                    if (calibrationCurveAndPoints.Count > 0)
                    {
                        // The Peaks object is built only when there is at least one entry. It
                        // replaces whatever Peaks the compound had, which is none for a freshly
                        // created compound.
                        Peaks peaks = new Peaks();

                        // Add reference to the peaks that produced this compound, along with the calibration
                        // curve and the peak's X and Y location on the calibration curve, if applicable.
                        for (int i = 0; i < calibrationCurveAndPoints.Count; ++i)
                        {
                            PeakRefType peakRef = new PeakRefType();
                            peakRef.CalibPeakRole = ConvertToAcaml.CompoundPeakUsage(calibrationCurveAndPoints[i].PeakType);
                            peakRef.Id = calibrationCurveAndPoints[i].PeakGuid;

                            // An Undefined curve type means the peak is referenced without any
                            // calibration curve.
                            if (calibrationCurveAndPoints[i].CurveType != CalibrationCurveType.Undefined)
                            {
                                SetCalibrationCurveParameters(calibrationCurveAndPoints[i].CurveType, calibrationCurveAndPoints[i].CurveOriginMode,
                                    calibrationCurveAndPoints[i].CurveWeight, calibrationCurveAndPoints[i].CalibrationCurveParameter1,
                                    calibrationCurveAndPoints[i].CalibrationCurveParameter2, calibrationCurveAndPoints[i].CalibrationCurveParameter3,
                                    calibrationCurveAndPoints[i].CalibrationCurveParameter4, calibrationCurveAndPoints[i].CalibrationCurveParameter5,
                                    calibrationCurveAndPoints[i].CalibrationCurveParameter6, calibrationCurveAndPoints[i].CorrelationCoefficient,
                                    calibrationCurveAndPoints[i].Residual);

                                // Levels are added to the newly staged curve before pooling, so
                                // the equality check in FindCalibrationCurve includes them.
                                // Example: two peaks with the same coefficients but different
                                // level amounts get two separate curves.
                                for (int j = 0; j < calibrationCurveAndPoints[i].Levels.Count; j++)
                                {
                                    CalibrationLevelType calibrationLevel = new CalibrationLevelType();
                                    calibrationLevel.Level = ConvertToAcaml.Integer(calibrationCurveAndPoints[i].Levels[j].Level);
                                    calibrationLevel.Amount = ConvertToAcaml.Double(calibrationCurveAndPoints[i].Levels[j].Amount);
                                    calibrationLevel.AverageResponse = ConvertToAcaml.Double(calibrationCurveAndPoints[i].Levels[j].AverageResponse);
                                    calibrationLevel.ResponseFactor = ConvertToAcaml.Double(calibrationCurveAndPoints[i].Levels[j].ResponseFactor);

                                    // mCalibrationCurve was just replaced by
                                    // SetCalibrationCurveParameters, so these levels belong only
                                    // to this peak's curve until pooling.
                                    mCalibrationCurve.CalibrationLevels.Add(calibrationLevel);
                                }

                                // Check if the curve already exists in Resources
                                mCalibrationCurve = FindCalibrationCurve(mCalibrationCurve, false);

                                // Reference the curve
                                peakRef.CalibrationCurve_ID = mCalibrationCurve.CreateRef();
                            }

                            // The reference is added whether or not a curve was attached.
                            peaks.Peak_IDs.Add(peakRef);
                        }

                        // Qualified was created by CreateCompound, so this assignment cannot hit a
                        // null Identification chain.
                        mInjCompound.Identification.Qualified.Peaks = peaks;
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the current compound, appends it to the injection result and fills its basic
        /// fields. Sentinels suppress optional values: amount 0, response factor 0, expected
        /// retention time -1 and peak-sum area -1 leave those fields unset, while height is always
        /// written. compoundGroup is an index into mInjectionResult.InjectionCompounds, not an id.
        /// </summary>
        internal void CreateCompound(string compoundName, double amount, string amountUnits, double responseFactor,
            Enumerations.ResponseFactorCalcModeEnum responseFactorCalculationMode, double expectedRetentionTime, int compoundGroup,
            string internalStandardName, CompoundType compoundType, QuantitationBase quantitationBase,
            bool isInternalStandard, double peakSumArea, double peakSumTimeStart, double peakSumTimeEnd, double height, bool isTimeReference)
        {
            // Every call makes a fresh compound with its own GUID. Later Add* methods target this
            // instance via mInjCompound.
            mInjCompound = new InjectionCompoundType();
            mInjCompound.Id = Guid.NewGuid().ToString();
            // The compound is appended before any group lookup. A group must therefore have been
            // created by an earlier call to have a valid index.
            mInjectionResult.InjectionCompounds.Add(mInjCompound);

            // A fresh simple-custom-field container is prepared for this compound. It is attached
            // to the compound only when AddCompoundSimpleCustomField first runs.
            mInjectionCompoundCustomFields = new SimpleCustomFieldsType();

            // An empty or null name writes an empty inline CompoundName. Otherwise the link refers
            // by id to a shared Compounds entry, which FindCompound creates if needed.
            InjectionCompoundLinkType link = new InjectionCompoundLinkType();
            if (string.IsNullOrEmpty(compoundName))
            {
                link.CompoundName = string.Empty;
            }
            else
            {
                link.Compound_ID = FindCompound(compoundName).CreateRef();
            }
            mInjCompound.IdentifiedCompound = link;

            // The response factor and its calculation mode are written together or not at all.
            if (amount != 0)
            {
                mInjCompound.Amount = ConvertToAcaml.DoubleUnit(amount, amountUnits);
            }

            if (responseFactor != 0)
            {
                mInjCompound.ResponseFactor = ConvertToAcaml.Double(responseFactor);
                mInjCompound.ResponseFactorCalcMode = responseFactorCalculationMode;
            }

            if (expectedRetentionTime != -1)
            {
                mInjCompound.ExpectedRetTime = ConvertToAcaml.TimePeriod(expectedRetentionTime);
            }

            mInjCompound.QuantitationType = ConvertToAcaml.QuantitationBasis(quantitationBase);
            mInjCompound.IsInternalStandard = isInternalStandard;
            mInjCompound.IsTimeRef = isTimeReference;

            // Identification and its Qualified child are always created. AddCompoundWithPeak,
            // AddCompoundPeakReference and the group-nesting code below dereference them without
            // null checks.
            InjectionCompoundIdentificationType iCompoundId = new InjectionCompoundIdentificationType();
            mInjCompound.Identification = iCompoundId;

            QualifiedInjectionCompoundIdentificationType qICI = new QualifiedInjectionCompoundIdentificationType();
            iCompoundId.Qualified = qICI;

            mInjCompound.Type = ConvertToAcaml.CompoundCategory(compoundType);

            // PeakSum and Group types
            if (peakSumArea != -1)
            {
                // A peak-sum area of -1 leaves Area unset.
                mInjCompound.Area = peakSumArea;
            }

            // Height is written unconditionally, including 0, for every compound type.
            mInjCompound.Height = height;

            // Only PeakSum entries carry a time window.
            if (compoundType == CompoundType.PeakSum)
            {
                mInjCompound.BeginTime = peakSumTimeStart;
                mInjCompound.EndTime = peakSumTimeEnd;
            }

            // Groups take neither an internal standard nor a parent group; only non-group
            // compounds can be nested.
            if (compoundType != CompoundType.Group)
            {
                // The StandardCompoundIdentfier type represents an internal standard used
                // to quantify this compound.
                if (!string.IsNullOrEmpty(internalStandardName))
                {
                    StandardCompoundIdentifierType id = new StandardCompoundIdentifierType();
                    id.CompoundName = internalStandardName;
                    mInjCompound.UsedInternalStandards.Add(id);
                }

                //
                // Write using the new nested compounds approach
                //
                if (compoundGroup != -1)
                {
                    // This compond is a child of a compound group
                    // If the group name has not been set then set it
                    if (mInjectionResult.InjectionCompounds[compoundGroup].Identification.Qualified.InjectionCompounds == null)
                    {
                        // The nested list is created lazily on the first child, so a group without
                        // children has no InjectionCompounds element.
                        InjectionCompounds groupInjectionCompounds = new InjectionCompounds();
                        mInjectionResult.InjectionCompounds[compoundGroup].Identification.Qualified.InjectionCompounds = groupInjectionCompounds;
                    }
                    // Example: a group created first sits at index 0; a later compound passed
                    // compoundGroup 0 adds its reference to that group's nested list.
                    mInjectionResult.InjectionCompounds[compoundGroup].Identification.Qualified.InjectionCompounds.InjectionCompound_IDs.Add(mInjCompound.CreateRef());
                }
            }
        }

        /// <summary>
        /// Returns the shared Compounds entry with exactly this name, adding a new one if none
        /// matches. Returns null for a null or empty name.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public Agilent.Acaml13.Databinding.CompoundType FindCompound(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                foreach (Agilent.Acaml13.Databinding.CompoundType c in mContent.Compounds)
                {
                    // Ordinal comparison is case-sensitive, so "Benzene" and "benzene" become two
                    // separate entries.
                    if (c.Name.Equals(name, System.StringComparison.Ordinal))
                    {
                        return c;
                    }
                }

                // A newly created compound gets a fresh GUID as its id and is added to the
                // content, so repeated lookups of the same name return this instance.
                Agilent.Acaml13.Databinding.CompoundType ctNew = new Agilent.Acaml13.Databinding.CompoundType(Guid.NewGuid().ToString(), 0, name);
                mContent.Compounds.Add(ctNew);
                return ctNew;
            }

            return null;
        }

        /// <summary>
        /// Resolves a compound's display name from either of the link's two forms. One is an inline
        /// CompoundName. The other is a Compound_ID looked up in the document's Compounds
        /// collection. Returns an empty string when there is no link, no valid name, or the id does
        /// not resolve.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public static string GetCompoundName(ACAML camel, InjectionCompoundType injectionCompound)
        {
            if (injectionCompound.IdentifiedCompound != null)
            {
                if (injectionCompound.IdentifiedCompound.IsValidCompoundName &&
                    injectionCompound.IdentifiedCompound.ChoiceSelectedElement == "CompoundName")
                {
                    return injectionCompound.IdentifiedCompound.CompoundName;
                }
                else if (injectionCompound.IdentifiedCompound.ChoiceSelectedElement == "Compound_ID")
                {
                    // The link holds only a reference, so the name is found by indexing the
                    // document's Compounds collection with that id.
                    Agilent.Acaml13.Databinding.CompoundType ct = camel.Doc.Content.Compounds[injectionCompound.IdentifiedCompound.Compound_ID];
                    if (ct != null && ct.IsValidName)
                    {
                        return ct.Name;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Pools calibration curves: returns the first stored curve that CalibrationCurveEquals
        /// deems equal, otherwise stores and returns the given curve. Callers reassign
        /// mCalibrationCurve to the result. Later edits such as AddCalibrationLevel then go to the
        /// instance held in Resources, which may be shared with earlier peaks.
        /// </summary>
        [CLSCompliant(false)]
        public Agilent.Acaml13.Databinding.CalibrationCurveType FindCalibrationCurve(Agilent.Acaml13.Databinding.CalibrationCurveType curve, bool addClone)
        {
            // The linear search means cost grows with the number of distinct curves already
            // stored.
            foreach (Agilent.Acaml13.Databinding.CalibrationCurveType foundCurve in mResources.CalibrationCurves)
            {
                if (CalibrationCurveEquals(foundCurve, curve))
                {
                    return foundCurve;
                }
            }

            // With addClone, a copy is stored instead of the caller's object. Later changes the
            // caller makes to its own instance then do not reach Resources.
            if (addClone)
            {
                curve = (Agilent.Acaml13.Databinding.CalibrationCurveType)curve.Clone();
            }
            mResources.CalibrationCurves.Add(curve);

            return curve;
        }

        /// <summary>
        /// Structural comparison used for pooling. Id is not compared, so curves that differ only
        /// in their generated GUID still match. Optional string fields count as equal when both are
        /// flagged invalid. When both are valid, they must match ordinally.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public static bool CalibrationCurveEquals(Agilent.Acaml13.Databinding.CalibrationCurveType curve1, Agilent.Acaml13.Databinding.CalibrationCurveType curve2)
        {
            if (curve1.Origin == curve2.Origin &&
                curve1.Type == curve2.Type &&
                curve1.WeightType.Equals(curve2.WeightType, System.StringComparison.Ordinal) &&
                ConvertToAcaml.DoubleTypeEquals(curve1.CorrCoefficient, curve2.CorrCoefficient) &&
                CalibrationCurveCoefficientEquals(curve1.Coefficients, curve2.Coefficients) &&
                ConvertToAcaml.DoubleTypeEquals(curve1.ResponseFactorStdDev, curve2.ResponseFactorStdDev) &&
                ConvertToAcaml.DoubleTypeEquals(curve1.ResponseFactorRSDPercent, curve2.ResponseFactorRSDPercent) &&
                ConvertToAcaml.DoubleTypeEquals(curve1.Residual, curve2.Residual) &&
                curve1.IsValidFormula == curve2.IsValidFormula &&
                (!curve1.IsValidFormula || curve1.Formula.Equals(curve2.Formula, System.StringComparison.Ordinal)) &&
                curve1.IsValidScale == curve2.IsValidScale &&
                (!curve1.IsValidScale || curve1.Scale.Equals(curve2.Scale, System.StringComparison.Ordinal)) &&
                curve1.IsValidTypeDescription == curve2.IsValidTypeDescription &&
                (!curve1.IsValidTypeDescription || curve1.TypeDescription.Equals(curve2.TypeDescription, System.StringComparison.Ordinal)))
            {
                // Levels are compared pairwise in order. Both lists null counts as equal; one null
                // or differing counts make the curves unequal.
                if (curve1.CalibrationLevels == null && curve2.CalibrationLevels == null)
                {
                    return true;
                }
                else if (curve1.CalibrationLevels != null && 
                    curve2.CalibrationLevels != null && 
                    curve1.CalibrationLevels.Count == curve2.CalibrationLevels.Count)
                {
                    for (int i = 0; i < curve1.CalibrationLevels.Count; i++)
                    {
                        if (!CalibrationLevelEquals(curve1.CalibrationLevels[i], curve2.CalibrationLevels[i]))
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The coefficient sets are equal only when all six values A through F match under
        /// ConvertToAcaml.DoubleTypeEquals.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public static bool CalibrationCurveCoefficientEquals(CalibrationCurveCoeffType coefficient1,
            CalibrationCurveCoeffType coefficient2)
        {
            if (ConvertToAcaml.DoubleTypeEquals(coefficient1.A, coefficient2.A) &&
                ConvertToAcaml.DoubleTypeEquals(coefficient1.B, coefficient2.B) &&
                ConvertToAcaml.DoubleTypeEquals(coefficient1.C, coefficient2.C) &&
                ConvertToAcaml.DoubleTypeEquals(coefficient1.D, coefficient2.D) &&
                ConvertToAcaml.DoubleTypeEquals(coefficient1.E, coefficient2.E) &&
                ConvertToAcaml.DoubleTypeEquals(coefficient1.F, coefficient2.F))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares a level's numeric values, its optional Valid flag and its history entries. Each
        /// history list is compared in order, with the same null and count rules as the levels of a
        /// curve.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public static bool CalibrationLevelEquals(CalibrationLevelType level1, CalibrationLevelType level2)
        {
            if (ConvertToAcaml.DoubleTypeEquals(level1.Amount, level2.Amount) &&
                ConvertToAcaml.DoubleTypeEquals(level1.AverageResponse, level2.AverageResponse) &&
                ConvertToAcaml.DoubleTypeEquals(level1.ResponseFactor, level2.ResponseFactor) &&
                ConvertToAcaml.DoubleTypeEquals(level1.ResponseFactorRelStdDev, level2.ResponseFactorRelStdDev) &&
                ConvertToAcaml.DoubleTypeEquals(level1.ResponseFactorStdDev, level2.ResponseFactorStdDev) &&
                ConvertToAcaml.DoubleTypeEquals(level1.Residual, level2.Residual) &&
                level1.IsValidValid == level2.IsValidValid &&
                (!level1.IsValidValid || level1.Valid == level2.Valid) )
            {
                if (level1.CalibrationHistories == null && level2.CalibrationHistories == null)
                {
                    return true;
                }
                else if (level1.CalibrationHistories != null &&
                    level2.CalibrationHistories != null &&
                    level1.CalibrationHistories.Count == level2.CalibrationHistories.Count)
                {
                    for (int i = 0; i < level1.CalibrationHistories.Count; i++)
                    {
                        if (!CalibrationHistoryEquals(level1.CalibrationHistories[i], level2.CalibrationHistories[i]))
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares a history entry's amount, sample name, response and processing user. Optional
        /// data file name, processed date and Valid flag must be present on both or neither, and
        /// equal when present.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public static bool CalibrationHistoryEquals(CalibrationHistoryType history1, CalibrationHistoryType history2)
        {
            if (ConvertToAcaml.DoubleTypeEquals(history1.Amount, history2.Amount) &&
                history1.SampleName.Equals(history2.SampleName, System.StringComparison.Ordinal) &&
                ConvertToAcaml.DoubleTypeEquals(history1.Response, history2.Response) &&
                history1.ProcessedBy == history2.ProcessedBy &&
                ConvertToAcaml.DoubleTypeEquals(history1.Response, history2.Response) &&
                history1.IsValidDataFileName == history2.IsValidDataFileName &&
                (!history1.IsValidDataFileName || history1.DataFileName.Equals(history2.DataFileName, System.StringComparison.Ordinal)) &&
                history1.IsValidProcessedDate == history2.IsValidProcessedDate &&
                (!history1.IsValidProcessedDate || ConvertToAcaml.DateTimeEquals(history1.ProcessedDate, history2.ProcessedDate)) &&
                history1.IsValidValid == history2.IsValidValid &&
                (!history1.IsValidValid || history1.Valid == history2.Valid) )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds one peak reference to the current compound, optionally with a pooled calibration
        /// curve. It requires a prior CreateCompound or AddCompoundWithPeak. Curve levels are added
        /// afterwards with AddCalibrationLevel, so pooling here compares the curve without those
        /// levels.
        /// </summary>
        public void AddCompoundPeakReference(string peakGuid, CompoundPeakType compoundPeakType,
            CalibrationCurveType calibrationCurveType, CalibrationCurveOrigin calibrationCurveOrigin,
            double calibrationCurveParameter1, double calibrationCurveParameter2,
            double calibrationCurveParameter3, double calibrationCurveParameter4,
            double calibrationCurveParameter5, double calibrationCurveParameter6, double calibrationCurveCorrelationCoefficient,
            CalibrationCurveWeight calibrationCurveWeight, double responseFactorStandardDeviation,
            double responseFactorRelativeStandardDeviationPercent, double residual)
        {
            PeakRefType peakRef = new PeakRefType();
            peakRef.CalibPeakRole = ConvertToAcaml.CompoundPeakUsage(compoundPeakType);

            // Note that the CEF writer will prepend a { to trigger the Patent device to interpret this as a GUID
            // This will cause acaml validation to fail, because the peakGuid will not match the pattern required
            // by the schema
            const string braces = "{}";
            // Only leading and trailing braces are stripped. Example: "{1234-ab}" becomes
            // "1234-ab", while inner characters are untouched.
            peakRef.Id = peakGuid.Trim(braces.ToCharArray());

            // The standard-deviation fields are set after SetCalibrationCurveParameters, because
            // that method replaces mCalibrationCurve with a new object.
            if (calibrationCurveType != CalibrationCurveType.Undefined)
            {
                SetCalibrationCurveParameters(calibrationCurveType, calibrationCurveOrigin, calibrationCurveWeight, 
                    calibrationCurveParameter1, calibrationCurveParameter2, calibrationCurveParameter3, 
                    calibrationCurveParameter4, calibrationCurveParameter5, calibrationCurveParameter6, 
                    calibrationCurveCorrelationCoefficient, residual);
                
                mCalibrationCurve.ResponseFactorStdDev = ConvertToAcaml.Double(responseFactorStandardDeviation);
                mCalibrationCurve.ResponseFactorRSDPercent = ConvertToAcaml.Double(responseFactorRelativeStandardDeviationPercent);

                // Check if the curve already exists in Resources
                mCalibrationCurve = FindCalibrationCurve(mCalibrationCurve, false);
                
                // Reference the curve
                peakRef.CalibrationCurve_ID = mCalibrationCurve.CreateRef();
            }

            // Peaks is created on the first reference, so repeated calls accumulate references on
            // the same compound.
            if (mInjCompound.Identification.Qualified.Peaks == null)
            {
                Peaks peaks = new Peaks();
                mInjCompound.Identification.Qualified.Peaks = peaks;
            }
            mInjCompound.Identification.Qualified.Peaks.Peak_IDs.Add(peakRef);
        }

        /// <summary>
        /// Nests the current compound under the compound at the given index of the injection
        /// result. Out-of-range indexes, including negatives, are ignored without error.
        /// </summary>
        public void AddCompoundGroupReference(int compoundGroup)
        {
            //
            // Write using the new nested compounds approach
            //
            if (compoundGroup >= 0 && compoundGroup < mInjectionResult.InjectionCompounds.Count)
            {
                // This compond is a child of a compound group
                // If the group name has not been set then set it
                if (mInjectionResult.InjectionCompounds[compoundGroup].Identification.Qualified.InjectionCompounds == null)
                {
                    InjectionCompounds groupInjectionCompounds = new InjectionCompounds();
                    mInjectionResult.InjectionCompounds[compoundGroup].Identification.Qualified.InjectionCompounds = groupInjectionCompounds;
                }
                // Each call adds another reference, so calling twice with the same index lists the
                // compound twice.
                mInjectionResult.InjectionCompounds[compoundGroup].Identification.Qualified.InjectionCompounds.InjectionCompound_IDs.Add(mInjCompound.CreateRef());
            }
        }

        /// <summary>
        /// Sets one of ten numbered simple custom fields on the current compound by reflection.
        /// Index 0 maps to property CustomField01 and index 9 to CustomField10. Setting the same
        /// index again overwrites the earlier field.
        /// </summary>
        public void AddCompoundSimpleCustomField(string name, string value, int index)
        {
            // Indexes outside 0 to 9 are dropped without error, because only ten numbered
            // properties are addressed.
            if (index < 0 || index > 9)
                return;

            // Add a custom attribute to the injectionCompound and add the custom fields object if it hasn't been added.
            if (mInjCompound.SimpleCustomFields == null)
            {
                // The container prepared in CreateCompound is attached on first use, so compounds
                // without simple custom fields carry no empty container.
                mInjCompound.SimpleCustomFields = mInjectionCompoundCustomFields;
            }

            SimpleCustomFieldType customField = new SimpleCustomFieldType();
            customField.Name = name;
            customField.Value = value;

            Type theType = mInjectionCompoundCustomFields.GetType();

            // "D2" zero-pads the one-based number, and the invariant culture keeps the property
            // name independent of the current locale.
            PropertyInfo propInfo = theType.GetProperty("CustomField" + (index + 1).ToString("D2", CultureInfo.InvariantCulture));
            MethodInfo propSetter = propInfo.GetSetMethod();

            propSetter.Invoke(mInjectionCompoundCustomFields, new object[] { customField });
        }

        /// <summary>
        /// Appends a string-typed complex custom field to the current compound, creating the
        /// container on first use. Fields accumulate, so duplicate names are kept as separate
        /// entries.
        /// </summary>
        public void AddCompoundComplexCustomField(string name, string value)
        {
            CustomFieldType customField = new CustomFieldType();
            customField.Name = name;

            CustomFieldValueType customFieldValue = new CustomFieldValueType();
            customFieldValue.Type = Enumerations.DataTypeEnum.dtString;
            customFieldValue.Text = value;

            customField.Value = customFieldValue;

            // Add it to the injection compound
            if (mInjCompound.ComplexCustomFields == null)
            {
                ComplexCustomFieldsType customFields = new ComplexCustomFieldsType();
                this.mInjCompound.ComplexCustomFields = customFields;
            }

            this.mInjCompound.ComplexCustomFields.CustomFields.Add(customField);
        }

        /// <summary>
        /// Appends a level to the most recently staged or pooled curve. It does nothing if no curve
        /// has been set up yet. The new level becomes mCalibrationLevel so that following history
        /// calls attach to it.
        /// </summary>
        public void AddCalibrationLevel(int level, double amount, double averageResponse, double responseFactor, double residual)
        {
            if (mCalibrationCurve != null)
            {
                // A new level object is made on each call, so histories added before this call
                // stay with the previous level.
                mCalibrationLevel = new CalibrationLevelType();

                mCalibrationLevel.Level = ConvertToAcaml.Integer(level);
                mCalibrationLevel.Amount = ConvertToAcaml.Double(amount);
                mCalibrationLevel.AverageResponse = ConvertToAcaml.Double(averageResponse);
                mCalibrationLevel.ResponseFactor = ConvertToAcaml.Double(responseFactor);
                mCalibrationLevel.Residual = ConvertToAcaml.Double(residual);

                mCalibrationCurve.CalibrationLevels.Add(mCalibrationLevel);
            }
        }

        /// <summary>
        /// Appends a history entry to the most recently added level. It does nothing if
        /// AddCalibrationLevel has not run yet.
        /// </summary>
        public void AddCalibrationLevelHistory(double amount, double response, string sampleName,
            string dataFileName, string processedBy, DateTime processedDate)
        {
            if (mCalibrationLevel != null)
            {
                CalibrationHistoryType calibrationHistory = new CalibrationHistoryType();

                calibrationHistory.Amount = ConvertToAcaml.Double(amount);
                calibrationHistory.Response = ConvertToAcaml.Double(response);

                calibrationHistory.SampleName = sampleName;
                calibrationHistory.DataFileName = dataFileName;

                UserLinkType ulUser = new UserLinkType();
                ulUser.Username = processedBy;
                calibrationHistory.ProcessedBy = ulUser;

                // The processing user is stored as a username link rather than as a plain string.
                calibrationHistory.ProcessedDate = CreateDateTimeType(processedDate);

                mCalibrationLevel.CalibrationHistories.Add(calibrationHistory);
            }
        }
        #endregion

        /// <summary>
        /// Stages a fresh curve in mCalibrationCurve with a new GUID, without adding it to
        /// Resources. Callers must pass it through FindCalibrationCurve to store and reference it.
        /// Any curve previously held in mCalibrationCurve is no longer reachable from this field.
        /// </summary>
        private void SetCalibrationCurveParameters(CalibrationCurveType calibrationCurveType,
            CalibrationCurveOrigin calibrationCurveOrigin, CalibrationCurveWeight calibrationCurveWeight,
            double calibrationCurveParameter1, double calibrationCurveParameter2,
            double calibrationCurveParameter3, double calibrationCurveParameter4,
            double calibrationCurveParameter5, double calibrationCurveParameter6, 
            double calibrationCurveCorrelationCoefficient, double residual)
        {
            mCalibrationCurve = new Agilent.Acaml13.Databinding.CalibrationCurveType();

            mCalibrationCurve.Id = Guid.NewGuid().ToString();
            mCalibrationCurve.Type = ConvertToAcaml.CalibrationCurveFunction(calibrationCurveType);
            mCalibrationCurve.Formula = ConvertToAcaml.CalibrationCurveFormula(calibrationCurveType);
            mCalibrationCurve.TypeDescription = calibrationCurveType.ToString();
            mCalibrationCurve.Origin = ConvertToAcaml.CalibrationCurveOriginMode(calibrationCurveOrigin);

            // Example: CalibrationCurveWeight.Amount2 is written as "1/Amount^2", and None as
            // "None". Any other enum value falls back to its enum name.
            switch (calibrationCurveWeight)
            {
                case CalibrationCurveWeight.Amount:
                    mCalibrationCurve.WeightType = "1/Amount";
                    break;

                case CalibrationCurveWeight.Amount2:
                    mCalibrationCurve.WeightType = "1/Amount^2";
                    break;

                case CalibrationCurveWeight.Response:
                    mCalibrationCurve.WeightType = "1/Response";
                    break;

                case CalibrationCurveWeight.Response2:
                    mCalibrationCurve.WeightType = "1/Response^2";
                    break;

                case CalibrationCurveWeight.None:
                    mCalibrationCurve.WeightType = "None";
                    break;

                default:
                    mCalibrationCurve.WeightType = calibrationCurveWeight.ToString();
                    break;
            }

            // The correlation coefficient is assigned directly, while the residual and
            // coefficients go through ConvertToAcaml.Double.
            mCalibrationCurve.CorrCoefficient = calibrationCurveCorrelationCoefficient;
            mCalibrationCurve.Residual = ConvertToAcaml.Double(residual);

            CalibrationCurveCoeffType calibrationCurveCoeff = new CalibrationCurveCoeffType();
            calibrationCurveCoeff.A = ConvertToAcaml.Double(calibrationCurveParameter1);
            calibrationCurveCoeff.B = ConvertToAcaml.Double(calibrationCurveParameter2);
            calibrationCurveCoeff.C = ConvertToAcaml.Double(calibrationCurveParameter3);
            calibrationCurveCoeff.D = ConvertToAcaml.Double(calibrationCurveParameter4);
            calibrationCurveCoeff.E = ConvertToAcaml.Double(calibrationCurveParameter5);
            calibrationCurveCoeff.F = ConvertToAcaml.Double(calibrationCurveParameter6);

            mCalibrationCurve.Coefficients = calibrationCurveCoeff;
        }
    }
}
