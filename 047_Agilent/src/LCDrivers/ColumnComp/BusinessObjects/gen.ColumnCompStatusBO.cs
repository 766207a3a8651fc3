/*
 * Supplies the column compartment status business object: status factories, XML schema, serializer
 * and resource lookups, plus display text for valve positions and column ID tags. Valve position
 * values are labelled through a table keyed by the configured valve version. When that table has
 * no entry, the generic resource lookup supplies the label, and when no valve version is
 * configured the result is null. UpdateTagStatusTexts writes formatted multi-line tag text and
 * matching Specified flags back into a status object. It takes its labels from a second resource
 * mapper kept only for ID tags.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Resources;
    using System.Text;
	using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Agilent.DriverBase.DriverBaseBO;
    using dbbo = Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

    #region ColumnCompStatusBO
    /// <summary>
    /// Specializes the LC status base for the column compartment status type, its config business
    /// object and its config type. The overrides below supply the status instances, schema,
    /// serializer and resources that the base class works with.
    /// </summary>
    public class ColumnCompStatusBO : 
		LCStatusBaseBO<ColumnCompStatus, 
					   ColumnCompConfigBO,
					   ColumnCompConfig> 
    {
        /// <summary>
        /// Maps status resource names and enum values to text; used by GetResourceString and as the
        /// fallback label in GetEnumValue.
        /// </summary>
        private ResourceMapper m_ResourceMapper;
        /// <summary>
        /// Separate mapper for ID tag property labels and tag state names, used only by
        /// GetTagStatusText.
        /// </summary>
        private ResourceMapper m_IDTagResourceMapper; 

        /// <summary>
        /// Both mappers are built once here from their resource managers, and every later lookup
        /// reuses them.
        /// </summary>
        public ColumnCompStatusBO(ColumnCompConfigBO columnCompConfigBO)
            : base(columnCompConfigBO)
        {
            m_ResourceMapper = new ResourceMapper(Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompStatusResources.ResourceManager);
            m_IDTagResourceMapper = new ResourceMapper(Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompIdTagResources.ResourceManager);
        }

        #region overrides
        /// <summary>
        /// Builds a status for the given configuration with no preset values.
        /// </summary>
        protected override ColumnCompStatus CreateStatus(ColumnCompConfig configuration)
        {
            return new ColumnCompStatus(configuration);
        }

        /// <summary>
        /// Overload that builds a status from the configuration and a default status instance
        /// passed in by the caller.
        /// </summary>
        protected override ColumnCompStatus CreateStatus(ColumnCompConfig configuration,
                                                                 ColumnCompStatus defaultData)
        {
            return new ColumnCompStatus(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
			return Resources.CurrentXmlSchemaResources.COLUMNCOMPSTATUS_XSD;
        }

		/// <summary>
		/// Appends this module's schema resource manager after the ones returned by
		/// ResourceHierarchy, so the list ends with the column compartment schemas.
		/// </summary>
		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			List<ResourceManager> res = ResourceHierarchy.GetXmlSchemaResources();
			res.Add(CurrentXmlSchemaResources.ResourceManager);
			return res;
		}

        protected override ResourceManager GetXmlResourceManager()
        {
            return Resources.XmlResources.ResourceManager;
        }

        /// <summary>
        /// Returns the serializer from the generated serializer class for ColumnCompStatus.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ColumnCompStatusSerializer.Create();
        }

        /// <summary>
        /// Looks names up only through the status resource mapper; ID tag resources are not
        /// reachable through this method.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_ResourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Valve position values need the configured valve version. With a version set, they get
        /// the version-specific label, or the generic label from m_ResourceMapper when that label
        /// is null or empty. With no version set, they return null. Every other enum goes straight
        /// to m_ResourceMapper. Example: version Item9Port8Positions with ValvePos_9 finds no entry
        /// in the table, so the generic enum label is returned.
        /// </summary>
        public string GetEnumValue(Enum value)
        {
            if (value is ColumnValvePositionStateEnum)
            {
                ColumnValvePositionStateEnum valvePos = (ColumnValvePositionStateEnum)(object)value;
                if (ConfigBO.Config.ColumnValveVersionSpecified)
                {
                    string locValvePosName = GetLocalizedValvePositionName(ConfigBO.Config.ColumnValveVersion, valvePos);
                    // Covers both a null from the table and an empty resource string.
                    if (string.IsNullOrEmpty(locValvePosName))
                        locValvePosName = m_ResourceMapper.GetEnumValue(value);
                    return locValvePosName;
                }
                // With no valve version configured, the caller gets null rather than the generic
                // enum text.
                return null;
            }
            return m_ResourceMapper.GetEnumValue(value);
        }

        /// <summary>
        /// Static table from valve version and position to a label resource. Versions are grouped
        /// so that each group shares one set of labels. A position outside a group's listed range,
        /// or a version with no case, yields null. Example: Item6Port2Positions with ValvePos_2
        /// returns String_ValvePositionPort16, while the same position on Item10Port2Positions
        /// returns String_ValvePositionPort110.
        /// </summary>
        public static string GetLocalizedValvePositionName(ValveVersionEnum valveVersionEnum, ColumnValvePositionStateEnum pos)
        {
            switch (valveVersionEnum)
            {
                // Two-position 6-port versions: only positions 1 and 2 have labels.
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    switch (pos)
                    {
                        case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPort12;
                        case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPort16;
                        default:
                            return null;
                    }
                // Two-position 10-port versions share the position 1 label with the 6-port group
                // but use a different label for position 2.
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item10Port2Positions600Bar:
                    switch (pos)
                    {
                        case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPort12;
                        case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPort110;
                        default:
                            return null;
                    }
                // Eight-position versions use the C1 to C8 labels for positions 1 to 8.
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    switch (pos)
                    {
                        case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPortC1;
                        case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPortC2;
                        case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPortC3;
                        case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPortC4;
                        case ColumnValvePositionStateEnum.ValvePos_5: return ColumnCompMethodResources.String_ValvePositionPortC5;
                        case ColumnValvePositionStateEnum.ValvePos_6: return ColumnCompMethodResources.String_ValvePositionPortC6;
                        case ColumnValvePositionStateEnum.ValvePos_7: return ColumnCompMethodResources.String_ValvePositionPortC7;
                        case ColumnValvePositionStateEnum.ValvePos_8: return ColumnCompMethodResources.String_ValvePositionPortC8;
                        default:
                            return null;
                    }
                // Six-position versions use the plain Position1 to Position6 labels for positions
                // 1 to 6.
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    switch (pos)
                    {
                        case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition1;
                        case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition2;
                        case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPosition3;
                        case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPosition4;
                        case ColumnValvePositionStateEnum.ValvePos_5: return ColumnCompMethodResources.String_ValvePositionPosition5;
                        case ColumnValvePositionStateEnum.ValvePos_6: return ColumnCompMethodResources.String_ValvePositionPosition6;
                        default:
                            return null;
                    }
                // These two versions label positions 1 and 2 with the Position13 and Position17
                // resources, not Position1 and Position2.
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    switch (pos)
                    {
                        case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition13;
                        case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition17;
                        default:
                            return null;
                    }
                // The generic valve maps positions 1 to 31 to the matching PositionN labels; any
                // other position returns null.
                case ValveVersionEnum.GenericValve:
                    switch (pos)
                    {
                        case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition1;
                        case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition2;
                        case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPosition3;
                        case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPosition4;
                        case ColumnValvePositionStateEnum.ValvePos_5: return ColumnCompMethodResources.String_ValvePositionPosition5;
                        case ColumnValvePositionStateEnum.ValvePos_6: return ColumnCompMethodResources.String_ValvePositionPosition6;
                        case ColumnValvePositionStateEnum.ValvePos_7: return ColumnCompMethodResources.String_ValvePositionPosition7;
                        case ColumnValvePositionStateEnum.ValvePos_8: return ColumnCompMethodResources.String_ValvePositionPosition8;
                        case ColumnValvePositionStateEnum.ValvePos_9: return ColumnCompMethodResources.String_ValvePositionPosition9;
                        case ColumnValvePositionStateEnum.ValvePos_10: return ColumnCompMethodResources.String_ValvePositionPosition10;
                        case ColumnValvePositionStateEnum.ValvePos_11: return ColumnCompMethodResources.String_ValvePositionPosition11;
                        case ColumnValvePositionStateEnum.ValvePos_12: return ColumnCompMethodResources.String_ValvePositionPosition12;
                        case ColumnValvePositionStateEnum.ValvePos_13: return ColumnCompMethodResources.String_ValvePositionPosition13;
                        case ColumnValvePositionStateEnum.ValvePos_14: return ColumnCompMethodResources.String_ValvePositionPosition14;
                        case ColumnValvePositionStateEnum.ValvePos_15: return ColumnCompMethodResources.String_ValvePositionPosition15;
                        case ColumnValvePositionStateEnum.ValvePos_16: return ColumnCompMethodResources.String_ValvePositionPosition16;
                        case ColumnValvePositionStateEnum.ValvePos_17: return ColumnCompMethodResources.String_ValvePositionPosition17;
                        case ColumnValvePositionStateEnum.ValvePos_18: return ColumnCompMethodResources.String_ValvePositionPosition18;
                        case ColumnValvePositionStateEnum.ValvePos_19: return ColumnCompMethodResources.String_ValvePositionPosition19;
                        case ColumnValvePositionStateEnum.ValvePos_20: return ColumnCompMethodResources.String_ValvePositionPosition20;
                        case ColumnValvePositionStateEnum.ValvePos_21: return ColumnCompMethodResources.String_ValvePositionPosition21;
                        case ColumnValvePositionStateEnum.ValvePos_22: return ColumnCompMethodResources.String_ValvePositionPosition22;
                        case ColumnValvePositionStateEnum.ValvePos_23: return ColumnCompMethodResources.String_ValvePositionPosition23;
                        case ColumnValvePositionStateEnum.ValvePos_24: return ColumnCompMethodResources.String_ValvePositionPosition24;
                        case ColumnValvePositionStateEnum.ValvePos_25: return ColumnCompMethodResources.String_ValvePositionPosition25;
                        case ColumnValvePositionStateEnum.ValvePos_26: return ColumnCompMethodResources.String_ValvePositionPosition26;
                        case ColumnValvePositionStateEnum.ValvePos_27: return ColumnCompMethodResources.String_ValvePositionPosition27;
                        case ColumnValvePositionStateEnum.ValvePos_28: return ColumnCompMethodResources.String_ValvePositionPosition28;
                        case ColumnValvePositionStateEnum.ValvePos_29: return ColumnCompMethodResources.String_ValvePositionPosition29;
                        case ColumnValvePositionStateEnum.ValvePos_30: return ColumnCompMethodResources.String_ValvePositionPosition30;
                        case ColumnValvePositionStateEnum.ValvePos_31: return ColumnCompMethodResources.String_ValvePositionPosition31;
                        default:
                            return null;
                    }
                // This inner switch has no default, so a position past 12 falls out to the break
                // below and reaches the final return null.
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    switch (pos)
                    {
                        case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition1;
                        case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition2;
                        case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPosition3;
                        case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPosition4;
                        case ColumnValvePositionStateEnum.ValvePos_5: return ColumnCompMethodResources.String_ValvePositionPosition5;
                        case ColumnValvePositionStateEnum.ValvePos_6: return ColumnCompMethodResources.String_ValvePositionPosition6;
                        case ColumnValvePositionStateEnum.ValvePos_7: return ColumnCompMethodResources.String_ValvePositionPosition7;
                        case ColumnValvePositionStateEnum.ValvePos_8: return ColumnCompMethodResources.String_ValvePositionPosition8;
                        case ColumnValvePositionStateEnum.ValvePos_9: return ColumnCompMethodResources.String_ValvePositionPosition9;
                        case ColumnValvePositionStateEnum.ValvePos_10: return ColumnCompMethodResources.String_ValvePositionPosition10;
                        case ColumnValvePositionStateEnum.ValvePos_11: return ColumnCompMethodResources.String_ValvePositionPosition11;
                        case ColumnValvePositionStateEnum.ValvePos_12: return ColumnCompMethodResources.String_ValvePositionPosition12;
                    }
                    break;
                // Same pattern for positions 1 to 4: anything else breaks out to the final return
                // null.
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    switch (pos)
                    {
                        case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition1;
                        case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition2;
                        case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPosition3;
                        case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPosition4;
                    }
                    break;
            }
            // Reached by the two break cases above and by any valve version with no case.
            // GetEnumValue then falls back to the generic enum label.
            return null;
        }

        #endregion

        #region Tag status text
        /// <summary>
        /// Writes the left and right tag texts and their Specified flags into the given status in
        /// place. Each Id flag is derived from its text, so an unspecified tag, or one in the
        /// NotPresent state, ends with a null Id and a false flag. A tag must be non-null whenever
        /// its Specified flag is set, because GetTagStatusText reads its State directly.
        /// </summary>
        public void UpdateTagStatusTexts(ColumnCompStatus status)
        {
            status.LeftColumnTagId = status.LeftColumnTagSpecified ? GetTagStatusText(status.LeftColumnTag) : null;
            status.LeftColumnTagIdSpecified = !String.IsNullOrEmpty(status.LeftColumnTagId);

            status.RightColumnTagId = status.RightColumnTagSpecified ? GetTagStatusText(status.RightColumnTag) : null;
            status.RightColumnTagIdSpecified = !String.IsNullOrEmpty(status.RightColumnTagId);
        }

        /// <summary>
        /// Builds a newline-separated text for one tag. It starts with a State line, then adds one
        /// "label: value" line per content field when content is present. Labels come from
        /// m_IDTagResourceMapper by property key.
        /// </summary>
        string GetTagStatusText(ColumnCompIdTag tag)
        {
            string statusText = null;
            // A NotPresent tag skips all text building and returns null.
            if (tag.State != ColumnCompIdTagStateEnum.NotPresent)
            {
                // Header
                statusText = m_IDTagResourceMapper.GetPropertyName("State") + ": " + m_IDTagResourceMapper.GetEnumValue(tag.State);

                // Content
                if (tag.ContentSpecified)
                {
                    // A null string field such as Description prints as empty after its label,
                    // because C# string concatenation treats null as empty.
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Description") + ": " + tag.Content.Description;
                    // Numeric fields use the format string carried in the tag content, followed by
                    // a space and the unit string from the same content.
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Length") + ": " + tag.Content.Length.ToString(tag.Content.Length_FormatString) + " " + tag.Content.Length_Unit;
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Diameter") + ": " + tag.Content.Diameter.ToString(tag.Content.Diameter_FormatString) + " " + tag.Content.Diameter_Unit;
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_ParticleSize") + ": " + tag.Content.ParticleSize.ToString(tag.Content.ParticleSize_FormatString) + " " + tag.Content.ParticleSize_Unit;
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_ProductNumber") + ": " + tag.Content.ProductNumber;
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_SerialNumber") + ": " + tag.Content.SerialNumber;
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_BatchNumber") + ": " + tag.Content.BatchNumber;
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_VoidVolume") + ": " + tag.Content.VoidVolume.ToString(tag.Content.VoidVolume_FormatString) + " " + tag.Content.VoidVolume_Unit;
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_MaxPressure") + ": " + tag.Content.MaxPressure.ToString(tag.Content.MaxPressure_FormatString) +" " + tag.Content.MaxPressure_Unit;
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_MaxTemperature") + ": " + tag.Content.MaxTemperature.ToString(tag.Content.MaxTemperature_FormatString) + " " + tag.Content.MaxTemperature_Unit;
                    // MaxPH uses a fixed one-decimal format with no unit, so a value of 7 shows as
                    // 7.0.
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_MaxPH") + ": " + tag.Content.MaxPH.ToString("0.0");
                    // Injections uses the default ToString, with no format string and no unit.
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Injections") + ": " + tag.Content.Injections.ToString();
                    statusText += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Comment") + ": " + tag.Content.Comment;
                }
            }

            // Null when the tag is NotPresent; otherwise at least the State line, plus the content
            // lines when content is specified.
            return statusText;
        }
        #endregion

    }

    #endregion

}
