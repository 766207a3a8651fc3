/*
 * Checks and corrects FlexCube methods on top of the LC method business object, which runs the
 * general checks first. Plausibility checks cover pump flows, both on the method pump and on timed
 * or volume-based timetable entries, which must be multiples of 0.5. Valve positions, both direct
 * and in timetable entries, must not exceed the configured head's position count, and position
 * descriptions may be at most 20 text elements long. OnMakePlausible applies the same rules in
 * place: it resets bad values to the full default method and cuts long descriptions. A resource
 * mapper built with the configuration localizes report labels and error text.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Resources;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

using FC = Agilent.LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeMethodResources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Business object for FlexCube method
    /// </summary>
    public sealed class FlexCubeMethodBO : LCMethodBaseBO<FlexCubeMethod, FlexCubeConfig>
    {
        /// <summary>
        /// Created once in the constructor with both the method resources and the configuration,
        /// and used by every localization member below.
        /// </summary>
        private readonly FlexCubeMethodResourceMapper m_resourceMapper;

        internal FlexCubeMethodBO(FlexCubeConfig FlexCubeConfig)
            : base(FlexCubeConfig)
        {
            // The configuration passed here is also handed to the base, so the mapper and the
            // method business object work from the same configuration instance.
            m_resourceMapper = new FlexCubeMethodResourceMapper(FlexCubeMethodResources.ResourceManager, FlexCubeConfig);
        }

        /// <summary>
        /// Creates a new IMethodConfiguration instance of the specific LC Driver type.
        /// </summary>
        protected override IMethodConfiguration CreateMethodConfiguration(FlexCubeConfig config)
        {
            // Passes this business object and the configuration to FlexCubeMethod, which builds
            // the driver-specific method configuration.
            return FlexCubeMethod.CreateMethodConfiguration(this, config);
        }

        #region implementing XmlBusinessObject

        /// <summary>
        /// XML-Schema for this business-object, needed for validation
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FlexCubeMETHOD_XSD;
        }

        /// <summary>
        /// Resources of the XML-Schema for this business-object, needed for handling enum localization
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// The resourcemanager with the default-xml-file resource.
        /// Initialised from the resx-XML resource file.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }


        /// <summary>
        /// XmlSerializer that is used. This is a generated serializer for fast Xml serialization
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.FlexCubeMethodSerializer.Create();
        }
        #endregion

        /// <inheritdoc cref="IGenericReportableBO.GetResourceString"/>
        public override string GetResourceString(string resourceName)
        {
            // Resource names are resolved through the FlexCube method mapper, not the base class.
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Passes -1 as the row index instead of a timetable row, and never excludes a property
            // from the report.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            // Special handling for Timetable item
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                // Timetable function values replace the generic localized value with the mapper's
                // timetable function text. A value that is not a string reaches
                // GetTimetableFunction as null.
                localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
            }
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // Only the name is localized; every property stays in the report.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }


        /// <summary>
        /// Adds the FlexCube specific informative text for a limit value error.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // Needs error.Values to hold at least three entries, formatted with the localized
            // property name before them and the unit after them, in the order the
            // Validation_ErrorEntryLimit placeholders expect.
            return String.Format(FC.Validation_ErrorEntryLimit,
                                 m_resourceMapper.GetPropertyName(error.PropertyPath),
                                 error.Values[0],
                                 error.Values[1],
                                 error.Values[2],
                                 error.Unit);
        }

        /// <summary>
        /// Executes the plausibilitychecks for one timetable entry. Do not call this method directly,this is called automatically if <see cref="Plausibility"/> is called.
        /// </summary>
        /// <param name="context">The context (runmode).</param>
        /// <param name="errors">The errors.</param>
        /// <param name="ttEntry">The timetable entry.</param>
        /// <param name="idx">Index of the timetable entry (row).</param>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
        {
            // The base checks run first; the FlexCube checks only append further errors to the
            // same list and never remove any.
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);

            // Volume-based pump entries need a flow that is a multiple of 0.5. For example, 2.5 %
            // 0.5 is 0 and passes, while 2.3 % 0.5 is about 0.3 and adds a Flow error tied to this
            // entry.
            if (ttEntry is PumpForVolume)
            {
                PumpForVolume pumpFV = (PumpForVolume)ttEntry;
                if (pumpFV.Flow % 0.5 != 0)
                {
                    string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_FlowDivisionError, FlexCubeMethodResources.Property_Timetable_TimetableEntry_Flow, 0.5);
                    errors.Add(CreatePlausibilityError("Flow", null, plausibilityText, ttEntry, Method));
                }
            }


            // Time-based pump entries follow the same 0.5 step rule and produce the same message.
            if (ttEntry is PumpForTime)
            {
                PumpForTime pumpFT = (PumpForTime)ttEntry;
                if (pumpFT.Flow % 0.5 != 0)
                {
                    string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_FlowDivisionError, FlexCubeMethodResources.Property_Timetable_TimetableEntry_Flow, 0.5);
                    errors.Add(CreatePlausibilityError("Flow", null, plausibilityText, ttEntry, Method));
                }
            }

            //Check if valve position is within bandwith supported by device
            if (ttEntry is ChangePositionValveLeft)
            {
                ChangePositionValveLeft valveLeft = (ChangePositionValveLeft)ttEntry;
                // The position is only tested when it is set, against the left head's NumPositions
                // taken from the method's configuration.
                if (valveLeft.PositionSpecified &&
                    !IsValidValvePosition(((ChangePositionValveLeft)ttEntry).Position, Method.Configuration.ValveHeadLeft.NumPositions))
                {
                    string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_InvalidPositionError, FlexCubeMethodResources.Property_Timetable_TimetableEntry_Position);
                    errors.Add(CreatePlausibilityError("Position", null, plausibilityText, ttEntry, Method));
                }
            }

            //Check if valve position is within bandwith supported by device
            if (ttEntry is ChangePositionValveRight)
            {
                ChangePositionValveRight valveRight = (ChangePositionValveRight)ttEntry;
                // Mirrors the left valve check but uses the right head's position count.
                if (valveRight.PositionSpecified &&
                    !IsValidValvePosition(((ChangePositionValveRight)ttEntry).Position, Method.Configuration.ValveHeadRight.NumPositions))
                {
                    string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_InvalidPositionError, FlexCubeMethodResources.Property_Timetable_TimetableEntry_Position);
                    errors.Add(CreatePlausibilityError("Position", null, plausibilityText, ttEntry, Method));
                }
            }
        }

        /// <summary>
        /// Executes the plausibilitychecks for FlexCube method. Do not call this method directly,this is called automatically if <see cref="Plausibility"/> is called.
        /// </summary>
        /// <param name="method">The method.</param>
        /// <param name="context">The context (runmode).</param>
        /// <param name="errors">The errors.</param>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, FlexCubeMethod method)
        {
            // The base method checks run before the FlexCube rules, which only add errors.
            base.DoPlausibilityCheck(context, errors, method);

            // The 0.5 flow step applies to the method pump only when a pump section is present,
            // and the error is attached to method.Pump.
            if (method.PumpSpecified)
            {
                if (method.Pump.Flow % 0.5 != 0)
                {
                    string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_FlowDivisionError, FlexCubeMethodResources.Property_Pump_Flow, 0.5);
                    errors.Add(CreatePlausibilityError("Flow", null, plausibilityText, method.Pump, method));
                }
            }
            
            // The left valve rules run only when the method has a left valve. Position and
            // PositionAfterRun are each checked only when specified, and each gets its own error
            // property name.
            if (Method.ValveLeftSpecified)
            {
                //Check if valve position is within bandwith supported by device
                if (Method.ValveLeft.PositionSpecified)
                {
                    if (!IsValidValvePosition(method.ValveLeft.Position, method.Configuration.ValveHeadLeft.NumPositions))
                    {
                        string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_InvalidPositionError, FlexCubeMethodResources.Property_ValveLeft_Position);
                        errors.Add(CreatePlausibilityError("Position", null, plausibilityText, method.ValveLeft, method));

                    }
                }

                //Check if valve position is within bandwith supported by device
                if (Method.ValveLeft.PositionAfterRunSpecified)
                {
                    if (!IsValidValvePosition(method.ValveLeft.PositionAfterRun, method.Configuration.ValveHeadLeft.NumPositions))
                    {
                        string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_InvalidPositionError, FlexCubeMethodResources.Property_ValveLeft_PositionAfterRun);
                        errors.Add(CreatePlausibilityError("PositionAfterRun", null, plausibilityText, method.ValveLeft, method));
                    }
                }
                //Check if string length of PositionDescription is within limit
                for (int i = 0; i < Method.ValveLeft.PositionDescription.Count; i++)
                {
                    // Length is counted in text elements, so a base character with combining marks
                    // counts once. A description of 21 elements adds an error that shows the
                    // position name and the full text.
                    StringInfo text = new StringInfo(Method.ValveLeft.PositionDescription[i].Description);
                    if (text.LengthInTextElements > 20)
                    {
                        string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_InvalidLengthOfString, FlexCubeMethodResources.Property_ValveLeft_PositionDescription, Method.ValveLeft.PositionDescription[i].PositionName, Method.ValveLeft.PositionDescription[i].Description);
                        errors.Add(CreatePlausibilityError("Description", null, plausibilityText, method.ValveLeft.PositionDescription[i], method));
                    }
                }
            }


            // Same three checks for the right valve, against the right head's position count.
            if (Method.ValveRightSpecified)
            {
                //Check if valve position is within bandwith supported by device
                if (Method.ValveRight.PositionSpecified)
                {
                    if (!IsValidValvePosition(method.ValveRight.Position, method.Configuration.ValveHeadRight.NumPositions))
                    {
                        string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_InvalidPositionError, FlexCubeMethodResources.Property_ValveRight_Position);
                        errors.Add(CreatePlausibilityError("Position", null, plausibilityText, method.ValveRight, method));
                    }
                }
                
                //Check if valve position is within bandwith supported by device
                if (Method.ValveRight.PositionAfterRunSpecified)
                {
                    if (!IsValidValvePosition(method.ValveRight.PositionAfterRun, method.Configuration.ValveHeadRight.NumPositions))
                    {
                        string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_InvalidPositionError, FlexCubeMethodResources.Property_ValveRight_PositionAfterRun);
                        errors.Add(CreatePlausibilityError("PositionAfterRun", null, plausibilityText, method.ValveRight, method));
                    }
                }

                //Check if string length of PositionDescription is within limit
                for (int i = 0; i < Method.ValveRight.PositionDescription.Count; i++)
                {
                    StringInfo text = new StringInfo(Method.ValveRight.PositionDescription[i].Description);
                    if (text.LengthInTextElements > 20)
                    {
                        string plausibilityText = string.Format(CultureInfo.CurrentCulture, FlexCubeMethodResources.Validation_InvalidLengthOfString, FlexCubeMethodResources.Property_ValveRight_PositionDescription, Method.ValveRight.PositionDescription[i].PositionName, Method.ValveRight.PositionDescription[i].Description);
                        errors.Add(CreatePlausibilityError("Description", null, plausibilityText, method.ValveRight.PositionDescription[i], method));
                    }
                }
            }
        }

        /// <summary>
        /// Plausibility checks the method.
        /// </summary>
        protected override void OnMakePlausible()
        {
            // Unlike the checks, this corrects the method in place after the base corrections,
            // using FullDefault as the source of replacement values.
            base.OnMakePlausible();

            // Timetable pump entries are corrected only inside this block, so if the method has no
            // pump section, timetable flows are left as they are.
            if (Method.PumpSpecified)
            {
                if (Method.Pump.Flow % 0.5 != 0)
                {
                    // A pump flow that is off the 0.5 step is replaced by the default pump flow,
                    // not rounded. For example, 1.3 becomes whatever FullDefault.Pump.Flow holds.
                    Method.Pump.Flow = Method.FullDefault.Pump.Flow;
                }

                // Time-based pump entries take the default method pump flow too, since timetable
                // entries have no default of their own here.
                foreach (TimeTableEntryBaseType ttEntry in Method.Timetable.TimetableEntry)
                {
                    if (ttEntry is PumpForTime)
                    {
                        PumpForTime pumpFT = (PumpForTime)ttEntry;
                        if (pumpFT.Flow % 0.5 != 0)
                        {
                            pumpFT.Flow = Method.FullDefault.Pump.Flow;
                        }
                    }
                }
                // A second pass does the same for volume-based pump entries.
                foreach (TimeTableEntryBaseType ttEntry in Method.Timetable.TimetableEntry)
                {
                    if (ttEntry is PumpForVolume)
                    {
                        PumpForVolume pumpFV = (PumpForVolume)ttEntry;
                        if (pumpFV.Flow % 0.5 != 0)
                        {
                            pumpFV.Flow = Method.FullDefault.Pump.Flow;
                        }
                    }
                }
            }

            //Check if valve position is within bandwith supported by device, if not use default               
            if (Method.ValveLeftSpecified)
            {
                // Descriptions longer than 20 text elements are cut with Substring(0, 20), which
                // counts UTF-16 characters, while the test counts text elements.
                for (int i = 0; i < Method.ValveLeft.PositionDescription.Count; i++)
                {
                    StringInfo text = new StringInfo(Method.ValveLeft.PositionDescription[i].Description);
                    if (text.LengthInTextElements > 20)
                    {
                        Method.ValveLeft.PositionDescription[i].Description =  Method.ValveLeft.PositionDescription[i].Description.Substring(0, 20);
                    }
                }

                if (Method.ValveLeft.PositionSpecified)
                {
                    if (!IsValidValvePosition(Method.ValveLeft.Position, Method.Configuration.ValveHeadLeft.NumPositions))
                    {
                        // An out-of-range left position is reset to the default method's left
                        // position; a valid position is kept.
                        Method.ValveLeft.Position = Method.FullDefault.ValveLeft.Position;
                    }
                }
                if (Method.ValveLeft.PositionAfterRunSpecified)
                {
                    if (!IsValidValvePosition(Method.ValveLeft.PositionAfterRun, Method.Configuration.ValveHeadLeft.NumPositions))
                    {
                        // PositionAfterRun falls back to its own default value, not to the default
                        // Position.
                        Method.ValveLeft.PositionAfterRun = Method.FullDefault.ValveLeft.PositionAfterRun;
                    }
                }

                // Left valve timetable entries that are set and out of range take the default left
                // Position. Entries are changed only when the method has a left valve.
                foreach (TimeTableEntryBaseType ttEntry in Method.Timetable.TimetableEntry)
                {
                    if (ttEntry is ChangePositionValveLeft)
                    {
                        ChangePositionValveLeft valve = (ChangePositionValveLeft)ttEntry;
                        if (valve != null)
                        {
                            if (valve.PositionSpecified &&
                                !IsValidValvePosition(valve.Position, Method.Configuration.ValveHeadLeft.NumPositions))
                            {
                                valve.Position = Method.FullDefault.ValveLeft.Position;
                            }
                        }
                    }
                }
            }



            //Check if valve position is within bandwith supported by device, if not use default               
            if (Method.ValveRightSpecified)
            {
                // Right valve descriptions are cut to 20 characters the same way.
                for (int i = 0; i < Method.ValveRight.PositionDescription.Count; i++)
                {
                    StringInfo text = new StringInfo(Method.ValveRight.PositionDescription[i].Description);
                    if (text.LengthInTextElements > 20)
                    {
                        Method.ValveRight.PositionDescription[i].Description = Method.ValveRight.PositionDescription[i].Description.Substring(0, 20);
                    }
                }

                if (Method.ValveRight.PositionSpecified)
                {
                    if (!IsValidValvePosition(Method.ValveRight.Position, Method.Configuration.ValveHeadRight.NumPositions))
                    {
                        // An out-of-range right position is reset to the default method's right
                        // position.
                        Method.ValveRight.Position = Method.FullDefault.ValveRight.Position;
                    }
                }
                if (Method.ValveRight.PositionAfterRunSpecified)
                {
                    if (!IsValidValvePosition(Method.ValveRight.PositionAfterRun, Method.Configuration.ValveHeadRight.NumPositions))
                    {
                        // The right PositionAfterRun falls back to its own default.
                        Method.ValveRight.PositionAfterRun = Method.FullDefault.ValveRight.PositionAfterRun;
                    }
                }

                // Right valve timetable entries are corrected only when the method has a right
                // valve, and they use the default right Position.
                foreach (TimeTableEntryBaseType ttEntry in Method.Timetable.TimetableEntry)
                {
                    if (ttEntry is ChangePositionValveRight)
                    {
                        ChangePositionValveRight valve = (ChangePositionValveRight)ttEntry;
                        if (valve != null)
                        {
                            if (valve.PositionSpecified &&
                                !IsValidValvePosition(valve.Position, Method.Configuration.ValveHeadRight.NumPositions))
                            {
                                valve.Position = Method.FullDefault.ValveRight.Position;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Compares only against the upper bound: any position up to and including maxNumPositions
        /// is accepted. With 6 positions, 6 is valid and 7 is not.
        /// </summary>
        private static Boolean IsValidValvePosition(Int32 position, Int32 maxNumPositions)
        {
            if (position > maxNumPositions)
            {
                return false;
            }

            return true;
        }
    }
}
