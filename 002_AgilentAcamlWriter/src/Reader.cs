/*
 * Reads one ACAML file into the caller's sequence and sample objects, filling their fields in
 * place. The file is opened through AcamlFileStreamProxy, which fills a temporary stream that
 * ACAML then parses; the proxy is disposed when reading ends. Only the first entry of each
 * identity, acquisition and data-analysis list is used. Errors never escape: they are logged and
 * counted by Logging, and fields filled before a failure keep their new values.
 */
using Agilent.Acaml13.Databinding;
using System;
using System.IO;

namespace Agilent.AcamlWriter
{
    public static class Reader
    {
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public static void Read(string fileName, ref ReaderSequence sequence, ref ReaderSample sample)
        {
            try
            {
                // Checksum and schema validation are both off; a failure opening or copying the
                // file goes to the outer catch and leaves both objects untouched.
                using (var proxy = new AcamlFileStreamProxy(fileName, false, false))
                {
                    ACAML acaml = new ACAML();
                    acaml.FromXmlStream(proxy.Stream);
                    // Covers the field mapping: an empty list, missing element or null sequence or
                    // sample throws here, is logged, and stops reading, so later fields keep their
                    // previous values.
                    try
                    {
                        var sampleContextsType = acaml.Doc.Content.SampleContexts;
                        var sampleContextParamsType = acaml.Doc.Content.SampleContextParams;
                        sequence.Name = sampleContextParamsType.IdentParams[0].Name;
                        sequence.Description = sampleContextParamsType.IdentParams[0].Description;
                        // True only when the converted bracketing mode is Standard; every other
                        // mode gives false.
                        sequence.IsBracketSequence = Enums.ConvertFromAcaml.CalibrationBracketingMode(sampleContextParamsType.DAParams[0].BracketingMode) == BracketingMode.Standard;
                        // LastModified is overwritten only when the file holds a valid date;
                        // otherwise the DateTime.MinValue default stays.
                        if (sampleContextsType.Results[0].Info.IsValidLastModifiedDate)
                        {
                            sequence.LastModified = sampleContextsType.Results[0].Info.LastModifiedDate.AsUtcDateTime;
                        }
                        // Usernames are copied only when both the user entry and its name exist,
                        // so a null never replaces the empty-string default.
                        if (sampleContextsType.Results[0].Info.LastModifiedBy != null && sampleContextsType.Results[0].Info.LastModifiedBy.Username != null)
                        {
                            sequence.Operator = sampleContextsType.Results[0].Info.LastModifiedBy.Username;
                        }
                        if (sampleContextsType.MeasData[0].Info.CreatedBy != null && sampleContextsType.MeasData[0].Info.CreatedBy.Username != null)
                        {
                            sequence.StartedByOperator = sampleContextsType.MeasData[0].Info.CreatedBy.Username;
                        }
                        var sampleParamsType = acaml.Doc.Content.SampleParams;
                        sample.SampleName = sampleParamsType.IdentParams[0].Name;
                        sample.Comment = sampleParamsType.IdentParams[0].Description;
                        // Reads up to three LIMS IDs; missing ones keep their defaults.
                        var limsIds = sampleParamsType.IdentParams[0].LimsIDS;
                        if (limsIds != null && limsIds.Count > 0)
                        {
                            sample.LimsId1 = limsIds[0].Key;
                        }
                        if (limsIds != null && limsIds.Count > 1)
                        {
                            sample.LimsId2 = limsIds[1].Key;
                        }
                        if (limsIds != null && limsIds.Count > 2)
                        {
                            sample.LimsId3 = limsIds[2].Key;
                        }
                        sample.Barcode = sampleParamsType.IdentParams[0].Barcode;
                        // These lists are indexed directly, unlike the guarded fields above, so an
                        // empty one ends reading through the inner catch.
                        sample.Location = sampleParamsType.AcqParams[0].VialNumber;
                        sample.NumberInjections = (int)sampleParamsType.AcqParams[0].NumberOfInjections;
                        sample.SampleAmount = (double)sampleParamsType.DAParams[0].SampleAmount;
                        if (sampleParamsType.DAParams[0].InternalStandards != null && sampleParamsType.DAParams[0].InternalStandards.Count > 0)
                        {
                            // Only the first internal standard's amount is taken; with none,
                            // InternalStandardAmount keeps its prior value.
                            sample.InternalStandardAmount = (double)sampleParamsType.DAParams[0].InternalStandards[0].Amount;
                        }
                        sample.Multiplier = sampleParamsType.DAParams[0].Multipliers[0].CorrectionFactor.Val;
                        sample.Dilution = sampleParamsType.DAParams[0].DilutionFactors[0].CorrectionFactor.Val;
                        // Calibration fields are read only for standard samples; for other types
                        // they keep whatever the caller's object already held.
                        if (sampleParamsType.DAParams[0].Type == Acaml13.Databinding.Enumerations.SampleTypeEnum.Standard)
                        {
                            sample.CalibrationLevel = sampleParamsType.DAParams[0].CalibrationLevel.Val.IntValue();
                            sample.UpdateResponseFactor = Enums.ConvertFromAcaml.CalibrationUpdateResponseFactor(sampleParamsType.DAParams[0].ResponseFactorUpdate);
                            sample.UpdateRetentionTime = Enums.ConvertFromAcaml.CalibrationUpdateRetentionTime(sampleParamsType.DAParams[0].RetentionTimeUpdate);
                            if (sampleParamsType.DAParams[0].UpdateInterval != null)
                            {
                                sample.RecalibrationInterval = sampleParamsType.DAParams[0].UpdateInterval.Val.IntValue();
                            }
                            else
                            {
                                // -1 marks a standard with no update interval in the file.
                                sample.RecalibrationInterval = -1;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logging.LogError(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures opening or parsing the file, and any exception thrown while
                // disposing the proxy.
                Logging.LogError(ex);
            }
        }
    }
}
