/*
 * Writes a DadMethod object graph as XML and mirrors the reader's structure. Write30_DadMethod
 * starts the document and calls Write29_DadMethod, which emits attributes first and then child
 * elements in a fixed order, delegating each nested type to its own WriteN_ method and each enum
 * to a converter that returns its XML text. Optional value members appear only when their
 * Specified flag is true, and object members that are null produce no element. Timetable entries
 * go through Write2_TimeTableEntryBaseType, which picks the subtype writer by runtime type and has
 * it add xsi:type so the reader can dispatch back.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    public static partial class DadMethodSerializer {
    
    private static partial class Content {
    
    public class XmlSerializationWriterDadMethod : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Entry point used by DadMethodSerializer.Serialize. It accepts object because the base
        /// serializer's signature is untyped, then casts to DadMethod.
        /// </summary>
        public void Write30_DadMethod(object o) {
            this.WriteStartDocument();
            // Passing null still produces a document, containing a single empty DadMethod element,
            // rather than writing nothing.
            if (o == null) {
                this.WriteEmptyTag(@"DadMethod", @"");
                return;
            }
            // Marks the next element as the document root so the base writer can add namespace
            // declarations on it.
            this.TopLevelElement();
            // needType false means the object must be exactly DadMethod. An instance of a subclass
            // throws CreateUnknownTypeException below.
            this.Write29_DadMethod(@"DadMethod", @"", ((Agilent.LCDrivers.Dad.Serializer.DadMethod)o), false, false);
        }
        
        /// <summary>
        /// Writes one DadMethod element. Attribute members go first, then the eighteen child
        /// elements, in the order the reader lists them. The reader accepts any order, but this
        /// writer always uses this one.
        /// </summary>
        private void Write29_DadMethod(string n, string ns, Agilent.LCDrivers.Dad.Serializer.DadMethod o, bool isNullable, bool needType) {
            // With isNullable false, as every caller here passes, a null DadMethod produces no
            // output at all, not even an empty tag.
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            // The exact-type check keeps members of an unexpected subclass from being silently
            // dropped. Such an object throws instead.
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.DadMethod)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(null, @"");
            // Attributes have to be written while the start tag is still open, so these three
            // calls must stay ahead of the first child element.
            this.WriteAttribute(@"ModuleType", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType);
            this.WriteAttribute(@"schemaVersion", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion);
            this.WriteAttribute(@"ModuleOptions", @"", o.ModuleOptions);
            // ConfigurationXml is written with WriteElementString, which escapes markup
            // characters. An embedded XML string therefore comes out as text and reads back the
            // same through ReadElementString.
            this.WriteElementString(@"ConfigurationXml", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml);
            this.Write15_MethodBaseTypeTimetable(@"Timetable", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable, false, false);
            this.Write18_StopTimeParams(@"StopTime", @"", o.StopTime, false, false);
            this.Write20_PostTimeParams(@"PostTime", @"", o.PostTime, false, false);
            // Main is written only when MainSpecified is true, matching the reader, which sets
            // that flag only when <Main> is present.
            if (o.MainSpecified) {
                this.WriteElementStringRaw(@"Main", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.Main)));
            }
            this.Write21_LCMethodBaseTypeExtContacts(@"ExtContacts", @"", o.ExtContacts, false, false);
            // Delay is always written. XmlConvert.ToString(double) gives invariant,
            // round-trippable text; for example, 2.5 becomes "2.5", 1e20 becomes "1E+20", and
            // positive infinity becomes "INF".
            this.WriteElementStringRaw(@"Delay", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Delay)));
            this.Write23_AnalogOutputType(@"AnalogOutput1", @"", o.AnalogOutput1, false, false);
            this.Write23_AnalogOutputType(@"AnalogOutput2", @"", o.AnalogOutput2, false, false);
            if (o.Is3DUVEnabledSpecified) {
                this.WriteElementStringRaw(@"Is3DUVEnabled", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.Is3DUVEnabled));
            }
            this.Write24_DadMethodSignals(@"Signals", @"", o.Signals, false, false);
            // Peakwidth, like Delay and UVLampRequired, has no Specified flag and is emitted
            // unconditionally.
            this.WriteElementStringRaw(@"Peakwidth", @"", System.Xml.XmlConvert.ToString((System.Int32)o.Peakwidth));
            if (o.SlitwidthSpecified) {
                this.WriteElementStringRaw(@"Slitwidth", @"", System.Xml.XmlConvert.ToString((System.Int32)o.Slitwidth));
            }
            // Booleans are written as lowercase "true" or "false", which XmlConvert.ToBoolean
            // accepts on the way back in.
            this.WriteElementStringRaw(@"UVLampRequired", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.UVLampRequired));
            if (o.VISLampRequiredSpecified) {
                this.WriteElementStringRaw(@"VISLampRequired", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.VISLampRequired));
            }
            // Null object members are skipped by their writers, so an unset PrepareMode simply
            // leaves no element in the output.
            this.Write26_PrepareModeType(@"PrepareMode", @"", o.PrepareMode, false, false);
            this.Write27_PrepareAutomationType(@"PrepareAutomation", @"", o.PrepareAutomation, false, false);
            this.Write28_SpectraAcqType(@"SpectraAcquisition", @"", o.SpectraAcquisition, false, false);
            // WriteEndElement closes the DadMethod element opened by WriteStartElement above.
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes SpectraAcquisition. The four numeric members appear only when their Specified
        /// flags are set, while SpectraAcqMode is always written.
        /// </summary>
        private void Write28_SpectraAcqType(string n, string ns, Agilent.LCDrivers.Dad.Serializer.SpectraAcqType o, bool isNullable, bool needType) {
            if (o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.SpectraAcqType)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"SpectraAcqType", @"");
            if (o.SpectraRangeFromSpecified) {
                this.WriteElementStringRaw(@"SpectraRangeFrom", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.SpectraRangeFrom)));
            }
            if (o.SpectraRangeToSpecified) {
                this.WriteElementStringRaw(@"SpectraRangeTo", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.SpectraRangeTo)));
            }
            if (o.SpectraStepSpecified) {
                this.WriteElementStringRaw(@"SpectraStep", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.SpectraStep)));
            }
            // The mode goes through WriteElementString because its text comes from the enum
            // converter. For example, SpecAcq_ApexBaseline becomes
            // <SpectraAcqMode>SpecAcq_Apex-Baseline</SpectraAcqMode>.
            this.WriteElementString(@"SpectraAcqMode", @"", this.Write6_SpectraAcqModeEnum(o.SpectraAcqMode));
            if (o.SpectraThresholdSpecified) {
                this.WriteElementStringRaw(@"SpectraThreshold", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.SpectraThreshold)));
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Inverse of Read6_SpectraAcqModeEnum. Both must list the same strings for a value to
        /// round-trip.
        /// </summary>
        private string Write6_SpectraAcqModeEnum(Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_None: s = @"SpecAcq_None"; break;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_Apex: s = @"SpecAcq_Apex"; break;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexBaseline: s = @"SpecAcq_Apex-Baseline"; break;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopes: s = @"SpecAcq_Apex-Slopes"; break;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline: s = @"SpecAcq_Apex-Slopes-Baseline"; break;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_AllInPeak: s = @"SpecAcq_AllInPeak"; break;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum: s = @"SpecAcq_Every_2ndSpectrum"; break;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_All: s = @"SpecAcq_All"; break;
                // A numeric value that is not a declared member, such as (SpectraAcqModeEnum)42,
                // is reported as "42" in invariant culture, and serialization stops.
                default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes PrepareAutomation with its three booleans always present, so a round trip turns
        /// an absent element into an explicit "false" or "true".
        /// </summary>
        private void Write27_PrepareAutomationType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"PrepareAutomationType", @"");
            this.WriteElementStringRaw(@"DoPrepRunBalance", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.DoPrepRunBalance));
            this.WriteElementStringRaw(@"DoStartRunBalance", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.DoStartRunBalance));
            this.WriteElementStringRaw(@"DoPostRunBalance", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.DoPostRunBalance));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes PrepareMode: the BalanceMode text followed by Headroom and SMPGain as invariant
        /// integers, for example -5 written as "-5".
        /// </summary>
        private void Write26_PrepareModeType(string n, string ns, Agilent.LCDrivers.Dad.Serializer.PrepareModeType o, bool isNullable, bool needType) {
            if (o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.PrepareModeType)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"PrepareModeType", @"");
            this.WriteElementString(@"BalanceMode", @"", this.Write25_BalanceModeEnum(o.BalanceMode));
            this.WriteElementStringRaw(@"Headroom", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.Headroom)));
            this.WriteElementStringRaw(@"SMPGain", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.SMPGain)));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Inverse of Read25_BalanceModeEnum. An undefined numeric value throws with that number in
        /// the message.
        /// </summary>
        private string Write25_BalanceModeEnum(Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_AutomaticGain: s = @"Balance_AutomaticGain"; break;
                case Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_FixedGain: s = @"Balance_FixedGain"; break;
                case Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_NoGain: s = @"Balance_NoGain"; break;
                default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes the Signals wrapper followed by one Signal element per list entry, in list order.
        /// </summary>
        private void Write24_DadMethodSignals(string n, string ns, Agilent.LCDrivers.Dad.Serializer.DadMethodSignals o, bool isNullable, bool needType) {
            if (o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.DadMethodSignals)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(null, @"");
            {
                // If the list itself is null, the wrapper is still written but with no children.
                // The reader turns that back into an empty list, not null.
                System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalSpecType> a = (System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalSpecType>)((System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalSpecType>)o.Signal);
                if (a != null) {
                    for (int ia = 0; ia < a.Count; ia++) {
                        // Entries are written with isNullable false, so a null item in the list is
                        // skipped silently. That shortens the list on the next read.
                        this.Write12_SignalSpecType(@"Signal", @"", ((Agilent.LCDrivers.Dad.Serializer.SignalSpecType)a[ia]), false, false);
                    }
                }
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one signal specification. It is used both for Signals list entries and for the
        /// Signal child of ChangeSignal.
        /// </summary>
        private void Write12_SignalSpecType(string n, string ns, Agilent.LCDrivers.Dad.Serializer.SignalSpecType o, bool isNullable, bool needType) {
            if (o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.SignalSpecType)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"SignalSpecType", @"");
            this.WriteElementStringRaw(@"UseSignal", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.UseSignal));
            // ID is always written. For example, SigC produces <ID>SigC</ID>.
            this.WriteElementString(@"ID", @"", this.Write11_SignalIDEnum(o.ID));
            // The four optional doubles each depend on their own Specified flag, so a Wavelength
            // of 0.0 that is not flagged is left out, not written as "0".
            if (o.WavelengthSpecified) {
                this.WriteElementStringRaw(@"Wavelength", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Wavelength)));
            }
            if (o.BandwidthSpecified) {
                this.WriteElementStringRaw(@"Bandwidth", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Bandwidth)));
            }
            this.WriteElementStringRaw(@"UseReference", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.UseReference));
            if (o.RefWavelengthSpecified) {
                this.WriteElementStringRaw(@"RefWavelength", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.RefWavelength)));
            }
            if (o.RefBandwidthSpecified) {
                this.WriteElementStringRaw(@"RefBandwidth", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.RefBandwidth)));
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Inverse of Read11_SignalIDEnum, covering SigA to SigH.
        /// </summary>
        private string Write11_SignalIDEnum(Agilent.LCDrivers.Dad.Serializer.SignalIDEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigA: s = @"SigA"; break;
                case Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigB: s = @"SigB"; break;
                case Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigC: s = @"SigC"; break;
                case Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigD: s = @"SigD"; break;
                case Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigE: s = @"SigE"; break;
                case Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigF: s = @"SigF"; break;
                case Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigG: s = @"SigG"; break;
                case Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigH: s = @"SigH"; break;
                default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.SignalIDEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes AnalogZero and AnalogAtt as invariant integers, both unconditionally.
        /// </summary>
        private void Write23_AnalogOutputType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"AnalogOutputType", @"");
            this.WriteElementStringRaw(@"AnalogZero", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.AnalogZero)));
            this.WriteElementStringRaw(@"AnalogAtt", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.AnalogAtt)));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes all four contact modes. There are no Specified flags, so each contact always gets
        /// an element.
        /// </summary>
        private void Write21_LCMethodBaseTypeExtContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
            if (o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(null, @"");
            this.WriteElementString(@"Contact1", @"", this.Write4_ExtContactsModeEnum(o.Contact1));
            this.WriteElementString(@"Contact2", @"", this.Write4_ExtContactsModeEnum(o.Contact2));
            this.WriteElementString(@"Contact3", @"", this.Write4_ExtContactsModeEnum(o.Contact3));
            this.WriteElementString(@"Contact4", @"", this.Write4_ExtContactsModeEnum(o.Contact4));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Shared by the ExtContacts block and ChangeExternalContacts.ContactState. It must stay in
        /// step with Read4_ExtContactsModeEnum.
        /// </summary>
        private string Write4_ExtContactsModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes PostTime: the mode always, and PostTimeValue only when PostTimeValueSpecified is
        /// true, regardless of the mode.
        /// </summary>
        private void Write20_PostTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"PostTimeParams", @"");
            this.WriteElementString(@"PostTimeMode", @"", this.Write19_PostTimeMode(o.PostTimeMode));
            if (o.PostTimeValueSpecified) {
                this.WriteElementStringRaw(@"PostTimeValue", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.PostTimeValue)));
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Inverse of Read19_PostTimeMode.
        /// </summary>
        private string Write19_PostTimeMode(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off: s = @"PostTime_Off"; break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set: s = @"PostTime_Set"; break;
                default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
            }
            return s;
        }
        
        /// <summary>
        /// Writes StopTime with the same pattern as PostTime: the mode always, and the value only
        /// when flagged.
        /// </summary>
        private void Write18_StopTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"StopTimeParams", @"");
            this.WriteElementString(@"StopTimeMode", @"", this.Write17_StopTimeModeEnum(o.StopTimeMode));
            if (o.StopTimeValueSpecified) {
                this.WriteElementStringRaw(@"StopTimeValue", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.StopTimeValue)));
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Inverse of Read17_StopTimeModeEnum.
        /// </summary>
        private string Write17_StopTimeModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit: s = @"StopTime_NoLimit"; break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set: s = @"StopTime_Set"; break;
                default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes the Timetable wrapper and one TimetableEntry per list item, in list order. A null
        /// list gives an empty wrapper.
        /// </summary>
        private void Write15_MethodBaseTypeTimetable(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(null, @"");
            {
                System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.TimetableEntry);
                if (a != null) {
                    for (int ia = 0; ia < a.Count; ia++) {
                        // Every entry is written under the element name TimetableEntry. Its
                        // concrete type is carried only by the xsi:type that the subtype writer
                        // adds.
                        this.Write2_TimeTableEntryBaseType(@"TimetableEntry", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a[ia]), false, false);
                    }
                }
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Chooses the writer from the entry's runtime type and passes needType true so the subtype
        /// writer emits xsi:type. For example, a ChangeThreshold entry is written as
        /// &lt;TimetableEntry xsi:type="ChangeThreshold" ...&gt;.
        /// </summary>
        private void Write2_TimeTableEntryBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                // An instance whose runtime type is exactly the base entry type matches this empty
                // branch and produces no element.
                if (t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)) {
                }
                else if (t == typeof(Agilent.LCDrivers.Dad.Serializer.ChangeBalance)) {
                    // Each subtype is matched by exact type, so a further subclass of
                    // ChangeBalance reaches the final else and throws.
                    this.Write14_ChangeBalance(n, ns, ((Agilent.LCDrivers.Dad.Serializer.ChangeBalance)o), isNullable, true);
                    return;
                }
                else if (t == typeof(Agilent.LCDrivers.Dad.Serializer.ChangeSignal)) {
                    this.Write13_ChangeSignal(n, ns, ((Agilent.LCDrivers.Dad.Serializer.ChangeSignal)o), isNullable, true);
                    return;
                }
                else if (t == typeof(Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth)) {
                    this.Write10_ChangePeakDetectorPeakwidth(n, ns, ((Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth)o), isNullable, true);
                    return;
                }
                else if (t == typeof(Agilent.LCDrivers.Dad.Serializer.ChangeThreshold)) {
                    this.Write8_ChangeThreshold(n, ns, ((Agilent.LCDrivers.Dad.Serializer.ChangeThreshold)o), isNullable, true);
                    return;
                }
                else if (t == typeof(Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode)) {
                    this.Write7_ChangeSpectraAcqMode(n, ns, ((Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode)o), isNullable, true);
                    return;
                }
                else if (t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) {
                    this.Write5_ChangeExternalContacts(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o), isNullable, true);
                    return;
                }
                else throw this.CreateUnknownTypeException(o);
            }
        }
        
        /// <summary>
        /// Writes a ChangeExternalContacts entry: ObjectID as an attribute, then Time, Contact and
        /// ContactState.
        /// </summary>
        private void Write5_ChangeExternalContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            // Called from the dispatcher with needType true, so the xsi:type here is what lets
            // Read2_TimeTableEntryBaseType send the element back to Read5_ChangeExternalContacts.
            if (needType) this.WriteXsiType(@"ChangeExternalContacts", @"");
            // ObjectID and Time are declared on the base entry type, hence the casts. The
            // attribute must precede the Time element.
            this.WriteAttribute(@"ObjectID", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID);
            this.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time)));
            this.WriteElementString(@"Contact", @"", this.Write3_ExtContactsEnum(o.Contact));
            this.WriteElementString(@"ContactState", @"", this.Write4_ExtContactsModeEnum(o.ContactState));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Inverse of Read3_ExtContactsEnum, covering ExtContact_A to ExtContact_D.
        /// </summary>
        private string Write3_ExtContactsEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: s = @"ExtContact_A"; break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: s = @"ExtContact_B"; break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: s = @"ExtContact_C"; break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: s = @"ExtContact_D"; break;
                default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes a ChangeSpectraAcqMode entry, reusing the SpectraAcqMode converter, so hyphenated
        /// spellings appear here as well.
        /// </summary>
        private void Write7_ChangeSpectraAcqMode(string n, string ns, Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"ChangeSpectraAcqMode", @"");
            this.WriteAttribute(@"ObjectID", @"", o.ObjectID);
            this.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Time)));
            this.WriteElementString(@"SpectraAcqMode", @"", this.Write6_SpectraAcqModeEnum(o.SpectraAcqMode));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a ChangeThreshold entry. Threshold is always written. For example, 0.5 becomes
        /// "0.5".
        /// </summary>
        private void Write8_ChangeThreshold(string n, string ns, Agilent.LCDrivers.Dad.Serializer.ChangeThreshold o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.ChangeThreshold)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"ChangeThreshold", @"");
            this.WriteAttribute(@"ObjectID", @"", o.ObjectID);
            this.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Time)));
            this.WriteElementStringRaw(@"Threshold", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Threshold)));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a ChangePeakDetectorPeakwidth entry with its multiplier text.
        /// </summary>
        private void Write10_ChangePeakDetectorPeakwidth(string n, string ns, Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"ChangePeakDetectorPeakwidth", @"");
            this.WriteAttribute(@"ObjectID", @"", o.ObjectID);
            this.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Time)));
            this.WriteElementString(@"PeakdetectorPeakwidth", @"", this.Write9_PeakDetectorPeakwidthEnum(o.PeakdetectorPeakwidth));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Inverse of Read9_PeakDetectorPeakwidthEnum: the Item-prefixed members go back to their
        /// digit-leading XML form, for example Item4x_Peakwidth to "4x_Peakwidth".
        /// </summary>
        private string Write9_PeakDetectorPeakwidthEnum(Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum.as_Peakwidth: s = @"as_Peakwidth"; break;
                case Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum.Item2x_Peakwidth: s = @"2x_Peakwidth"; break;
                case Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum.Item4x_Peakwidth: s = @"4x_Peakwidth"; break;
                case Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum.Item8x_Peakwidth: s = @"8x_Peakwidth"; break;
                default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes a ChangeSignal entry. Its nested Signal uses the same writer as the Signals list,
        /// and a null Signal leaves the element out.
        /// </summary>
        private void Write13_ChangeSignal(string n, string ns, Agilent.LCDrivers.Dad.Serializer.ChangeSignal o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.ChangeSignal)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"ChangeSignal", @"");
            this.WriteAttribute(@"ObjectID", @"", o.ObjectID);
            this.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Time)));
            this.Write12_SignalSpecType(@"Signal", @"", o.Signal, false, false);
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a ChangeBalance entry: ObjectID, Time, and DoBalance as "true" or "false".
        /// </summary>
        private void Write14_ChangeBalance(string n, string ns, Agilent.LCDrivers.Dad.Serializer.ChangeBalance o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) this.WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(Agilent.LCDrivers.Dad.Serializer.ChangeBalance)) throw this.CreateUnknownTypeException(o);
            }
            
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) this.WriteXsiType(@"ChangeBalance", @"");
            this.WriteAttribute(@"ObjectID", @"", o.ObjectID);
            this.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Time)));
            this.WriteElementStringRaw(@"DoBalance", @"", System.Xml.XmlConvert.ToString((System.Boolean)o.DoBalance));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// No write callbacks are registered. The base writer declares InitCallbacks abstract, so
        /// the empty override is required.
        /// </summary>
        protected override void InitCallbacks() {
        }
    }
    }
    }
}

#pragma warning restore 1591
