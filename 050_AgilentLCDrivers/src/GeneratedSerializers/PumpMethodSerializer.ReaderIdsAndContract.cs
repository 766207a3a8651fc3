/*
 * Connects the PumpMethod XML reader and writer to the XmlSerializer machinery. The reader's
 * InitIDs puts a fixed set of element and attribute names into the XmlReader's name table and
 * keeps the returned strings in id fields, so reading code can match names by reference.
 * XmlSerializer1 supplies the matching reader and writer objects. The sealed PumpMethodSerializer
 * sends Serialize and Deserialize to the Write64_PumpMethod and Read64_PumpMethod entry points on
 * those objects. XmlSerializerContract offers the same pairing through
 * XmlSerializerImplementation, under one type key, and answers only for the exact PumpMethod type.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;

namespace GeneratedSerializers {
	public static partial class PumpMethodSerializer {
		
		private static partial class Content {
			public partial class XmlSerializationReaderPumpMethod : System.Xml.Serialization.XmlSerializationReader {
				
				/// <summary>
				/// The XmlSerializationReader base calls this while it initializes, before any Read
				/// method runs. Each NameTable.Add returns the one shared string instance for that
				/// text, and the id field keeps it. For example, when the underlying reader meets a
				/// Flow element, its LocalName can be compared with id13_Flow by reference instead
				/// of character by character. Adding text that is already in the table returns the
				/// instance it already holds, so the order of these calls does not matter.
				/// </summary>
				protected override void InitIDs() {
					id93_Characterization = Reader.NameTable.Add(@"Characterization");
					id106_Mixer = Reader.NameTable.Add(@"Mixer");
					id181_ObjectID = Reader.NameTable.Add(@"ObjectID");
					id143_Channel2SolventType = Reader.NameTable.Add(@"Channel2SolventType");
					id84_GenericEmulationParameter = Reader.NameTable.Add(@"GenericEmulationParameter");
					id15_StrokeMode = Reader.NameTable.Add(@"StrokeMode");
					id45_Used = Reader.NameTable.Add(@"Used");
					// Fields ending in _Item don't carry their text in the field name. The string
					// passed to Add is the value the field holds, here and in the other _Item
					// fields below.
					id125_Item = Reader.NameTable.Add(@"FlowSensorSolventCalibrationDescription");
					id52_VirtualSolventChannel = Reader.NameTable.Add(@"VirtualSolventChannel");
					id123_FlowSensorSolventCalibrationID = Reader.NameTable.Add(@"FlowSensorSolventCalibrationID");
					id98_SeatCapVolume = Reader.NameTable.Add(@"SeatCapVolume");
					id35_AutomaticPurge = Reader.NameTable.Add(@"AutomaticPurge");
					id83_ISETV1Parameter = Reader.NameTable.Add(@"ISETV1Parameter");
					id119_SourceSamplerParams = Reader.NameTable.Add(@"SourceSamplerParams");
					id155_FRO = Reader.NameTable.Add(@"FRO");
					id142_Channel1UserName = Reader.NameTable.Add(@"Channel1UserName");
					id9_StopTime = Reader.NameTable.Add(@"StopTime");
					id110_Pressure = Reader.NameTable.Add(@"Pressure");
					id103_PumpCharacterization = Reader.NameTable.Add(@"PumpCharacterization");
					id160_CompressibilityValueSet = Reader.NameTable.Add(@"CompressibilityValueSet");
					id153_ThermalExpansion = Reader.NameTable.Add(@"ThermalExpansion");
					id129_CorrectionValue_30_Percent = Reader.NameTable.Add(@"CorrectionValue_30_Percent");
					id150_SolventTypeID = Reader.NameTable.Add(@"SolventTypeID");
					id67_CreateContextType = Reader.NameTable.Add(@"CreateContextType");
					id39_Enabled = Reader.NameTable.Add(@"Enabled");
					id61_Definition = Reader.NameTable.Add(@"Definition");
					id85_TargetPump = Reader.NameTable.Add(@"TargetPump");
					id193_CurveType = Reader.NameTable.Add(@"CurveType");
					id139_Deviation = Reader.NameTable.Add(@"Deviation");
					id130_CorrectionValue_40_Percent = Reader.NameTable.Add(@"CorrectionValue_40_Percent");
					id88_SamplerDescription = Reader.NameTable.Add(@"SamplerDescription");
					id183_Contact = Reader.NameTable.Add(@"Contact");
					id30_PrimaryFlowRate = Reader.NameTable.Add(@"PrimaryFlowRate");
					id34_CustomMixerType = Reader.NameTable.Add(@"CustomMixerType");
					id178_ChangePressureType = Reader.NameTable.Add(@"ChangePressureType");
					id21_SolventElement = Reader.NameTable.Add(@"SolventElement");
					id40_SolventSetup = Reader.NameTable.Add(@"SolventSetup");
					id76_SelectedMixer = Reader.NameTable.Add(@"SelectedMixer");
					id99_SeatCapVolumeLabel = Reader.NameTable.Add(@"SeatCapVolumeLabel");
					id92_UpperLimitParams = Reader.NameTable.Add(@"UpperLimitParams");
					id177_ChangeFlowType = Reader.NameTable.Add(@"ChangeFlowType");
					id89_DescriptionID = Reader.NameTable.Add(@"DescriptionID");
					id36_MixerSelection = Reader.NameTable.Add(@"MixerSelection");
					id137_ColumnFlowReadyConditionType = Reader.NameTable.Add(@"ColumnFlowReadyConditionType");
					id8_Timetable = Reader.NameTable.Add(@"Timetable");
					id97_SamplerParameterType = Reader.NameTable.Add(@"SamplerParameterType");
					id152_CompressValues = Reader.NameTable.Add(@"CompressValues");
					id117_EnableTuning = Reader.NameTable.Add(@"EnableTuning");
					id51_Channel = Reader.NameTable.Add(@"Channel");
					id53_ExtendedSolventType = Reader.NameTable.Add(@"ExtendedSolventType");
					id144_Channel2UserName = Reader.NameTable.Add(@"Channel2UserName");
					id14_UseSolventTypes = Reader.NameTable.Add(@"UseSolventTypes");
					id120_ManualSelectSourcePumpParam = Reader.NameTable.Add(@"ManualSelectSourcePumpParam");
					id187_PercentSolvent3 = Reader.NameTable.Add(@"PercentSolvent3");
					id182_Time = Reader.NameTable.Add(@"Time");
					id157_FDR = Reader.NameTable.Add(@"FDR");
					id126_CorrectionValue_0_Percent = Reader.NameTable.Add(@"CorrectionValue_0_Percent");
					id111_TimetableCurveValue = Reader.NameTable.Add(@"TimetableCurveValue");
					id165_Contact2 = Reader.NameTable.Add(@"Contact2");
					id146_Percentage = Reader.NameTable.Add(@"Percentage");
					id79_AutomaticPurgeValueSet = Reader.NameTable.Add(@"AutomaticPurgeValueSet");
					id190_PercentB = Reader.NameTable.Add(@"PercentB");
					id148_Channel2ExtendedSolventType = Reader.NameTable.Add(@"Channel2ExtendedSolventType");
					id72_Type = Reader.NameTable.Add(@"Type");
					id175_TimeTableEntryBaseType = Reader.NameTable.Add(@"TimeTableEntryBaseType");
					id54_Name = Reader.NameTable.Add(@"Name");
					id27_ExpectedMixerType = Reader.NameTable.Add(@"ExpectedMixerType");
					id42_QuickMixSolventChannels = Reader.NameTable.Add(@"QuickMixSolventChannels");
					id114_SourceSampler = Reader.NameTable.Add(@"SourceSampler");
					id31_FastCompositionChange = Reader.NameTable.Add(@"FastCompositionChange");
					id6_ModuleOptions = Reader.NameTable.Add(@"ModuleOptions");
					id32_FlowSensorSolventCalibration = Reader.NameTable.Add(@"FlowSensorSolventCalibration");
					id90_DefaultParams = Reader.NameTable.Add(@"DefaultParams");
					id62_Item = Reader.NameTable.Add(@"ExtendedSolventTypeDefinitionType");
					id23_HighPressureLimit = Reader.NameTable.Add(@"HighPressureLimit");
					id58_Mode = Reader.NameTable.Add(@"Mode");
					id124_Item = Reader.NameTable.Add(@"FlowSensorSolventCalibrationName");
					id154_ThermalExpansionType = Reader.NameTable.Add(@"ThermalExpansionType");
					id73_Serial = Reader.NameTable.Add(@"Serial");
					id149_SolventTypeDefinitionType = Reader.NameTable.Add(@"SolventTypeDefinitionType");
					id87_DelayVolume = Reader.NameTable.Add(@"DelayVolume");
					id115_ManualSelectSolventModel = Reader.NameTable.Add(@"ManualSelectSolventModel");
					id170_PostTimeValue = Reader.NameTable.Add(@"PostTimeValue");
					id49_VirtualChannel = Reader.NameTable.Add(@"VirtualChannel");
					id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
					id174_TimetableEntry = Reader.NameTable.Add(@"TimetableEntry");
					id168_PostTimeParams = Reader.NameTable.Add(@"PostTimeParams");
					id20_SolventComposition = Reader.NameTable.Add(@"SolventComposition");
					id78_AutomaticPurgeMode = Reader.NameTable.Add(@"AutomaticPurgeMode");
					id173_StopTimeValue = Reader.NameTable.Add(@"StopTimeValue");
					id128_CorrectionValue_20_Percent = Reader.NameTable.Add(@"CorrectionValue_20_Percent");
					id95_ModuleCharacterization = Reader.NameTable.Add(@"ModuleCharacterization");
					id147_Channel1ExtendedSolventType = Reader.NameTable.Add(@"Channel1ExtendedSolventType");
					id43_QuickMixSolventChannel = Reader.NameTable.Add(@"QuickMixSolventChannel");
					id132_CorrectionValue_60_Percent = Reader.NameTable.Add(@"CorrectionValue_60_Percent");
					id41_QuickMixSolventCompositionType = Reader.NameTable.Add(@"QuickMixSolventCompositionType");
					id13_Flow = Reader.NameTable.Add(@"Flow");
					id122_Item = Reader.NameTable.Add(@"MethodFlowSensorSolventCalibrationType");
					id104_Solvent1 = Reader.NameTable.Add(@"Solvent1");
					id1_PumpMethod = Reader.NameTable.Add(@"PumpMethod");
					id101_ISETModel = Reader.NameTable.Add(@"ISETModel");
					id100_Version = Reader.NameTable.Add(@"Version");
					id46_Percent = Reader.NameTable.Add(@"Percent");
					id69_CreationTime = Reader.NameTable.Add(@"CreationTime");
					id169_PostTimeMode = Reader.NameTable.Add(@"PostTimeMode");
					id192_PercentD = Reader.NameTable.Add(@"PercentD");
					id12_ExtContacts = Reader.NameTable.Add(@"ExtContacts");
					id57_ConcentrationMode = Reader.NameTable.Add(@"ConcentrationMode");
					id151_SolventName = Reader.NameTable.Add(@"SolventName");
					id172_StopTimeMode = Reader.NameTable.Add(@"StopTimeMode");
					id18_CompressA = Reader.NameTable.Add(@"CompressA");
					id140_SolventElementType = Reader.NameTable.Add(@"SolventElementType");
					id19_CompressB = Reader.NameTable.Add(@"CompressB");
					id158_CompressibilityType = Reader.NameTable.Add(@"CompressibilityType");
					id65_SolventStripes = Reader.NameTable.Add(@"SolventStripes");
					id176_ChangeSolventCompositionType = Reader.NameTable.Add(@"ChangeSolventCompositionType");
					id116_DelayVolumeOffset = Reader.NameTable.Add(@"DelayVolumeOffset");
					id112_ISET1Model = Reader.NameTable.Add(@"ISET1Model");
					id81_Model = Reader.NameTable.Add(@"Model");
					id102_PumpDescription = Reader.NameTable.Add(@"PumpDescription");
					id135_CorrectionValue_90_Percent = Reader.NameTable.Add(@"CorrectionValue_90_Percent");
					id141_Channel1SolventType = Reader.NameTable.Add(@"Channel1SolventType");
					id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
					id108_Compressibility1 = Reader.NameTable.Add(@"Compressibility1");
					id25_FlowRampDown = Reader.NameTable.Add(@"FlowRampDown");
					id136_CorrectionValue_100_Percent = Reader.NameTable.Add(@"CorrectionValue_100_Percent");
					id145_SelectedSolventChannel = Reader.NameTable.Add(@"SelectedSolventChannel");
					id138_ColumnFlowReadyConditionMode = Reader.NameTable.Add(@"ColumnFlowReadyConditionMode");
					id63_IsPure = Reader.NameTable.Add(@"IsPure");
					id162_AutomaticStrokeCalculation = Reader.NameTable.Add(@"AutomaticStrokeCalculation");
					id77_AutomaticPurgeType = Reader.NameTable.Add(@"AutomaticPurgeType");
					id180_ChangeExternalContacts = Reader.NameTable.Add(@"ChangeExternalContacts");
					id37_QuickMix = Reader.NameTable.Add(@"QuickMix");
					id107_PumpParameterType = Reader.NameTable.Add(@"PumpParameterType");
					id59_GenericMode = Reader.NameTable.Add(@"GenericMode");
					id55_StockConcentration = Reader.NameTable.Add(@"StockConcentration");
					id64_CRC = Reader.NameTable.Add(@"CRC");
					id188_PercentSolvent4 = Reader.NameTable.Add(@"PercentSolvent4");
					id186_PercentSolvent2 = Reader.NameTable.Add(@"PercentSolvent2");
					id2_Item = Reader.NameTable.Add(@"");
					id185_PercentSolvent1 = Reader.NameTable.Add(@"PercentSolvent1");
					id74_Revision = Reader.NameTable.Add(@"Revision");
					id163_StrokeValue = Reader.NameTable.Add(@"StrokeValue");
					id28_OperationMode = Reader.NameTable.Add(@"OperationMode");
					id7_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
					id66_Context = Reader.NameTable.Add(@"Context");
					id131_CorrectionValue_50_Percent = Reader.NameTable.Add(@"CorrectionValue_50_Percent");
					id16_StrokeA = Reader.NameTable.Add(@"StrokeA");
					id17_StrokeB = Reader.NameTable.Add(@"StrokeB");
					id184_ContactState = Reader.NameTable.Add(@"ContactState");
					id159_CompressibilityMode = Reader.NameTable.Add(@"CompressibilityMode");
					id48_VirtualChannels = Reader.NameTable.Add(@"VirtualChannels");
					id70_Comment = Reader.NameTable.Add(@"Comment");
					id71_Module = Reader.NameTable.Add(@"Module");
					id38_QuickMixType = Reader.NameTable.Add(@"QuickMixType");
					id109_Compressibility2 = Reader.NameTable.Add(@"Compressibility2");
					id96_SyringeVolume = Reader.NameTable.Add(@"SyringeVolume");
					id60_SolventDescription = Reader.NameTable.Add(@"SolventDescription");
					id161_MinimumStrokeType = Reader.NameTable.Add(@"MinimumStrokeType");
					id50_VirtualChannelType = Reader.NameTable.Add(@"VirtualChannelType");
					id26_PrimaryChannel = Reader.NameTable.Add(@"PrimaryChannel");
					id121_SourcePumpParams = Reader.NameTable.Add(@"SourcePumpParams");
					id22_LowPressureLimit = Reader.NameTable.Add(@"LowPressureLimit");
					id47_QuickMixSolventSetupType = Reader.NameTable.Add(@"QuickMixSolventSetupType");
					id118_ManualSelectSourceSamplerParam = Reader.NameTable.Add(@"ManualSelectSourceSamplerParam");
					id29_ColumnFlowReadyCondition = Reader.NameTable.Add(@"ColumnFlowReadyCondition");
					id11_Main = Reader.NameTable.Add(@"Main");
					id10_PostTime = Reader.NameTable.Add(@"PostTime");
					id167_Contact4 = Reader.NameTable.Add(@"Contact4");
					id82_Manufacturer = Reader.NameTable.Add(@"Manufacturer");
					id156_FDEL = Reader.NameTable.Add(@"FDEL");
					id127_CorrectionValue_10_Percent = Reader.NameTable.Add(@"CorrectionValue_10_Percent");
					id94_SamplerCharacterization = Reader.NameTable.Add(@"SamplerCharacterization");
					id164_Contact1 = Reader.NameTable.Add(@"Contact1");
					id189_PercentA = Reader.NameTable.Add(@"PercentA");
					id105_Solvent2 = Reader.NameTable.Add(@"Solvent2");
					id5_schemaSI = Reader.NameTable.Add(@"schemaSI");
					id113_SourcePump = Reader.NameTable.Add(@"SourcePump");
					id86_TargetSampler = Reader.NameTable.Add(@"TargetSampler");
					id68_OperatorName = Reader.NameTable.Add(@"OperatorName");
					id56_FinalConcentration = Reader.NameTable.Add(@"FinalConcentration");
					id166_Contact3 = Reader.NameTable.Add(@"Contact3");
					id24_MaximumFlowRamp = Reader.NameTable.Add(@"MaximumFlowRamp");
					id75_MixerSelectionType = Reader.NameTable.Add(@"MixerSelectionType");
					id191_PercentC = Reader.NameTable.Add(@"PercentC");
					id133_CorrectionValue_70_Percent = Reader.NameTable.Add(@"CorrectionValue_70_Percent");
					id171_StopTimeParams = Reader.NameTable.Add(@"StopTimeParams");
					id80_EmulationModeType = Reader.NameTable.Add(@"EmulationModeType");
					id134_CorrectionValue_80_Percent = Reader.NameTable.Add(@"CorrectionValue_80_Percent");
					id33_EmulationMode = Reader.NameTable.Add(@"EmulationMode");
					id44_QuickMixSolventChannelType = Reader.NameTable.Add(@"QuickMixSolventChannelType");
					id179_Item = Reader.NameTable.Add(@"ChangeQuickMixSolventCompositionType");
					id91_LowerLimitParams = Reader.NameTable.Add(@"LowerLimitParams");
				}
			}
			
			/// <summary>
			/// Pairs the serializer with its concrete reader and writer. XmlSerializer calls
			/// CreateReader before Deserialize and CreateWriter before Serialize. The casts in the
			/// derived class below rely on these two factories returning exactly these types.
			/// </summary>
			public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
				/// <summary>
				/// Each call builds a new reader, so no name table or read state carries over from
				/// one Deserialize to the next.
				/// </summary>
				protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
					return new GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationReaderPumpMethod();
				}
				/// <summary>
				/// Each call builds a new writer, so no output state carries over from one
				/// Serialize to the next.
				/// </summary>
				protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
					return new GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationWriterPumpMethod();
				}
			}
			
			/// <summary>
			/// Entry point for one PumpMethod document. The contract below keeps one instance of it
			/// in TypedSerializers and builds another on every GetSerializer call.
			/// </summary>
			public sealed class PumpMethodSerializer : GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializer1 {
				
				/// <summary>
				/// IsStartElement first moves past whitespace, comments and processing instructions
				/// to the next content node. It then tests for a PumpMethod start element, so a
				/// document whose root element has another name reports false.
				/// </summary>
				public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
					return xmlReader.IsStartElement(@"PumpMethod", @"");
				}
				
				/// <summary>
				/// The cast throws InvalidCastException if the writer is of any other type. The
				/// CreateWriter factory above makes sure XmlSerializer passes the matching writer.
				/// </summary>
				protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
					((GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationWriterPumpMethod)(writer)).Write64_PumpMethod(objectToSerialize);
				}
				
				/// <summary>
				/// Returns what Read64_PumpMethod builds, typed as object. The caller casts it back
				/// to the PumpMethod type.
				/// </summary>
				protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
					return ((GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationReaderPumpMethod)(reader)).Read64_PumpMethod();
				}
			}			/// <summary>
			/// A C# class that implements the System.Xml.Serialization.XmlSerializerImplementation
			/// 	abstract base class.
			/// </summary>
			public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
				
				/// <summary>
				/// Each of these three tables is built on first access by its property and cached.
				/// Null means not built yet.
				/// </summary>
				private System.Collections.Hashtable readMethods = null;
				
				private System.Collections.Hashtable writeMethods = null;
				
				private System.Collections.Hashtable typedSerializers = null;
				
				/// <summary>
				/// Returns a new reader on every access, so separate uses don't share name tables
				/// or position.
				/// </summary>
				public override System.Xml.Serialization.XmlSerializationReader Reader {
					get {
						return new GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationReaderPumpMethod();
					}
				}
				
				/// <summary>
				/// Returns a new writer on every access, for the same reason as Reader.
				/// </summary>
				public override System.Xml.Serialization.XmlSerializationWriter Writer {
					get {
						return new GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationWriterPumpMethod();
					}
				}
				
				/// <summary>
				/// Maps the type key to the name of the method that reads that type. The table is
				/// filled in a local variable and stored only once complete, so the cached field
				/// never holds a half-filled table.
				/// </summary>
				public override System.Collections.Hashtable ReadMethods {
					get {
						if ((this.readMethods == null)) {
							System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
							// The same key string appears in all three tables. It links the read
							// method name, the write method name and the typed serializer for the
							// PumpMethod type. Each method name must match a method on the reader
							// or writer class.
							_tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpMethod:::False:"] = @"Read64_PumpMethod";
							// The second null check keeps a table stored by another call in the
							// meantime instead of replacing it. Either table holds the same single
							// entry.
							if ((this.readMethods == null)) {
								this.readMethods = _tmp;
							}
						}
						return this.readMethods;
					}
				}
				
				/// <summary>
				/// Same lazy build-and-store pattern as ReadMethods, mapping the same key to the
				/// name of the write method.
				/// </summary>
				public override System.Collections.Hashtable WriteMethods {
					get {
						if ((this.writeMethods == null)) {
							System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
							_tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpMethod:::False:"] = @"Write64_PumpMethod";
							if ((this.writeMethods == null)) {
								this.writeMethods = _tmp;
							}
						}
						return this.writeMethods;
					}
				}
				
				/// <summary>
				/// Uses Add rather than the indexer. Add would throw on a duplicate key, but the
				/// table is new and gets only one entry here. The cached serializer instance is
				/// reused on every later access.
				/// </summary>
				public override System.Collections.Hashtable TypedSerializers {
					get {
						if ((this.typedSerializers == null)) {
							System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
							_tmp.Add(@"Agilent.LCDrivers.Pump.Serializer.PumpMethod:::False:", new GeneratedSerializers.PumpMethodSerializer.Content.PumpMethodSerializer());
							if ((this.typedSerializers == null)) {
								this.typedSerializers = _tmp;
							}
						}
						return this.typedSerializers;
					}
				}
				
				/// <summary>
				/// Compares the type exactly, so a type derived from PumpMethod returns false here
				/// even though it is assignable.
				/// </summary>
				public override System.Boolean CanSerialize(System.Type type) {
					if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpMethod))) {
						return true;
					}
					return false;
				}
				
				/// <summary>
				/// Builds a new serializer for each request. Any other type, including subclasses
				/// of PumpMethod, gets null, so callers must check the result before using it.
				/// </summary>
				public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
					if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpMethod))) {
						return new GeneratedSerializers.PumpMethodSerializer.Content.PumpMethodSerializer();
					}
					return null;
				}
			}		}
		#pragma warning restore 1591
	}
}
