/*
 * Converts a PumpValveClusterStatus object to and from XML in which every element and attribute
 * uses the same unqualified namespace. Create returns a serializer whose Serialize and Deserialize
 * calls go to a writer class and a reader class. XmlSerializerContract exposes the same pair
 * through the XmlSerializerImplementation lookup tables. The writer walks the object depth first:
 * the root's two attributes, then its children in a fixed order, with one helper per nested type
 * and one switch per enum. The reader accepts children in any order and keeps one flag per member.
 * It matches names by reference against strings that InitIDs atomizes, so InitIDs must run before
 * any read.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace GeneratedSerializers
{
	public static class PumpValveClusterStatusSerializer
	{
		/// <summary>
		/// Returns a new serializer on every call and caches nothing, so a caller that serializes
		/// often can keep and reuse the result. Its Serialize and Deserialize overrides go straight
		/// to the writer and reader classes in Content, and it only handles a
		/// PumpValveClusterStatus root.
		/// </summary>
		public static XmlSerializer Create()
		{
			return new Content.PumpValveClusterStatusSerializer();
		}

		/// <summary>
		/// Holds the writer, reader, serializer and contract classes. Because the holder is
		/// private, outside code reaches them only through Create or through the XmlSerializer base
		/// type it returns.
		/// </summary>
		private static class Content
		{
			/// <summary>
			/// Emits a PumpValveClusterStatus tree with the XmlSerializationWriter helpers. The
			/// base class owns the underlying XmlWriter, so these methods only choose which
			/// elements to emit and in what order. Each Write*Type method handles one nested class,
			/// and each string-returning Write* method turns one enum value into its element text.
			/// </summary>
			public class XmlSerializationWriterPumpValveClusterStatus : XmlSerializationWriter
			{
				/// <summary>
				/// Entry point used by Serialize. A null root still produces a document with one
				/// empty PumpValveClusterStatus element, so the output is never empty. Reading that
				/// back does not give null: Read18 treats an empty element as a new object with
				/// only its two lists created. A non-null argument of another type fails at the
				/// cast with InvalidCastException before anything else is written.
				/// </summary>
				public void Write19_PumpValveClusterStatus(object o)
				{
					WriteStartDocument();
					if (o == null)
					{
						WriteEmptyTag("PumpValveClusterStatus", "");
						return;
					}
					// Tells the base class that the next element started is the document root.
					// This has to happen before Write18 opens that element.
					TopLevelElement();
					// needType false turns on the exact-type check inside Write18. isNullable
					// false would write nothing for null, but null has already been handled above.
					Write18_PumpValveClusterStatus("PumpValveClusterStatus", "", (global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus)o, false, false);
				}

				/// <summary>
				/// Writes one PumpValveClusterStatus under the element name n. schemaVersion and
				/// schemaSI belong to the StatusBaseType base, which is why they are reached
				/// through casts. They are written as attributes right after the start tag, before
				/// any child element, because attributes cannot follow child content. The children
				/// come out in one fixed sequence, but the reader does not rely on that sequence
				/// because it matches children in any order.
				/// </summary>
				private void Write18_PumpValveClusterStatus(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus o, bool isNullable, bool needType)
				{
					if (o == null)
					{
						if (isNullable)
						{
							WriteNullTagLiteral(n, ns);
						}
						return;
					}
					// Without a requested xsi:type, an instance of any subclass is rejected with
					// CreateUnknownTypeException instead of being written with only the base
					// members. CanSerialize in the contract uses the same exact-type rule.
					if (!needType)
					{
						Type type = ((object)o).GetType();
						if (type != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus))
						{
							throw CreateUnknownTypeException((object)o);
						}
					}
					WriteStartElement(n, ns, (object)o, false, (XmlSerializerNamespaces)null);
					if (needType)
					{
						WriteXsiType((string)null, "");
					}
					WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(object)o).schemaVersion);
					// schemaSI is optional. It is written only when schemaSISpecified is true, and
					// the reader sets that flag whenever the attribute is present, so presence
					// round-trips. Example: schemaSISpecified false with schemaSI 3 writes no
					// attribute, and reading it back gives schemaSISpecified false with schemaSI
					// left at its default.
					if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(object)o).schemaSISpecified)
					{
						WriteAttribute("schemaSI", "", XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(object)o).schemaSI));
					}
					// Enum members go through the Write*_ helpers, which return a member name or
					// throw. No number is ever written, so a value outside the declared members
					// stops serialization with an exception.
					WriteElementString("NotReadyState", "", this.Write3_DeviceReadyStates(o.NotReadyState));
					// WriteElementStringRaw skips text escaping, which XmlConvert output does not
					// need. The reader parses this element back with XmlConvert.ToInt32, so its
					// text must stay an integer.
					WriteElementStringRaw("NotReadyType", "", XmlConvert.ToString(o.NotReadyType));
					// String members use WriteElementString, which writes no element for a null
					// value. The reader then leaves the member as the constructor set it, so null
					// survives a round trip. An empty string is written as an empty element and
					// comes back as an empty string.
					WriteElementString("NotReadyText", "", o.NotReadyText);
					WriteElementString("ErrorState", "", this.Write4_DeviceErrorStates(o.ErrorState));
					WriteElementString("ErrorText", "", o.ErrorText);
					WriteElementString("RunState", "", this.Write5_DeviceRunStates(o.RunState));
					WriteElementStringRaw("Runtime", "", XmlConvert.ToString((double)o.Runtime));
					WriteElementStringRaw("Posttime", "", XmlConvert.ToString((double)o.Posttime));
					WriteElementString("ConnectionState", "", this.Write6_DeviceConnectionStates(o.ConnectionState));
					WriteElementString("ConnectionStateText", "", o.ConnectionStateText);
					WriteElementStringRaw("MethodRuntime", "", XmlConvert.ToString((double)o.MethodRuntime));
					WriteElementStringRaw("MethodPosttime", "", XmlConvert.ToString((double)o.MethodPosttime));
					WriteElementString("AcquisitionJobState", "", this.Write7_AcquisitionJobStateEnum(o.AcquisitionJobState));
					WriteElementStringRaw("NotifyOnAccessRightsChanged", "", XmlConvert.ToString(o.NotifyOnAccessRightsChanged));
					// EMFStatus is a nested object. A null value writes no element because
					// isNullable is false, and the reader then leaves the member as the
					// constructor set it.
					this.Write9_EMFStatusType("EMFStatus", "", o.EMFStatus, false, false);
					WriteElementString("FirmwareVersion", "", o.FirmwareVersion);
					WriteElementStringRaw("ErrorMethodDefined", "", XmlConvert.ToString(o.ErrorMethodDefined));
					WriteElementStringRaw("ErrorMethodSupported", "", XmlConvert.ToString(o.ErrorMethodSupported));
					// SolventComposition is written as a wrapper element holding one
					// SolventElement child per item, in list order. A null list writes no wrapper,
					// while an empty list writes an empty wrapper. Both read back as an empty
					// list, because the reader creates the list before it parses anything.
					System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType> solventComposition = o.SolventComposition;
					if (solventComposition != null)
					{
						WriteStartElement("SolventComposition", "", (object)null, false);
						// The count is read through ICollection. Write11 writes nothing for a null
						// item because isNullable is false, so the list read back is shorter.
						// Example: three items with the middle one null give two SolventElement
						// children and a two-item list.
						for (int i = 0; i < ((System.Collections.ICollection)solventComposition).Count; i++)
						{
							this.Write11_StatusSolventElementType("SolventElement", "", solventComposition[i], false, false);
						}
						WriteEndElement();
					}
					WriteElementStringRaw("Flow", "", XmlConvert.ToString((double)o.Flow));
					WriteElementStringRaw("Pressure", "", XmlConvert.ToString((double)o.Pressure));
					WriteElementStringRaw("MaxPressureMethodLimit", "", XmlConvert.ToString((double)o.MaxPressureMethodLimit));
					WriteElementStringRaw("MaxPressureSystemLimit", "", XmlConvert.ToString((double)o.MaxPressureSystemLimit));
					// Ripple, and each later member that has a *Specified flag, follows one rule:
					// the value element appears only when the flag is true, and the reader sets
					// the flag when the element appears.
					if (o.RippleSpecified)
					{
						WriteElementStringRaw("Ripple", "", XmlConvert.ToString((double)o.Ripple));
					}
					WriteElementString("PumpPower", "", this.Write12_PumpPowerEnum(o.PumpPower));
					// BottleFillings has no wrapper, unlike SolventComposition. Each item becomes
					// its own BottleFillings element directly under the root. The reader appends
					// one item per such element, wherever it appears among the siblings. A null or
					// empty list writes nothing.
					System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType> bottleFillings = o.BottleFillings;
					if (bottleFillings != null)
					{
						for (int j = 0; j < ((System.Collections.ICollection)bottleFillings).Count; j++)
						{
							this.Write14_BottleFillingsType("BottleFillings", "", bottleFillings[j], false, false);
						}
					}
					// A null WasteBottleFilling writes no element, and the reader then leaves the
					// member as the constructor set it.
					this.Write15_WasteBottleFillingType("WasteBottleFilling", "", o.WasteBottleFilling, false, false);
					if (o.IsExtendedPurgingExecutingSpecified)
					{
						WriteElementStringRaw("IsExtendedPurgingExecuting", "", XmlConvert.ToString(o.IsExtendedPurgingExecuting));
					}
					if (o.IsPrimingExecutingSpecified)
					{
						WriteElementStringRaw("IsPrimingExecuting", "", XmlConvert.ToString(o.IsPrimingExecuting));
					}
					if (o.IsConditioningExecutingSpecified)
					{
						WriteElementStringRaw("IsConditioningExecuting", "", XmlConvert.ToString(o.IsConditioningExecuting));
					}
					if (o.IsFilterBackFlushExecutingSpecified)
					{
						WriteElementStringRaw("IsFilterBackFlushExecuting", "", XmlConvert.ToString(o.IsFilterBackFlushExecuting));
					}
					// MixerType is an optional enum. When its flag is set, the value still has to
					// be a named member, or Write16 throws.
					if (o.MixerTypeSpecified)
					{
						WriteElementString("MixerType", "", this.Write16_MixerTypeEnum(o.MixerType));
					}
					WriteElementString("MixerName", "", o.MixerName);
					// The root's ValvePosition is written as a string. The bottle and solvent
					// entries use the same element name for an integer, and each reader method
					// parses that name in its own way.
					WriteElementString("ValvePosition", "", o.ValvePosition);
					if (o.HealthSpecified)
					{
						WriteElementStringRaw("Health", "", XmlConvert.ToString((double)o.Health));
					}
					if (o.HealthBSpecified)
					{
						WriteElementStringRaw("HealthB", "", XmlConvert.ToString((double)o.HealthB));
					}
					WriteElementString("MaxPressureLimitedBy", "", o.MaxPressureLimitedBy);
					// Emulation is the last child. WriteEndElement below closes the root element
					// that this method opened.
					this.Write17_EmulationType("Emulation", "", o.Emulation, false, false);
					WriteEndElement((object)o);
				}

				/// <summary>
				/// Writes the Emulation child: two text fields and two flags. The only call passes
				/// needType false, so the exact-type check runs and no xsi:type is written.
				/// </summary>
				private void Write17_EmulationType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType o, bool isNullable, bool needType)
				{
					// With isNullable false, null emits nothing, which is how every caller in this
					// class uses it. Passing true would instead write an element marked xsi:nil by
					// WriteNullTagLiteral.
					if (o == null)
					{
						if (isNullable)
						{
							WriteNullTagLiteral(n, ns);
						}
						return;
					}
					if (!needType)
					{
						Type type = o.GetType();
						if (type != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType))
						{
							throw CreateUnknownTypeException((object)o);
						}
					}
					WriteStartElement(n, ns, (object)o, false, (XmlSerializerNamespaces)null);
					if (needType)
					{
						WriteXsiType("EmulationType", "");
					}
					// A null DisplayText or TrialVersionDescription is left out. The two flags are
					// always written as true or false.
					WriteElementString("DisplayText", "", o.DisplayText);
					WriteElementStringRaw("IsTrialVersion", "", XmlConvert.ToString(o.IsTrialVersion));
					WriteElementString("TrialVersionDescription", "", o.TrialVersionDescription);
					WriteElementStringRaw("IsActive", "", XmlConvert.ToString(o.IsActive));
					WriteEndElement((object)o);
				}

				/// <summary>
				/// Maps MixerTypeEnum to the exact member name used as element text. Read16 accepts
				/// the same eight spellings and nothing else. The switch only tests named members,
				/// so a value that matches none of them, for example one produced by a cast,
				/// reaches the default and throws. The exception text is its number formatted in
				/// the invariant culture.
				/// </summary>
				private string Write16_MixerTypeEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum v)
				{
					string result = null;
					global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum mixerTypeEnum = v;
					switch (mixerTypeEnum)
					{
					default:
						throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum");
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.None:
						result = "None";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.StdJetWeaver:
						result = "StdJetWeaver";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.TFAJetWeaver:
						result = "TFAJetWeaver";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.CustomMixer:
						result = "CustomMixer";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.NoMixerInstalled:
						result = "NoMixerInstalled";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.V380JetWeaver:
						result = "V380JetWeaver";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.AnyMixer:
						result = "AnyMixer";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.UseNoMixer:
						result = "UseNoMixer";
						break;
					}
					return result;
				}

				/// <summary>
				/// Writes the waste bottle as two fill levels followed by its limit state. The
				/// limit state is written by Write13 under the name BottleLimitState.
				/// </summary>
				private void Write15_WasteBottleFillingType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType o, bool isNullable, bool needType)
				{
					if (o == null)
					{
						if (isNullable)
						{
							WriteNullTagLiteral(n, ns);
						}
						return;
					}
					// Same exact-type rule as in Write18: a subclass instance throws instead of
					// being written as the base shape.
					if (!needType)
					{
						Type type = o.GetType();
						if (type != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType))
						{
							throw CreateUnknownTypeException((object)o);
						}
					}
					WriteStartElement(n, ns, (object)o, false, (XmlSerializerNamespaces)null);
					if (needType)
					{
						WriteXsiType("WasteBottleFillingType", "");
					}
					// The two fill levels are written as doubles and are always present, so
					// reading them back sets both values even when they are zero.
					WriteElementStringRaw("BottleFillingAbsolute", "", XmlConvert.ToString((double)o.BottleFillingAbsolute));
					WriteElementStringRaw("BottleMaxFillingAbsolute", "", XmlConvert.ToString((double)o.BottleMaxFillingAbsolute));
					// A null BottleLimitState writes no element, and Read15 then leaves that
					// member as the constructor set it.
					this.Write13_BottleSolventLimitStateType("BottleLimitState", "", o.BottleLimitState, false, false);
					WriteEndElement((object)o);
				}

				/// <summary>
				/// Writes a limit state as two flags. The element name comes from the caller, which
				/// lets one method serve both the waste bottle (BottleLimitState) and each bottle
				/// entry (BottleSolventLimitState).
				/// </summary>
				private void Write13_BottleSolventLimitStateType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType o, bool isNullable, bool needType)
				{
					if (o == null)
					{
						if (isNullable)
						{
							WriteNullTagLiteral(n, ns);
						}
						return;
					}
					if (!needType)
					{
						Type type = o.GetType();
						if (type != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType))
						{
							throw CreateUnknownTypeException((object)o);
						}
					}
					WriteStartElement(n, ns, (object)o, false, (XmlSerializerNamespaces)null);
					if (needType)
					{
						WriteXsiType("BottleSolventLimitStateType", "");
					}
					// Both flags are always written, as true or false, and Read13 parses them with
					// XmlConvert.ToBoolean.
					WriteElementStringRaw("IsNotReady", "", XmlConvert.ToString(o.IsNotReady));
					WriteElementStringRaw("IsError", "", XmlConvert.ToString(o.IsError));
					WriteEndElement((object)o);
				}

				/// <summary>
				/// Writes one unwrapped BottleFillings entry: three integers, a solvent name, two
				/// fill levels, the limit state and a Multiplexed flag. Its first four fields share
				/// element names and order with StatusSolventElementType, and the reader matches
				/// both through the same atomized strings.
				/// </summary>
				private void Write14_BottleFillingsType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType o, bool isNullable, bool needType)
				{
					if (o == null)
					{
						if (isNullable)
						{
							WriteNullTagLiteral(n, ns);
						}
						return;
					}
					if (!needType)
					{
						Type type = o.GetType();
						if (type != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType))
						{
							throw CreateUnknownTypeException((object)o);
						}
					}
					WriteStartElement(n, ns, (object)o, false, (XmlSerializerNamespaces)null);
					if (needType)
					{
						WriteXsiType("BottleFillingsType", "");
					}
					// These three integers are written through XmlConvert and read back with
					// XmlConvert.ToInt32, so they must stay whole numbers in the int range.
					WriteElementStringRaw("PumpChannel", "", XmlConvert.ToString(o.PumpChannel));
					WriteElementStringRaw("InternalSSVPosition", "", XmlConvert.ToString(o.InternalSSVPosition));
					WriteElementStringRaw("ValvePosition", "", XmlConvert.ToString(o.ValvePosition));
					WriteElementString("SolventName", "", o.SolventName);
					WriteElementStringRaw("BottleFillingAbsolute", "", XmlConvert.ToString((double)o.BottleFillingAbsolute));
					WriteElementStringRaw("BottleMaxFillingAbsolute", "", XmlConvert.ToString((double)o.BottleMaxFillingAbsolute));
					// The limit state is written under BottleSolventLimitState here but under
					// BottleLimitState for the waste bottle. The reader keeps the two names apart.
					this.Write13_BottleSolventLimitStateType("BottleSolventLimitState", "", o.BottleSolventLimitState, false, false);
					WriteElementStringRaw("Multiplexed", "", XmlConvert.ToString(o.Multiplexed));
					WriteEndElement((object)o);
				}

				/// <summary>
				/// Maps the four PumpPowerEnum members to their names. Any other value, such as one
				/// produced by a cast, throws with its number as text, and Read12 accepts exactly
				/// these four strings.
				/// </summary>
				private string Write12_PumpPowerEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum v)
				{
					string result = null;
					global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum pumpPowerEnum = v;
					switch (pumpPowerEnum)
					{
					default:
						throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum");
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum.Pump_Off:
						result = "Pump_Off";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum.Pump_On:
						result = "Pump_On";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum.Pump_Standby:
						result = "Pump_Standby";
						break;
					case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum.Pump_Init:
						result = "Pump_Init";
						break;
					}
					return result;
				}

				/// <summary>
				/// Writes one SolventElement inside the SolventComposition wrapper: channel and
				/// valve data, the solvent name, a Used flag, a Percentage and a Multiplexed flag.
				/// </summary>
				private void Write11_StatusSolventElementType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType o, bool isNullable, bool needType)
				{
					if (o == null)
					{
						if (isNullable)
						{
							WriteNullTagLiteral(n, ns);
						}
						return;
					}
					if (!needType)
					{
						Type type = o.GetType();
						if (type != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType))
						{
							throw CreateUnknownTypeException((object)o);
						}
					}
					WriteStartElement(n, ns, (object)o, false, (XmlSerializerNamespaces)null);
					if (needType)
					{
						WriteXsiType("StatusSolventElementType", "");
					}
					WriteElementStringRaw("PumpChannel", "", XmlConvert.ToString(o.PumpChannel));
					WriteElementStringRaw("InternalSSVPosition", "", XmlConvert.ToString(o.InternalSSVPosition));
					WriteElementStringRaw("ValvePosition", "", XmlConvert.ToString(o.ValvePosition));
					WriteElementString("SolventName", "", o.SolventName);
					WriteElementStringRaw("Used", "", XmlConvert.ToString(o.Used));
					// Percentage is written as a double through XmlConvert. Nothing here checks
					// its range, so a value such as 150 or -1 is written as it is.
					WriteElementStringRaw("Percentage", "", XmlConvert.ToString((double)o.Percentage));
					WriteElementStringRaw("Multiplexed", "", XmlConvert.ToString(o.Multiplexed));
					WriteEndElement((object)o);
				}

				/// <summary>
				/// Writes the EMF status as an enum state and a description. A null description is
				/// left out, while the state is always written because Write8 never returns null.
				/// </summary>
				private void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType)
				{
					if (o == null)
					{
						if (isNullable)
						{
							WriteNullTagLiteral(n, ns);
						}
						return;
					}
					if (!needType)
					{
						Type type = ((object)o).GetType();
						if (type != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType))
						{
							throw CreateUnknownTypeException((object)o);
						}
					}
					WriteStartElement(n, ns, (object)o, false, (XmlSerializerNamespaces)null);
					if (needType)
					{
						WriteXsiType("EMFStatusType", "");
					}
					WriteElementString("EMFState", "", this.Write8_EMFStateEnum(o.EMFState));
					WriteElementString("EMFStateDescription", "", o.EMFStateDescription);
					WriteEndElement((object)o);
				}

				/// <summary>
				/// Maps the three EMFStateEnum members, Ok, Warning and Unknown, to their names.
				/// Any other value throws, so no numeric text can reach the XML.
				/// </summary>
				private string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v)
				{
					string result = null;
					global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum eMFStateEnum = v;
					switch (eMFStateEnum)
					{
					default:
						throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok:
						result = "Ok";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning:
						result = "Warning";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown:
						result = "Unknown";
						break;
					}
					return result;
				}

				/// <summary>
				/// Maps AcquisitionJobStateEnum to Idle, Paused or Running. Read7 accepts only
				/// these three exact spellings.
				/// </summary>
				private string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v)
				{
					string result = null;
					global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum acquisitionJobStateEnum = v;
					switch (acquisitionJobStateEnum)
					{
					default:
						throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle:
						result = "Idle";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused:
						result = "Paused";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running:
						result = "Running";
						break;
					}
					return result;
				}

				/// <summary>
				/// Maps DeviceConnectionStates to its three member names. eUnknown is also a member
				/// name in the ready, error and run enums, and the element it sits in decides which
				/// enum parses it.
				/// </summary>
				private string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v)
				{
					string result = null;
					global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates deviceConnectionStates = v;
					switch (deviceConnectionStates)
					{
					default:
						throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown:
						result = "eUnknown";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline:
						result = "eOnline";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline:
						result = "eOffline";
						break;
					}
					return result;
				}

				/// <summary>
				/// Maps the seven DeviceRunStates members, from eUnknown through eRPostrun, to
				/// their names. A value outside them throws with its number instead of being
				/// written.
				/// </summary>
				private string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v)
				{
					string result = null;
					global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates deviceRunStates = v;
					switch (deviceRunStates)
					{
					default:
						throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown:
						result = "eUnknown";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby:
						result = "eRStandby";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle:
						result = "eRIdle";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun:
						result = "eRPrerun";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting:
						result = "eRInjecting";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun:
						result = "eRRun";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun:
						result = "eRPostrun";
						break;
					}
					return result;
				}

				/// <summary>
				/// Maps DeviceErrorStates to eUnknown, eError or eNoError. Read4 reverses this with
				/// an exact, case-sensitive comparison.
				/// </summary>
				private string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v)
				{
					string result = null;
					global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates deviceErrorStates = v;
					switch (deviceErrorStates)
					{
					default:
						throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown:
						result = "eUnknown";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError:
						result = "eError";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError:
						result = "eNoError";
						break;
					}
					return result;
				}

				/// <summary>
				/// Maps DeviceReadyStates to eUnknown, eReady or eNotReady for the NotReadyState
				/// element.
				/// </summary>
				private string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v)
				{
					string result = null;
					global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates deviceReadyStates = v;
					switch (deviceReadyStates)
					{
					default:
						throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown:
						result = "eUnknown";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady:
						result = "eReady";
						break;
					case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady:
						result = "eNotReady";
						break;
					}
					return result;
				}

				/// <summary>
				/// Nothing to register: every type is written by an explicit method above, so the
				/// writer needs no lookup by type at run time.
				/// </summary>
				protected override void InitCallbacks()
				{
				}
			}

			/// <summary>
			/// Reads the XML that the writer produces back into new objects. The id fields hold
			/// atomized name-table strings, and every name check compares references through
			/// (object) casts. That works only because XmlReader returns the same atomized instance
			/// from its name table for LocalName and NamespaceURI. Until InitIDs has run, all
			/// fields are null and no element matches.
			/// </summary>
			public class XmlSerializationReaderPumpValveClusterStatus : XmlSerializationReader
			{
				/// <summary>
				/// Each id field is set once in InitIDs and after that is only compared by
				/// reference, never by string content.
				/// </summary>
				private string id15_MethodRuntime;

				private string id62_StatusSolventElementType;

				private string id54_IsNotReady;

				private string id43_Emulation;

				private string id28_MaxPressureSystemLimit;

				private string id61_Multiplexed;

				private string id1_PumpValveClusterStatus;

				private string id22_ErrorMethodSupported;

				private string id16_MethodPosttime;

				private string id17_AcquisitionJobState;

				private string id18_NotifyOnAccessRightsChanged;

				private string id46_IsTrialVersion;

				private string id57_PumpChannel;

				private string id24_SolventElement;

				private string id19_EMFStatus;

				private string id48_IsActive;

				private string id47_TrialVersionDescription;

				private string id31_BottleFillings;

				private string id55_IsError;

				private string id23_SolventComposition;

				private string id12_Posttime;

				private string id3_schemaVersion;

				private string id41_HealthB;

				private string id60_BottleSolventLimitState;

				private string id10_RunState;

				private string id13_ConnectionState;

				private string id50_BottleFillingAbsolute;

				private string id27_MaxPressureMethodLimit;

				private string id67_EMFStateDescription;

				private string id39_ValvePosition;

				private string id56_BottleFillingsType;

				private string id9_ErrorText;

				private string id59_SolventName;

				private string id53_BottleSolventLimitStateType;

				/// <summary>
				/// id2_Item is the name-table entry used as the namespace in every element and
				/// attribute check. It is the same namespace the writer passes for every name.
				/// </summary>
				private string id2_Item;

				private string id29_Ripple;

				private string id40_Health;

				private string id37_MixerType;

				private string id58_InternalSSVPosition;

				private string id52_BottleLimitState;

				private string id38_MixerName;

				private string id7_NotReadyText;

				private string id11_Runtime;

				private string id25_Flow;

				private string id44_EmulationType;

				private string id5_NotReadyState;

				private string id66_EMFState;

				private string id49_WasteBottleFillingType;

				private string id20_FirmwareVersion;

				private string id26_Pressure;

				private string id63_Used;

				private string id35_IsConditioningExecuting;

				private string id34_IsPrimingExecuting;

				private string id6_NotReadyType;

				private string id42_MaxPressureLimitedBy;

				private string id30_PumpPower;

				private string id4_schemaSI;

				private string id21_ErrorMethodDefined;

				private string id36_IsFilterBackFlushExecuting;

				private string id65_EMFStatusType;

				private string id14_ConnectionStateText;

				private string id51_BottleMaxFillingAbsolute;

				private string id32_WasteBottleFilling;

				private string id33_IsExtendedPurgingExecuting;

				private string id45_DisplayText;

				private string id8_ErrorState;

				private string id64_Percentage;

				/// <summary>
				/// Entry point for Deserialize. MoveToContent moves past the declaration,
				/// whitespace and comments to the first content node. If that node is an element,
				/// it must be PumpValveClusterStatus in the expected namespace or the call throws.
				/// If the node is anything else, UnknownNode handles it and the method returns
				/// null.
				/// </summary>
				public object Read19_PumpValveClusterStatus()
				{
					object result = null;
					Reader.MoveToContent();
					if (Reader.NodeType == XmlNodeType.Element)
					{
						if ((object)Reader.LocalName != (object)id1_PumpValveClusterStatus || (object)Reader.NamespaceURI != (object)id2_Item)
						{
							throw CreateUnknownNodeException();
						}
						// With isNullable false, an xsi:nil on the root is not honored, so once
						// the name matched the result is never null. checkType true makes Read18
						// inspect any xsi:type on the root.
						result = this.Read18_PumpValveClusterStatus(false, true);
					}
					else
					{
						UnknownNode((object)null, ":PumpValveClusterStatus");
					}
					return result;
				}

				/// <summary>
				/// Builds one PumpValveClusterStatus from the current element: attributes first,
				/// then a loop over the children until the end tag, dispatching on local name. Once
				/// a member's paramsRead slot is set, a second element with that name no longer
				/// matches its branch and goes to UnknownNode, so the first occurrence wins.
				/// Example: &lt;Flow&gt;1&lt;/Flow&gt;&lt;Flow&gt;2&lt;/Flow&gt; leaves Flow at 1.
				/// The two list branches test no slot, so their elements may repeat.
				/// </summary>
				private global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus Read18_PumpValveClusterStatus(bool isNullable, bool checkType)
				{
					XmlQualifiedName xsiType = ((!checkType) ? null : GetXsiType());
					bool isNull = false;
					if (isNullable)
					{
						isNull = ReadNull();
					}
					if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item))
					{
						throw CreateUnknownTypeException(xsiType);
					}
					if (isNull)
					{
						return null;
					}
					// Both lists are created before parsing, so a status read from XML never has a
					// null SolventComposition or BottleFillings, even when their elements are
					// absent.
					global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus pumpValveClusterStatus = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus();
					if (pumpValveClusterStatus.SolventComposition == null)
					{
						pumpValveClusterStatus.SolventComposition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType>();
					}
					if (pumpValveClusterStatus.BottleFillings == null)
					{
						pumpValveClusterStatus.BottleFillings = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType>();
					}
					// The BottleFillings list is captured once, and each unwrapped BottleFillings
					// element met later is appended to this same instance.
					System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType> bottleFillings = pumpValveClusterStatus.BottleFillings;
					// Slots 0 and 1 are for the two attributes. Slots 2 through 39 follow the
					// child elements in the order the writer emits them, NotReadyState first and
					// Emulation last.
					bool[] paramsRead = new bool[40];
					// schemaSI is parsed with XmlConvert.ToInt32, so text such as 2.5 throws. Any
					// other attribute that is not an xmlns declaration goes to UnknownNode, which
					// reports it through the serializer's unknown-node handling, and reading
					// continues with the next attribute.
					while (Reader.MoveToNextAttribute())
					{
						if (!paramsRead[0] && (object)Reader.LocalName == (object)id3_schemaVersion && (object)Reader.NamespaceURI == (object)id2_Item)
						{
							((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(object)pumpValveClusterStatus).schemaVersion = Reader.Value;
							paramsRead[0] = true;
						}
						else if (!paramsRead[1] && (object)Reader.LocalName == (object)id4_schemaSI && (object)Reader.NamespaceURI == (object)id2_Item)
						{
							((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(object)pumpValveClusterStatus).schemaSI = XmlConvert.ToInt32(Reader.Value);
							((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(object)pumpValveClusterStatus).schemaSISpecified = true;
							paramsRead[1] = true;
						}
						else if (!IsXmlnsAttribute(Reader.Name))
						{
							UnknownNode((object)pumpValveClusterStatus, ":schemaVersion, :schemaSI");
						}
					}
					// MoveToElement returns from the last attribute to the element. For an empty
					// root such as <PumpValveClusterStatus schemaSI="1"/>, Skip consumes it and
					// the object comes back with the attribute values and two empty lists.
					Reader.MoveToElement();
					if (Reader.IsEmptyElement)
					{
						Reader.Skip();
						return pumpValveClusterStatus;
					}
					Reader.ReadStartElement();
					Reader.MoveToContent();
					// whileIterations and readerCount are passed to CheckReaderCount after each
					// pass, so the base class can notice a pass that did not move the reader.
					int whileIterations = 0;
					int readerCount = ReaderCount;
					// NodeType 0 is XmlNodeType.None, so the loop also stops if the reader runs
					// out of input rather than only at the end tag.
					while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != 0)
					{
						if (Reader.NodeType == XmlNodeType.Element)
						{
							if (!paramsRead[2] && (object)Reader.LocalName == (object)id5_NotReadyState && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// Enum text is read whole with ReadElementString and matched
								// exactly. Leading or trailing spaces, or a different letter case,
								// make the Read* helper throw.
								pumpValveClusterStatus.NotReadyState = this.Read3_DeviceReadyStates(Reader.ReadElementString());
								paramsRead[2] = true;
							}
							else if (!paramsRead[3] && (object)Reader.LocalName == (object)id6_NotReadyType && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// NotReadyType must parse as a 32-bit integer. Text like 3.0 or a
								// number beyond the int range makes XmlConvert throw, and the
								// whole Deserialize call fails.
								pumpValveClusterStatus.NotReadyType = XmlConvert.ToInt32(Reader.ReadElementString());
								paramsRead[3] = true;
							}
							else if (!paramsRead[4] && (object)Reader.LocalName == (object)id7_NotReadyText && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.NotReadyText = Reader.ReadElementString();
								paramsRead[4] = true;
							}
							else if (!paramsRead[5] && (object)Reader.LocalName == (object)id8_ErrorState && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.ErrorState = this.Read4_DeviceErrorStates(Reader.ReadElementString());
								paramsRead[5] = true;
							}
							else if (!paramsRead[6] && (object)Reader.LocalName == (object)id9_ErrorText && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.ErrorText = Reader.ReadElementString();
								paramsRead[6] = true;
							}
							else if (!paramsRead[7] && (object)Reader.LocalName == (object)id10_RunState && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.RunState = this.Read5_DeviceRunStates(Reader.ReadElementString());
								paramsRead[7] = true;
							}
							else if (!paramsRead[8] && (object)Reader.LocalName == (object)id11_Runtime && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.Runtime = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[8] = true;
							}
							else if (!paramsRead[9] && (object)Reader.LocalName == (object)id12_Posttime && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.Posttime = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[9] = true;
							}
							else if (!paramsRead[10] && (object)Reader.LocalName == (object)id13_ConnectionState && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.ConnectionState = this.Read6_DeviceConnectionStates(Reader.ReadElementString());
								paramsRead[10] = true;
							}
							else if (!paramsRead[11] && (object)Reader.LocalName == (object)id14_ConnectionStateText && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.ConnectionStateText = Reader.ReadElementString();
								paramsRead[11] = true;
							}
							else if (!paramsRead[12] && (object)Reader.LocalName == (object)id15_MethodRuntime && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.MethodRuntime = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[12] = true;
							}
							else if (!paramsRead[13] && (object)Reader.LocalName == (object)id16_MethodPosttime && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.MethodPosttime = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[13] = true;
							}
							else if (!paramsRead[14] && (object)Reader.LocalName == (object)id17_AcquisitionJobState && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.AcquisitionJobState = this.Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
								paramsRead[14] = true;
							}
							else if (!paramsRead[15] && (object)Reader.LocalName == (object)id18_NotifyOnAccessRightsChanged && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.NotifyOnAccessRightsChanged = XmlConvert.ToInt32(Reader.ReadElementString());
								paramsRead[15] = true;
							}
							else if (!paramsRead[16] && (object)Reader.LocalName == (object)id19_EMFStatus && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// A nested object is read by its own Read method. That method
								// consumes the whole child element, end tag included, so the
								// reader is left on the next sibling for this loop.
								pumpValveClusterStatus.EMFStatus = this.Read9_EMFStatusType(false, true);
								paramsRead[16] = true;
							}
							else if (!paramsRead[17] && (object)Reader.LocalName == (object)id20_FirmwareVersion && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.FirmwareVersion = Reader.ReadElementString();
								paramsRead[17] = true;
							}
							else if (!paramsRead[18] && (object)Reader.LocalName == (object)id21_ErrorMethodDefined && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// XmlConvert.ToBoolean accepts true, false, 1 and 0, so a flag
								// written as 1 by another producer still reads as true.
								pumpValveClusterStatus.ErrorMethodDefined = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[18] = true;
							}
							else if (!paramsRead[19] && (object)Reader.LocalName == (object)id22_ErrorMethodSupported && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.ErrorMethodSupported = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[19] = true;
							}
							else if ((object)Reader.LocalName == (object)id23_SolventComposition && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// This branch tests no paramsRead slot, so a second
								// SolventComposition wrapper adds its items to the same list.
								// ReadNull consumes a wrapper marked xsi:nil and changes nothing.
								// Inside the wrapper only SolventElement children become items,
								// and anything else goes to UnknownNode.
								if (!ReadNull())
								{
									if (pumpValveClusterStatus.SolventComposition == null)
									{
										pumpValveClusterStatus.SolventComposition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType>();
									}
									System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType> solventComposition2 = pumpValveClusterStatus.SolventComposition;
									// An empty wrapper, <SolventComposition/>, is skipped whole
									// and leaves the list as it was, usually empty.
									if (Reader.IsEmptyElement)
									{
										Reader.Skip();
									}
									else
									{
										Reader.ReadStartElement();
										Reader.MoveToContent();
										int whileIterations2 = 0;
										int readerCount2 = ReaderCount;
										while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != 0)
										{
											if (Reader.NodeType == XmlNodeType.Element)
											{
												if ((object)Reader.LocalName == (object)id24_SolventElement && (object)Reader.NamespaceURI == (object)id2_Item)
												{
													if (solventComposition2 == null)
													{
														Reader.Skip();
													}
													else
													{
														// Each SolventElement is parsed by Read11 and
														// appended in document order. Example: three
														// children give a three-item list in the same order.
														solventComposition2.Add(this.Read11_StatusSolventElementType(false, true));
													}
												}
												else
												{
													UnknownNode((object)null, ":SolventElement");
												}
											}
											else
											{
												UnknownNode((object)null, ":SolventElement");
											}
											Reader.MoveToContent();
											// Lets the base class detect an inner pass that did
											// not move the reader, which would otherwise repeat
											// forever.
											CheckReaderCount(ref whileIterations2, ref readerCount2);
										}
										// Consumes </SolventComposition> so that the outer loop
										// continues at the root's next child.
										ReadEndElement();
									}
								}
							}
							else if (!paramsRead[21] && (object)Reader.LocalName == (object)id25_Flow && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.Flow = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[21] = true;
							}
							else if (!paramsRead[22] && (object)Reader.LocalName == (object)id26_Pressure && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.Pressure = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[22] = true;
							}
							else if (!paramsRead[23] && (object)Reader.LocalName == (object)id27_MaxPressureMethodLimit && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.MaxPressureMethodLimit = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[23] = true;
							}
							else if (!paramsRead[24] && (object)Reader.LocalName == (object)id28_MaxPressureSystemLimit && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.MaxPressureSystemLimit = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[24] = true;
							}
							else if (!paramsRead[25] && (object)Reader.LocalName == (object)id29_Ripple && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// Reading the element is what marks Ripple as present. The writer
								// uses the same flag to decide whether to emit Ripple, so presence
								// round-trips.
								pumpValveClusterStatus.RippleSpecified = true;
								pumpValveClusterStatus.Ripple = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[25] = true;
							}
							else if (!paramsRead[26] && (object)Reader.LocalName == (object)id30_PumpPower && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.PumpPower = this.Read12_PumpPowerEnum(Reader.ReadElementString());
								paramsRead[26] = true;
							}
							else if ((object)Reader.LocalName == (object)id31_BottleFillings && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								if (bottleFillings == null)
								{
									Reader.Skip();
								}
								else
								{
									bottleFillings.Add(this.Read14_BottleFillingsType(false, true));
								}
							}
							else if (!paramsRead[28] && (object)Reader.LocalName == (object)id32_WasteBottleFilling && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.WasteBottleFilling = this.Read15_WasteBottleFillingType(false, true);
								paramsRead[28] = true;
							}
							else if (!paramsRead[29] && (object)Reader.LocalName == (object)id33_IsExtendedPurgingExecuting && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// The four Is*Executing flags each have a Specified companion that
								// is set here. A missing element leaves both the flag and its
								// companion as the constructor set them.
								pumpValveClusterStatus.IsExtendedPurgingExecutingSpecified = true;
								pumpValveClusterStatus.IsExtendedPurgingExecuting = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[29] = true;
							}
							else if (!paramsRead[30] && (object)Reader.LocalName == (object)id34_IsPrimingExecuting && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.IsPrimingExecutingSpecified = true;
								pumpValveClusterStatus.IsPrimingExecuting = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[30] = true;
							}
							else if (!paramsRead[31] && (object)Reader.LocalName == (object)id35_IsConditioningExecuting && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.IsConditioningExecutingSpecified = true;
								pumpValveClusterStatus.IsConditioningExecuting = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[31] = true;
							}
							else if (!paramsRead[32] && (object)Reader.LocalName == (object)id36_IsFilterBackFlushExecuting && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.IsFilterBackFlushExecutingSpecified = true;
								pumpValveClusterStatus.IsFilterBackFlushExecuting = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[32] = true;
							}
							else if (!paramsRead[33] && (object)Reader.LocalName == (object)id37_MixerType && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// MixerTypeSpecified is set before Read16 parses the text. If the
								// text is not one of the eight names, the exception ends the whole
								// Deserialize call.
								pumpValveClusterStatus.MixerTypeSpecified = true;
								pumpValveClusterStatus.MixerType = this.Read16_MixerTypeEnum(Reader.ReadElementString());
								paramsRead[33] = true;
							}
							else if (!paramsRead[34] && (object)Reader.LocalName == (object)id38_MixerName && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.MixerName = Reader.ReadElementString();
								paramsRead[34] = true;
							}
							else if (!paramsRead[35] && (object)Reader.LocalName == (object)id39_ValvePosition && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// At the root, ValvePosition is kept as raw text. Inside bottle
								// and solvent entries the same element name must parse as an
								// integer.
								pumpValveClusterStatus.ValvePosition = Reader.ReadElementString();
								paramsRead[35] = true;
							}
							else if (!paramsRead[36] && (object)Reader.LocalName == (object)id40_Health && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// Health and HealthB are optional doubles. Each one marks its
								// Specified flag when read, matching the writer, which emits them
								// only when that flag is set.
								pumpValveClusterStatus.HealthSpecified = true;
								pumpValveClusterStatus.Health = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[36] = true;
							}
							else if (!paramsRead[37] && (object)Reader.LocalName == (object)id41_HealthB && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.HealthBSpecified = true;
								pumpValveClusterStatus.HealthB = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[37] = true;
							}
							else if (!paramsRead[38] && (object)Reader.LocalName == (object)id42_MaxPressureLimitedBy && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.MaxPressureLimitedBy = Reader.ReadElementString();
								paramsRead[38] = true;
							}
							else if (!paramsRead[39] && (object)Reader.LocalName == (object)id43_Emulation && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								pumpValveClusterStatus.Emulation = this.Read17_EmulationType(false, true);
								paramsRead[39] = true;
							}
							else
							{
								// Any other element, including a repeat of a member already read,
								// goes to UnknownNode. The name list is the set of expected
								// elements, used for reporting, and by default the node is skipped
								// and reading goes on.
								UnknownNode((object)pumpValveClusterStatus, ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SolventComposition, :Flow, :Pressure, :MaxPressureMethodLimit, :MaxPressureSystemLimit, :Ripple, :PumpPower, :BottleFillings, :WasteBottleFilling, :IsExtendedPurgingExecuting, :IsPrimingExecuting, :IsConditioningExecuting, :IsFilterBackFlushExecuting, :MixerType, :MixerName, :ValvePosition, :Health, :HealthB, :MaxPressureLimitedBy, :Emulation");
							}
						}
						else
						{
							// Text, CDATA and other non-element content between the children also
							// goes to UnknownNode. Whitespace and comments do not reach this point
							// because MoveToContent skips them.
							UnknownNode((object)pumpValveClusterStatus, ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SolventComposition, :Flow, :Pressure, :MaxPressureMethodLimit, :MaxPressureSystemLimit, :Ripple, :PumpPower, :BottleFillings, :WasteBottleFilling, :IsExtendedPurgingExecuting, :IsPrimingExecuting, :IsConditioningExecuting, :IsFilterBackFlushExecuting, :MixerType, :MixerName, :ValvePosition, :Health, :HealthB, :MaxPressureLimitedBy, :Emulation");
						}
						Reader.MoveToContent();
						CheckReaderCount(ref whileIterations, ref readerCount);
					}
					// Consumes the root's end tag, leaving the reader just past the status
					// element.
					ReadEndElement();
					return pumpValveClusterStatus;
				}

				/// <summary>
				/// Reads Emulation. Any attribute other than an xmlns declaration goes to
				/// UnknownNode, and each of the four fields is taken from its first occurrence.
				/// </summary>
				private global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType Read17_EmulationType(bool isNullable, bool checkType)
				{
					XmlQualifiedName xsiType = ((!checkType) ? null : GetXsiType());
					bool isNull = false;
					if (isNullable)
					{
						isNull = ReadNull();
					}
					// With checkType true, an xsi:type other than EmulationType in the expected
					// namespace throws. An absent xsi:type is accepted.
					if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id44_EmulationType || (object)xsiType.Namespace != (object)id2_Item))
					{
						throw CreateUnknownTypeException(xsiType);
					}
					if (isNull)
					{
						return null;
					}
					global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType emulationType = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType();
					// Four slots, one per field in writer order: DisplayText, IsTrialVersion,
					// TrialVersionDescription and IsActive.
					bool[] paramsRead = new bool[4];
					while (Reader.MoveToNextAttribute())
					{
						if (!IsXmlnsAttribute(Reader.Name))
						{
							UnknownNode((object)emulationType);
						}
					}
					Reader.MoveToElement();
					// An empty Emulation element returns an object with every field at its
					// constructor value.
					if (Reader.IsEmptyElement)
					{
						Reader.Skip();
						return emulationType;
					}
					Reader.ReadStartElement();
					Reader.MoveToContent();
					int whileIterations = 0;
					int readerCount = ReaderCount;
					while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != 0)
					{
						if (Reader.NodeType == XmlNodeType.Element)
						{
							if (!paramsRead[0] && (object)Reader.LocalName == (object)id45_DisplayText && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								emulationType.DisplayText = Reader.ReadElementString();
								paramsRead[0] = true;
							}
							else if (!paramsRead[1] && (object)Reader.LocalName == (object)id46_IsTrialVersion && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								emulationType.IsTrialVersion = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[1] = true;
							}
							else if (!paramsRead[2] && (object)Reader.LocalName == (object)id47_TrialVersionDescription && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								emulationType.TrialVersionDescription = Reader.ReadElementString();
								paramsRead[2] = true;
							}
							else if (!paramsRead[3] && (object)Reader.LocalName == (object)id48_IsActive && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								emulationType.IsActive = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[3] = true;
							}
							else
							{
								UnknownNode((object)emulationType, ":DisplayText, :IsTrialVersion, :TrialVersionDescription, :IsActive");
							}
						}
						else
						{
							UnknownNode((object)emulationType, ":DisplayText, :IsTrialVersion, :TrialVersionDescription, :IsActive");
						}
						Reader.MoveToContent();
						CheckReaderCount(ref whileIterations, ref readerCount);
					}
					ReadEndElement();
					return emulationType;
				}

				/// <summary>
				/// The inverse of Write16: an exact, case-sensitive match against the eight names.
				/// The nested negations give the same result as a flat chain of equality tests.
				/// Null, an empty string or an unlisted spelling falls through to
				/// CreateUnknownConstantException.
				/// </summary>
				private global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum Read16_MixerTypeEnum(string s)
				{
					string text = s;
					if (text != null)
					{
						if (!(text == "None"))
						{
							if (!(text == "StdJetWeaver"))
							{
								if (!(text == "TFAJetWeaver"))
								{
									if (!(text == "CustomMixer"))
									{
										if (!(text == "NoMixerInstalled"))
										{
											if (!(text == "V380JetWeaver"))
											{
												if (!(text == "AnyMixer"))
												{
													if (text == "UseNoMixer")
													{
														return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.UseNoMixer;
													}
												}
												else
												{
													return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.AnyMixer;
												}
											}
											else
											{
												return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.V380JetWeaver;
											}
										}
										else
										{
											return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.NoMixerInstalled;
										}
									}
									else
									{
										return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.CustomMixer;
									}
								}
								else
								{
									return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.TFAJetWeaver;
								}
							}
							else
							{
								return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.StdJetWeaver;
							}
						}
						else
						{
							return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.None;
						}
					}
					// Reached for null input and for any text that matched none of the names. The
					// exception names MixerTypeEnum as the target type.
					throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum));
				}

				/// <summary>
				/// Reads the waste bottle: two fill levels and its limit state. Each is taken once,
				/// and later duplicates go to UnknownNode.
				/// </summary>
				private global::Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType Read15_WasteBottleFillingType(bool isNullable, bool checkType)
				{
					XmlQualifiedName xsiType = ((!checkType) ? null : GetXsiType());
					bool isNull = false;
					if (isNullable)
					{
						isNull = ReadNull();
					}
					// An xsi:type naming anything other than WasteBottleFillingType in the
					// expected namespace throws before any object is created.
					if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id49_WasteBottleFillingType || (object)xsiType.Namespace != (object)id2_Item))
					{
						throw CreateUnknownTypeException(xsiType);
					}
					if (isNull)
					{
						return null;
					}
					global::Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType wasteBottleFillingType = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType();
					bool[] paramsRead = new bool[3];
					while (Reader.MoveToNextAttribute())
					{
						if (!IsXmlnsAttribute(Reader.Name))
						{
							UnknownNode((object)wasteBottleFillingType);
						}
					}
					Reader.MoveToElement();
					if (Reader.IsEmptyElement)
					{
						Reader.Skip();
						return wasteBottleFillingType;
					}
					Reader.ReadStartElement();
					Reader.MoveToContent();
					int whileIterations = 0;
					int readerCount = ReaderCount;
					while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != 0)
					{
						if (Reader.NodeType == XmlNodeType.Element)
						{
							if (!paramsRead[0] && (object)Reader.LocalName == (object)id50_BottleFillingAbsolute && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								wasteBottleFillingType.BottleFillingAbsolute = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[0] = true;
							}
							else if (!paramsRead[1] && (object)Reader.LocalName == (object)id51_BottleMaxFillingAbsolute && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								wasteBottleFillingType.BottleMaxFillingAbsolute = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[1] = true;
							}
							else if (!paramsRead[2] && (object)Reader.LocalName == (object)id52_BottleLimitState && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// The limit state is looked up under BottleLimitState here, which
								// is the name Write15 uses, and not under the bottle entries'
								// BottleSolventLimitState.
								wasteBottleFillingType.BottleLimitState = this.Read13_BottleSolventLimitStateType(false, true);
								paramsRead[2] = true;
							}
							else
							{
								UnknownNode((object)wasteBottleFillingType, ":BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleLimitState");
							}
						}
						else
						{
							UnknownNode((object)wasteBottleFillingType, ":BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleLimitState");
						}
						Reader.MoveToContent();
						CheckReaderCount(ref whileIterations, ref readerCount);
					}
					ReadEndElement();
					return wasteBottleFillingType;
				}

				/// <summary>
				/// Reads a limit state's two flags. Both Read15 and Read14 call it, each for its
				/// own element name, and the element name is checked by the caller, not here.
				/// </summary>
				private global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType Read13_BottleSolventLimitStateType(bool isNullable, bool checkType)
				{
					XmlQualifiedName xsiType = ((!checkType) ? null : GetXsiType());
					bool isNull = false;
					if (isNullable)
					{
						isNull = ReadNull();
					}
					if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id53_BottleSolventLimitStateType || (object)xsiType.Namespace != (object)id2_Item))
					{
						throw CreateUnknownTypeException(xsiType);
					}
					if (isNull)
					{
						return null;
					}
					global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType bottleSolventLimitStateType = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType();
					// Two slots, for IsNotReady and IsError. Once a flag has been read, a repeated
					// element with the same name is passed to UnknownNode.
					bool[] paramsRead = new bool[2];
					while (Reader.MoveToNextAttribute())
					{
						if (!IsXmlnsAttribute(Reader.Name))
						{
							UnknownNode((object)bottleSolventLimitStateType);
						}
					}
					Reader.MoveToElement();
					if (Reader.IsEmptyElement)
					{
						Reader.Skip();
						return bottleSolventLimitStateType;
					}
					Reader.ReadStartElement();
					Reader.MoveToContent();
					int whileIterations = 0;
					int readerCount = ReaderCount;
					while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != 0)
					{
						if (Reader.NodeType == XmlNodeType.Element)
						{
							if (!paramsRead[0] && (object)Reader.LocalName == (object)id54_IsNotReady && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleSolventLimitStateType.IsNotReady = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[0] = true;
							}
							else if (!paramsRead[1] && (object)Reader.LocalName == (object)id55_IsError && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleSolventLimitStateType.IsError = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[1] = true;
							}
							else
							{
								UnknownNode((object)bottleSolventLimitStateType, ":IsNotReady, :IsError");
							}
						}
						else
						{
							UnknownNode((object)bottleSolventLimitStateType, ":IsNotReady, :IsError");
						}
						Reader.MoveToContent();
						CheckReaderCount(ref whileIterations, ref readerCount);
					}
					ReadEndElement();
					return bottleSolventLimitStateType;
				}

				/// <summary>
				/// Read18 calls this once per unwrapped BottleFillings element. The ValvePosition
				/// name here is the same atomized id39 string as at the root, but here the text
				/// must parse as an integer. The match happens inside this method, so the two uses
				/// never mix.
				/// </summary>
				private global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType Read14_BottleFillingsType(bool isNullable, bool checkType)
				{
					XmlQualifiedName xsiType = ((!checkType) ? null : GetXsiType());
					bool isNull = false;
					if (isNullable)
					{
						isNull = ReadNull();
					}
					if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id56_BottleFillingsType || (object)xsiType.Namespace != (object)id2_Item))
					{
						throw CreateUnknownTypeException(xsiType);
					}
					if (isNull)
					{
						return null;
					}
					global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType bottleFillingsType = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType();
					// Eight slots, one per field in writer order from PumpChannel to Multiplexed.
					bool[] paramsRead = new bool[8];
					while (Reader.MoveToNextAttribute())
					{
						if (!IsXmlnsAttribute(Reader.Name))
						{
							UnknownNode((object)bottleFillingsType);
						}
					}
					Reader.MoveToElement();
					if (Reader.IsEmptyElement)
					{
						Reader.Skip();
						return bottleFillingsType;
					}
					Reader.ReadStartElement();
					Reader.MoveToContent();
					int whileIterations = 0;
					int readerCount = ReaderCount;
					while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != 0)
					{
						if (Reader.NodeType == XmlNodeType.Element)
						{
							if (!paramsRead[0] && (object)Reader.LocalName == (object)id57_PumpChannel && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleFillingsType.PumpChannel = XmlConvert.ToInt32(Reader.ReadElementString());
								paramsRead[0] = true;
							}
							else if (!paramsRead[1] && (object)Reader.LocalName == (object)id58_InternalSSVPosition && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleFillingsType.InternalSSVPosition = XmlConvert.ToInt32(Reader.ReadElementString());
								paramsRead[1] = true;
							}
							else if (!paramsRead[2] && (object)Reader.LocalName == (object)id39_ValvePosition && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleFillingsType.ValvePosition = XmlConvert.ToInt32(Reader.ReadElementString());
								paramsRead[2] = true;
							}
							else if (!paramsRead[3] && (object)Reader.LocalName == (object)id59_SolventName && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleFillingsType.SolventName = Reader.ReadElementString();
								paramsRead[3] = true;
							}
							else if (!paramsRead[4] && (object)Reader.LocalName == (object)id50_BottleFillingAbsolute && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleFillingsType.BottleFillingAbsolute = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[4] = true;
							}
							else if (!paramsRead[5] && (object)Reader.LocalName == (object)id51_BottleMaxFillingAbsolute && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleFillingsType.BottleMaxFillingAbsolute = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[5] = true;
							}
							else if (!paramsRead[6] && (object)Reader.LocalName == (object)id60_BottleSolventLimitState && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// The nested limit state is expected under
								// BottleSolventLimitState, the name Write14 writes.
								bottleFillingsType.BottleSolventLimitState = this.Read13_BottleSolventLimitStateType(false, true);
								paramsRead[6] = true;
							}
							else if (!paramsRead[7] && (object)Reader.LocalName == (object)id61_Multiplexed && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								bottleFillingsType.Multiplexed = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[7] = true;
							}
							else
							{
								UnknownNode((object)bottleFillingsType, ":PumpChannel, :InternalSSVPosition, :ValvePosition, :SolventName, :BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleSolventLimitState, :Multiplexed");
							}
						}
						else
						{
							UnknownNode((object)bottleFillingsType, ":PumpChannel, :InternalSSVPosition, :ValvePosition, :SolventName, :BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleSolventLimitState, :Multiplexed");
						}
						Reader.MoveToContent();
						CheckReaderCount(ref whileIterations, ref readerCount);
					}
					ReadEndElement();
					return bottleFillingsType;
				}

				/// <summary>
				/// Maps Pump_Off, Pump_On, Pump_Standby and Pump_Init back to PumpPowerEnum. Other
				/// text, null included, throws.
				/// </summary>
				private global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum Read12_PumpPowerEnum(string s)
				{
					string text;
					if ((text = s) != null)
					{
						if (text == "Pump_Off")
						{
							return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum.Pump_Off;
						}
						if (text == "Pump_On")
						{
							return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum.Pump_On;
						}
						if (text == "Pump_Standby")
						{
							return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum.Pump_Standby;
						}
						if (text == "Pump_Init")
						{
							return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum.Pump_Init;
						}
					}
					throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpPowerEnum));
				}

				/// <summary>
				/// Reads one SolventElement from inside the SolventComposition wrapper. Its first
				/// four fields use the same id strings as a bottle entry.
				/// </summary>
				private global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType Read11_StatusSolventElementType(bool isNullable, bool checkType)
				{
					XmlQualifiedName xsiType = ((!checkType) ? null : GetXsiType());
					bool isNull = false;
					if (isNullable)
					{
						isNull = ReadNull();
					}
					if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id62_StatusSolventElementType || (object)xsiType.Namespace != (object)id2_Item))
					{
						throw CreateUnknownTypeException(xsiType);
					}
					if (isNull)
					{
						return null;
					}
					global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType statusSolventElementType = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType();
					// Seven slots, one per field in writer order from PumpChannel to Multiplexed.
					bool[] paramsRead = new bool[7];
					while (Reader.MoveToNextAttribute())
					{
						if (!IsXmlnsAttribute(Reader.Name))
						{
							UnknownNode((object)statusSolventElementType);
						}
					}
					Reader.MoveToElement();
					if (Reader.IsEmptyElement)
					{
						Reader.Skip();
						return statusSolventElementType;
					}
					Reader.ReadStartElement();
					Reader.MoveToContent();
					int whileIterations = 0;
					int readerCount = ReaderCount;
					while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != 0)
					{
						if (Reader.NodeType == XmlNodeType.Element)
						{
							if (!paramsRead[0] && (object)Reader.LocalName == (object)id57_PumpChannel && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								statusSolventElementType.PumpChannel = XmlConvert.ToInt32(Reader.ReadElementString());
								paramsRead[0] = true;
							}
							else if (!paramsRead[1] && (object)Reader.LocalName == (object)id58_InternalSSVPosition && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								statusSolventElementType.InternalSSVPosition = XmlConvert.ToInt32(Reader.ReadElementString());
								paramsRead[1] = true;
							}
							else if (!paramsRead[2] && (object)Reader.LocalName == (object)id39_ValvePosition && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								statusSolventElementType.ValvePosition = XmlConvert.ToInt32(Reader.ReadElementString());
								paramsRead[2] = true;
							}
							else if (!paramsRead[3] && (object)Reader.LocalName == (object)id59_SolventName && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								statusSolventElementType.SolventName = Reader.ReadElementString();
								paramsRead[3] = true;
							}
							else if (!paramsRead[4] && (object)Reader.LocalName == (object)id63_Used && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								statusSolventElementType.Used = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[4] = true;
							}
							else if (!paramsRead[5] && (object)Reader.LocalName == (object)id64_Percentage && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// Percentage is parsed as a double with no range check, so 150 or
								// -1 is accepted as it is.
								statusSolventElementType.Percentage = XmlConvert.ToDouble(Reader.ReadElementString());
								paramsRead[5] = true;
							}
							else if (!paramsRead[6] && (object)Reader.LocalName == (object)id61_Multiplexed && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								statusSolventElementType.Multiplexed = XmlConvert.ToBoolean(Reader.ReadElementString());
								paramsRead[6] = true;
							}
							else
							{
								UnknownNode((object)statusSolventElementType, ":PumpChannel, :InternalSSVPosition, :ValvePosition, :SolventName, :Used, :Percentage, :Multiplexed");
							}
						}
						else
						{
							UnknownNode((object)statusSolventElementType, ":PumpChannel, :InternalSSVPosition, :ValvePosition, :SolventName, :Used, :Percentage, :Multiplexed");
						}
						Reader.MoveToContent();
						CheckReaderCount(ref whileIterations, ref readerCount);
					}
					ReadEndElement();
					return statusSolventElementType;
				}

				/// <summary>
				/// Reads the EMF status element: an enum state and its description, each taken from
				/// its first occurrence.
				/// </summary>
				private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType)
				{
					XmlQualifiedName xsiType = ((!checkType) ? null : GetXsiType());
					bool isNull = false;
					if (isNullable)
					{
						isNull = ReadNull();
					}
					if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id65_EMFStatusType || (object)xsiType.Namespace != (object)id2_Item))
					{
						throw CreateUnknownTypeException(xsiType);
					}
					if (isNull)
					{
						return null;
					}
					global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType eMFStatusType = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
					bool[] paramsRead = new bool[2];
					while (Reader.MoveToNextAttribute())
					{
						if (!IsXmlnsAttribute(Reader.Name))
						{
							UnknownNode((object)eMFStatusType);
						}
					}
					Reader.MoveToElement();
					if (Reader.IsEmptyElement)
					{
						Reader.Skip();
						return eMFStatusType;
					}
					Reader.ReadStartElement();
					Reader.MoveToContent();
					int whileIterations = 0;
					int readerCount = ReaderCount;
					while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != 0)
					{
						if (Reader.NodeType == XmlNodeType.Element)
						{
							if (!paramsRead[0] && (object)Reader.LocalName == (object)id66_EMFState && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								// Read8 accepts only Ok, Warning and Unknown, so any other state
								// text aborts Deserialize.
								eMFStatusType.EMFState = this.Read8_EMFStateEnum(Reader.ReadElementString());
								paramsRead[0] = true;
							}
							else if (!paramsRead[1] && (object)Reader.LocalName == (object)id67_EMFStateDescription && (object)Reader.NamespaceURI == (object)id2_Item)
							{
								eMFStatusType.EMFStateDescription = Reader.ReadElementString();
								paramsRead[1] = true;
							}
							else
							{
								UnknownNode((object)eMFStatusType, ":EMFState, :EMFStateDescription");
							}
						}
						else
						{
							UnknownNode((object)eMFStatusType, ":EMFState, :EMFStateDescription");
						}
						Reader.MoveToContent();
						CheckReaderCount(ref whileIterations, ref readerCount);
					}
					ReadEndElement();
					return eMFStatusType;
				}

				/// <summary>
				/// Exact, case-sensitive match of the three EMFStateEnum names. Example: Warning
				/// parses, while WARNING throws.
				/// </summary>
				private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s)
				{
					string text;
					if ((text = s) != null)
					{
						if (text == "Ok")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
						}
						if (text == "Warning")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
						}
						if (text == "Unknown")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
						}
					}
					throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
				}

				/// <summary>
				/// Parses Idle, Paused or Running back into AcquisitionJobStateEnum. Anything else,
				/// null included, throws.
				/// </summary>
				private global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s)
				{
					string text;
					if ((text = s) != null)
					{
						if (text == "Idle")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
						}
						if (text == "Paused")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
						}
						if (text == "Running")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
						}
					}
					throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
				}

				/// <summary>
				/// Parses the three DeviceConnectionStates names. eUnknown maps to this enum's
				/// member only because the ConnectionState element chose this method.
				/// </summary>
				private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s)
				{
					string text;
					if ((text = s) != null)
					{
						if (text == "eUnknown")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
						}
						if (text == "eOnline")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
						}
						if (text == "eOffline")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
						}
					}
					throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
				}

				/// <summary>
				/// Parses the seven DeviceRunStates names with exact matching. Example: eRRun
				/// returns eRRun, while eRun throws CreateUnknownConstantException.
				/// </summary>
				private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s)
				{
					string text = s;
					if (text != null)
					{
						if (!(text == "eUnknown"))
						{
							if (!(text == "eRStandby"))
							{
								if (!(text == "eRIdle"))
								{
									if (!(text == "eRPrerun"))
									{
										if (!(text == "eRInjecting"))
										{
											if (!(text == "eRRun"))
											{
												if (text == "eRPostrun")
												{
													return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun;
												}
											}
											else
											{
												return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun;
											}
										}
										else
										{
											return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting;
										}
									}
									else
									{
										return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun;
									}
								}
								else
								{
									return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle;
								}
							}
							else
							{
								return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby;
							}
						}
						else
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown;
						}
					}
					throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates));
				}

				/// <summary>
				/// Parses eUnknown, eError or eNoError for ErrorState. Any other text throws.
				/// </summary>
				private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s)
				{
					string text;
					if ((text = s) != null)
					{
						if (text == "eUnknown")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
						}
						if (text == "eError")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
						}
						if (text == "eNoError")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
						}
					}
					throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
				}

				/// <summary>
				/// Parses eUnknown, eReady or eNotReady for NotReadyState. Any other text throws.
				/// </summary>
				private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s)
				{
					string text;
					if ((text = s) != null)
					{
						if (text == "eUnknown")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
						}
						if (text == "eReady")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
						}
						if (text == "eNotReady")
						{
							return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
						}
					}
					throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
				}

				/// <summary>
				/// Nothing to register, because every nested type is read by an explicit method in
				/// this class.
				/// </summary>
				protected override void InitCallbacks()
				{
				}

				/// <summary>
				/// Called by the base class when the reader is set up, before any Read method runs.
				/// NameTable.Add returns the table's existing instance when the string is already
				/// there, so each field becomes reference-equal to what XmlReader reports for that
				/// name. The order of the calls does not matter.
				/// </summary>
				protected override void InitIDs()
				{
					id15_MethodRuntime = Reader.NameTable.Add("MethodRuntime");
					id62_StatusSolventElementType = Reader.NameTable.Add("StatusSolventElementType");
					id54_IsNotReady = Reader.NameTable.Add("IsNotReady");
					id43_Emulation = Reader.NameTable.Add("Emulation");
					id28_MaxPressureSystemLimit = Reader.NameTable.Add("MaxPressureSystemLimit");
					id61_Multiplexed = Reader.NameTable.Add("Multiplexed");
					id1_PumpValveClusterStatus = Reader.NameTable.Add("PumpValveClusterStatus");
					id22_ErrorMethodSupported = Reader.NameTable.Add("ErrorMethodSupported");
					id16_MethodPosttime = Reader.NameTable.Add("MethodPosttime");
					id17_AcquisitionJobState = Reader.NameTable.Add("AcquisitionJobState");
					id18_NotifyOnAccessRightsChanged = Reader.NameTable.Add("NotifyOnAccessRightsChanged");
					id46_IsTrialVersion = Reader.NameTable.Add("IsTrialVersion");
					id57_PumpChannel = Reader.NameTable.Add("PumpChannel");
					id24_SolventElement = Reader.NameTable.Add("SolventElement");
					id19_EMFStatus = Reader.NameTable.Add("EMFStatus");
					id48_IsActive = Reader.NameTable.Add("IsActive");
					id47_TrialVersionDescription = Reader.NameTable.Add("TrialVersionDescription");
					id31_BottleFillings = Reader.NameTable.Add("BottleFillings");
					id55_IsError = Reader.NameTable.Add("IsError");
					id23_SolventComposition = Reader.NameTable.Add("SolventComposition");
					id12_Posttime = Reader.NameTable.Add("Posttime");
					id3_schemaVersion = Reader.NameTable.Add("schemaVersion");
					id41_HealthB = Reader.NameTable.Add("HealthB");
					id60_BottleSolventLimitState = Reader.NameTable.Add("BottleSolventLimitState");
					id10_RunState = Reader.NameTable.Add("RunState");
					id13_ConnectionState = Reader.NameTable.Add("ConnectionState");
					id50_BottleFillingAbsolute = Reader.NameTable.Add("BottleFillingAbsolute");
					id27_MaxPressureMethodLimit = Reader.NameTable.Add("MaxPressureMethodLimit");
					id67_EMFStateDescription = Reader.NameTable.Add("EMFStateDescription");
					id39_ValvePosition = Reader.NameTable.Add("ValvePosition");
					id56_BottleFillingsType = Reader.NameTable.Add("BottleFillingsType");
					id9_ErrorText = Reader.NameTable.Add("ErrorText");
					id59_SolventName = Reader.NameTable.Add("SolventName");
					id53_BottleSolventLimitStateType = Reader.NameTable.Add("BottleSolventLimitStateType");
					id2_Item = Reader.NameTable.Add("");
					id29_Ripple = Reader.NameTable.Add("Ripple");
					id40_Health = Reader.NameTable.Add("Health");
					id37_MixerType = Reader.NameTable.Add("MixerType");
					id58_InternalSSVPosition = Reader.NameTable.Add("InternalSSVPosition");
					id52_BottleLimitState = Reader.NameTable.Add("BottleLimitState");
					id38_MixerName = Reader.NameTable.Add("MixerName");
					id7_NotReadyText = Reader.NameTable.Add("NotReadyText");
					id11_Runtime = Reader.NameTable.Add("Runtime");
					id25_Flow = Reader.NameTable.Add("Flow");
					id44_EmulationType = Reader.NameTable.Add("EmulationType");
					id5_NotReadyState = Reader.NameTable.Add("NotReadyState");
					id66_EMFState = Reader.NameTable.Add("EMFState");
					id49_WasteBottleFillingType = Reader.NameTable.Add("WasteBottleFillingType");
					id20_FirmwareVersion = Reader.NameTable.Add("FirmwareVersion");
					id26_Pressure = Reader.NameTable.Add("Pressure");
					id63_Used = Reader.NameTable.Add("Used");
					id35_IsConditioningExecuting = Reader.NameTable.Add("IsConditioningExecuting");
					id34_IsPrimingExecuting = Reader.NameTable.Add("IsPrimingExecuting");
					id6_NotReadyType = Reader.NameTable.Add("NotReadyType");
					id42_MaxPressureLimitedBy = Reader.NameTable.Add("MaxPressureLimitedBy");
					id30_PumpPower = Reader.NameTable.Add("PumpPower");
					id4_schemaSI = Reader.NameTable.Add("schemaSI");
					id21_ErrorMethodDefined = Reader.NameTable.Add("ErrorMethodDefined");
					id36_IsFilterBackFlushExecuting = Reader.NameTable.Add("IsFilterBackFlushExecuting");
					id65_EMFStatusType = Reader.NameTable.Add("EMFStatusType");
					id14_ConnectionStateText = Reader.NameTable.Add("ConnectionStateText");
					id51_BottleMaxFillingAbsolute = Reader.NameTable.Add("BottleMaxFillingAbsolute");
					id32_WasteBottleFilling = Reader.NameTable.Add("WasteBottleFilling");
					id33_IsExtendedPurgingExecuting = Reader.NameTable.Add("IsExtendedPurgingExecuting");
					id45_DisplayText = Reader.NameTable.Add("DisplayText");
					id8_ErrorState = Reader.NameTable.Add("ErrorState");
					id64_Percentage = Reader.NameTable.Add("Percentage");
				}
			}

			/// <summary>
			/// Gives the XmlSerializer base the reader and writer classes above. Both factories
			/// return a new object on each call, so no parsing or writing state is shared between
			/// calls.
			/// </summary>
			public abstract class XmlSerializer1 : XmlSerializer
			{
				protected override XmlSerializationReader CreateReader()
				{
					return new XmlSerializationReaderPumpValveClusterStatus();
				}

				protected override XmlSerializationWriter CreateWriter()
				{
					return new XmlSerializationWriterPumpValveClusterStatus();
				}
			}

			/// <summary>
			/// The only concrete serializer here. Its overrides cast the base reader and writer to
			/// the types XmlSerializer1 creates, so it works only with those.
			/// </summary>
			public sealed class PumpValveClusterStatusSerializer : XmlSerializer1
			{
				public override bool CanDeserialize(XmlReader xmlReader)
				{
					// Moves to content and checks that the next element is PumpValveClusterStatus
					// in the writer's namespace. It looks no further than the start tag, so a
					// document that passes here can still fail in Deserialize.
					return xmlReader.IsStartElement("PumpValveClusterStatus", "");
				}

				/// <summary>
				/// The cast succeeds because CreateWriter in XmlSerializer1 always supplies this
				/// writer type.
				/// </summary>
				protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
				{
					((XmlSerializationWriterPumpValveClusterStatus)writer).Write19_PumpValveClusterStatus(objectToSerialize);
				}

				/// <summary>
				/// Returns null when the first content node is not an element, as described for
				/// Read19.
				/// </summary>
				protected override object Deserialize(XmlSerializationReader reader)
				{
					return ((XmlSerializationReaderPumpValveClusterStatus)reader).Read19_PumpValveClusterStatus();
				}
			}

			/// <summary>
			/// Maps the one supported type to the reader, writer and serializer above for lookup
			/// through XmlSerializerImplementation. All three tables use the same key string, so a
			/// key found in one table also finds its counterparts in the others.
			/// </summary>
			public class XmlSerializerContract : XmlSerializerImplementation
			{
				private Hashtable readMethods;

				private Hashtable writeMethods;

				private Hashtable typedSerializers;

				/// <summary>
				/// Returns a new reader on every get, so separate callers never share reader state.
				/// </summary>
				public override XmlSerializationReader Reader
				{
					get
					{
						return new XmlSerializationReaderPumpValveClusterStatus();
					}
				}

				/// <summary>
				/// Returns a new writer on every get, as the Reader property does.
				/// </summary>
				public override XmlSerializationWriter Writer
				{
					get
					{
						return new XmlSerializationWriterPumpValveClusterStatus();
					}
				}

				public override Hashtable ReadMethods
				{
					get
					{
						// Built on first use and stored in the field, so later gets return the
						// stored table. The inner null test keeps an already stored table from
						// being replaced.
						if (readMethods == null)
						{
							Hashtable hashtable = new Hashtable();
							// Maps the type key to the name of the reader's entry method,
							// Read19_PumpValveClusterStatus.
							hashtable["Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus:::False:"] = "Read19_PumpValveClusterStatus";
							if (readMethods == null)
							{
								readMethods = hashtable;
							}
						}
						return readMethods;
					}
				}

				public override Hashtable WriteMethods
				{
					get
					{
						if (writeMethods == null)
						{
							Hashtable hashtable = new Hashtable();
							// Maps the same key to the writer's entry method, so a lookup for
							// either direction uses one key.
							hashtable["Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus:::False:"] = "Write19_PumpValveClusterStatus";
							if (writeMethods == null)
							{
								writeMethods = hashtable;
							}
						}
						return writeMethods;
					}
				}

				public override Hashtable TypedSerializers
				{
					get
					{
						if (typedSerializers == null)
						{
							Hashtable hashtable = new Hashtable();
							// Unlike the two method tables, this one holds a serializer instance.
							// It is created once, when the table is first built, and then shared
							// by callers who fetch it from here.
							hashtable.Add("Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus:::False:", new PumpValveClusterStatusSerializer());
							if (typedSerializers == null)
							{
								typedSerializers = hashtable;
							}
						}
						return typedSerializers;
					}
				}

				/// <summary>
				/// An exact type comparison: a subclass of PumpValveClusterStatus returns false,
				/// consistent with the writer, which rejects subclasses.
				/// </summary>
				public override bool CanSerialize(Type type)
				{
					if (type == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus))
					{
						return true;
					}
					return false;
				}

				/// <summary>
				/// Returns a new serializer per call for the one supported type, and null for any
				/// other type, subclasses included.
				/// </summary>
				public override XmlSerializer GetSerializer(Type type)
				{
					if (type == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterStatus))
					{
						return new PumpValveClusterStatusSerializer();
					}
					return null;
				}
			}
		}
	}
}
