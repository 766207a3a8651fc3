/*
 * Builds the business object around a FlexCubeMethod: it supplies the XML schema, serializer and
 * resource managers the base class needs, turns property names and values into localized report
 * and error text, and checks and repairs method values. Validation has two layers: the
 * whole-method DoPlausibilityCheck tests pump flow, valve positions and description lengths, then
 * calls the per-entry overload for every timetable entry with its index. OnMakePlausible applies
 * the same rules but replaces bad values, taking replacements from Method.FullDefault. One
 * FlexCubeMethodResourceMapper, built in the constructor, serves every resource and report lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Agilent.LCDrivers.FlexCube.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;
using Agilent.DriverBase.SharedObjects;
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Business object representing a FlexCube Method.
    /// </summary>
    public sealed class FlexCubeMethodBO : LCMethodBaseBO<FlexCubeMethod, FlexCubeConfig>
    {
        /// <summary>
        /// Created once from the method resources and the configuration; GetResourceString, the
        /// ResourceMapper property, both report methods and GetLimitErrorText all read through it.
        /// </summary>
        private readonly FlexCubeMethodResourceMapper m_resourceMapper;

        internal FlexCubeMethodBO(FlexCubeConfig FlexCubeConfig)
            : base(FlexCubeConfig)
        {
            m_resourceMapper = new FlexCubeMethodResourceMapper(FlexCubeMethodResources.ResourceManager, FlexCubeConfig);
        }

        protected override IMethodConfiguration CreateMethodConfiguration(FlexCubeConfig config)
        {
            // Delegates to a static factory on FlexCubeMethod, passing this business object along
            // with the configuration.
            return FlexCubeMethod.CreateMethodConfiguration(this, config);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FlexCubeMETHOD_XSD;
        }
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        #region Serialization

        protected override XmlSerializer CreateXMLSerializer()
        {
            return FlexCubeMethodSerializer.Create();
        }

        #endregion

        #region Resources

        /// <summary>
        /// The method retrieves the string assigned to the passed key (resource name) from 
        /// the resources of the concrete BO. 
        /// </summary>
        /// <param name="resourceName">Key to get the corresponding string out of
        /// the concrete BO resources.</param>
        /// <returns>The localized resource string.</returns>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // The mapper receives index -1 for every property, and bExcludeFromReport is always
            // false, so this override hides no property from the report.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            // For the timetable function property, the value text is replaced by a function
            // lookup; value as string yields null when value is not a string, and that null is
            // what GetTimetableFunction then receives.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
            }
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // Only the name is localized here; as in GetReportPropertyAttributes, nothing is
            // excluded.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        protected override string GetLimitErrorText(BOValidationError error)
        {
            // Placeholders are filled in order with the localized property name, the first three
            // items of error.Values and the unit, so Values must hold at least three items.
            return String.Format(FlexCubeMethodResources.Validation_ErrorEntryLimit,
                                                        m_resourceMapper.GetPropertyName(error.PropertyPath),
                                                        error.Values.GetValue(0),
                                                        error.Values.GetValue(1),
                                                        error.Values.GetValue(2),
                                                        error.Unit);
        }
        #endregion

        #region Validation
        /// <summary>
        /// Method performs plausibility checks on an individual timetable entry and adds the
        /// messages to the BOValidationError list
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errors"></param>
        /// <param name="ttEntry"></param>
        /// <param name="idx"></param>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors,
                                                    TimeTableEntryBaseType ttEntry, int idx)
        {
            // Base checks run first, so their errors precede the FlexCube-specific ones in the
            // list.
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);
            #region FlexCube
            if (ttEntry is PumpForVolume)
            {
                PumpForVolume pump = (PumpForVolume)ttEntry;
                // A flow passes only as an exact multiple of 0.5, with no tolerance: 2.5 % 0.5 is
                // 0 and passes, while 1.2 % 0.5 leaves about 0.2 and fails. Because 0.5 is exact
                // in binary, halves and whole numbers give an exact zero remainder.
                if ((pump.Flow % 0.5) != 0)
                {
                    string msg = String.Format(CultureInfo.CurrentCulture,
                        FlexCubeMethodResources.Validation_FlowDivisionError,
                        FlexCubeMethodResources.Property_Timetable_TimetableEntry_Flow, 0.5);
                    // The error names the Flow property and is attached to the timetable entry,
                    // not to the method.
                    errors.Add(CreatePlausibilityError("Flow", null, msg, ttEntry, Method));
                }
            }
            if (ttEntry is PumpForTime)
            {
                PumpForTime pump = (PumpForTime)ttEntry;
                if ((pump.Flow % 0.5) != 0)
                {
                    string msg = String.Format(CultureInfo.CurrentCulture,
                        FlexCubeMethodResources.Validation_FlowDivisionError,
                        FlexCubeMethodResources.Property_Timetable_TimetableEntry_Flow, 0.5);

                    errors.Add(CreatePlausibilityError("Flow", null, msg, ttEntry, Method));
                }
            }
            if (ttEntry is ChangePositionValveLeft)
            {
                ChangePositionValveLeft valveLeft = (ChangePositionValveLeft)ttEntry;
                // An entry with no position given is skipped; otherwise its position is tested
                // against the left head's NumPositions from the method configuration.
                if (valveLeft.PositionSpecified && !IsValidValvePosition(((ChangePositionValveLeft)ttEntry).Position,
                                                                        Method.Configuration.ValveHeadLeft.NumPositions))
                {
                    string msg = String.Format(CultureInfo.CurrentCulture,
                        FlexCubeMethodResources.Validation_InvalidPositionError,
                        FlexCubeMethodResources.Property_Timetable_TimetableEntry_Position);

                    errors.Add(CreatePlausibilityError("Position", null, msg, ttEntry, Method));
                }
            }
            if (ttEntry is ChangePositionValveRight)
            {
                ChangePositionValveRight valveRight = (ChangePositionValveRight)ttEntry;
                // Same rule as the left valve, measured against the right head's NumPositions.
                if (valveRight.PositionSpecified && !IsValidValvePosition(((ChangePositionValveRight)ttEntry).Position,
                                                                        Method.Configuration.ValveHeadRight.NumPositions))
                {
                    string msg = String.Format(CultureInfo.CurrentCulture,
                        FlexCubeMethodResources.Validation_InvalidPositionError,
                        FlexCubeMethodResources.Property_Timetable_TimetableEntry_Position);

                    errors.Add(CreatePlausibilityError("Position", null, msg, ttEntry, Method));
                }
            }

            #endregion FlexCube

        }

        /// <summary>
        /// Method performs plausibility checks on the method as a whole;
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errors"></param>
        /// <param name="method"></param>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, FlexCubeMethod method)
        {
            base.DoPlausibilityCheck(context, errors, method);
            #region FlexCube
            // The method-level pump is checked only when PumpSpecified is true, using the same
            // multiple-of-0.5 rule as the timetable entries.
            if (method.PumpSpecified && ((method.Pump.Flow % 0.5) != 0))
            {
                string msg = String.Format(CultureInfo.CurrentCulture,
                    FlexCubeMethodResources.Validation_FlowDivisionError,
                    FlexCubeMethodResources.Property_Pump_Flow, 0.5);
                errors.Add(CreatePlausibilityError("Flow", null, msg, method.Pump, method));
            }
            // Each valve check requires both the valve and that particular position to be flagged
            // as specified, so an absent valve or position raises no error.
            if (Method.ValveLeftSpecified && Method.ValveLeft.PositionSpecified &&
                !IsValidValvePosition(method.ValveLeft.Position, method.Configuration.ValveHeadLeft.NumPositions))
            {
                string msg = String.Format(CultureInfo.CurrentCulture,
                    FlexCubeMethodResources.Validation_InvalidPositionError,
                    FlexCubeMethodResources.Property_ValveLeft_Position);
                errors.Add(CreatePlausibilityError("Position", null, msg, method.ValveLeft, method));
            }
            // PositionAfterRun is checked separately from Position, under its own flag, and
            // reported under its own property name.
            if (Method.ValveLeftSpecified && Method.ValveLeft.PositionAfterRunSpecified &&
                !IsValidValvePosition(method.ValveLeft.PositionAfterRun, method.Configuration.ValveHeadLeft.NumPositions))
            {
                string msg = String.Format(CultureInfo.CurrentCulture,
                    FlexCubeMethodResources.Validation_InvalidPositionError,
                    FlexCubeMethodResources.Property_ValveLeft_PositionAfterRun);
                errors.Add(CreatePlausibilityError("PositionAfterRun", null, msg, method.ValveLeft, method));
            }
            if (Method.ValveLeftSpecified)
            {
                for (int i = 0; i < Method.ValveLeft.PositionDescription.Count; i++)
                {
                    // StringInfo counts text elements, so a base letter with combining marks
                    // counts once, and more than 20 elements is an error. A null Description makes
                    // the StringInfo constructor throw ArgumentNullException.
                    StringInfo si = new StringInfo(Method.ValveLeft.PositionDescription[i].Description);
                    if (si.LengthInTextElements > 20)
                    {
                        string msg = String.Format(CultureInfo.CurrentCulture,
                            FlexCubeMethodResources.Validation_InvalidLengthOfString,
                            FlexCubeMethodResources.Property_ValveLeft_PositionDescription,
                            Method.ValveLeft.PositionDescription[i].PositionName,
                            Method.ValveLeft.PositionDescription[i].Description);

                        // The error is attached to the individual description entry, and its
                        // message quotes both the PositionName and the overlong text.
                        errors.Add(CreatePlausibilityError("Description",
                                                        null,
                                                        msg, method.ValveLeft.PositionDescription[i],
                                                        method));
                    }
                }
            }
            if (Method.ValveRightSpecified && Method.ValveRight.PositionSpecified &&
                !IsValidValvePosition(method.ValveRight.Position, method.Configuration.ValveHeadRight.NumPositions))
            {
                string msg = String.Format(CultureInfo.CurrentCulture,
                    FlexCubeMethodResources.Validation_InvalidPositionError,
                    FlexCubeMethodResources.Property_ValveRight_Position);
                errors.Add(CreatePlausibilityError("Position", null, msg, method.ValveRight, method));
            }
            if (Method.ValveRightSpecified && Method.ValveRight.PositionAfterRunSpecified &&
                !IsValidValvePosition(method.ValveRight.PositionAfterRun, method.Configuration.ValveHeadRight.NumPositions))
            {
                string msg = String.Format(CultureInfo.CurrentCulture,
                    FlexCubeMethodResources.Validation_InvalidPositionError,
                    FlexCubeMethodResources.Property_ValveRight_PositionAfterRun);
                errors.Add(CreatePlausibilityError("PositionAfterRun", null, msg, method.ValveRight, method));
            }
            if (Method.ValveRightSpecified)
            {
                for (int i = 0; i < Method.ValveRight.PositionDescription.Count; i++)
                {
                    // Same 20-text-element limit as the left valve descriptions.
                    StringInfo si = new StringInfo(Method.ValveRight.PositionDescription[i].Description);
                    if (si.LengthInTextElements > 20)
                    {
                        string msg = String.Format(CultureInfo.CurrentCulture,
                            FlexCubeMethodResources.Validation_InvalidLengthOfString,
                            FlexCubeMethodResources.Property_ValveRight_PositionDescription,
                            Method.ValveRight.PositionDescription[i].PositionName,
                            Method.ValveRight.PositionDescription[i].Description);

                        errors.Add(CreatePlausibilityError("Description",
                                                        null,
                                                        msg, method.ValveRight.PositionDescription[i],
                                                        method));
                    }
                }
            }

            #endregion FlexCube

            // Per-entry checks run after all method-level ones, each receiving the entry's
            // zero-based index.
            for (int i = 0; i < method.Timetable.TimetableEntry.Count; i++)
            {
                DoPlausibilityCheck(context, errors, method.Timetable.TimetableEntry[i], i);
            }
        }

        protected override void OnMakePlausible()
        {
            // Unlike DoPlausibilityCheck, this corrects values in place rather than reporting
            // them; the base corrections run first.
            base.OnMakePlausible();

            if (Method.PumpSpecified)
            {
                if ((Method.Pump.Flow % 0.5) != 0)
                {
                    // An invalid flow is replaced by the default method's pump flow: 1.2 becomes
                    // that default, while 1.5 is kept.
                    Method.Pump.Flow = Method.FullDefault.Pump.Flow;
                }
                // PumpForTime entries are corrected in this pass and PumpForVolume entries in the
                // next, both with the same default flow.
                foreach (TimeTableEntryBaseType entry in Method.Timetable.TimetableEntry)
                {
                    if (entry is PumpForTime)
                    {
                        PumpForTime pump = (PumpForTime)entry;
                        if ((pump.Flow % 0.5) != 0)
                        {
                            pump.Flow = Method.FullDefault.Pump.Flow;
                        }
                    }
                }
                foreach (TimeTableEntryBaseType entry in Method.Timetable.TimetableEntry)
                {
                    if (entry is PumpForVolume)
                    {
                        PumpForVolume pump = (PumpForVolume)entry;
                        if ((pump.Flow % 0.5) != 0)
                        {
                            pump.Flow = Method.FullDefault.Pump.Flow;
                        }
                    }
                }
            }
            if (Method.ValveLeftSpecified)
            {
                for (int i = 0; i < Method.ValveLeft.PositionDescription.Count; i++)
                {
                    StringInfo si = new StringInfo(Method.ValveLeft.PositionDescription[i].Description);
                    if (si.LengthInTextElements > 20)
                    {
                        // Keeps the first 20 UTF-16 characters; more than 20 text elements means
                        // at least 21 characters, so Substring(0, 20) stays within the string.
                        Method.ValveLeft.PositionDescription[i].Description = Method.ValveLeft.PositionDescription[i].Description.Substring(0, 20);
                    }
                }
                if (Method.ValveLeft.PositionSpecified &&
                    !IsValidValvePosition(Method.ValveLeft.Position, Method.Configuration.ValveHeadLeft.NumPositions))
                {
                    // An out-of-range position is reset to the default method's left valve
                    // position, which is not itself tested again here.
                    Method.ValveLeft.Position = Method.FullDefault.ValveLeft.Position;
                }
                if (Method.ValveLeft.PositionAfterRunSpecified &&
                    !IsValidValvePosition(Method.ValveLeft.PositionAfterRun, Method.Configuration.ValveHeadLeft.NumPositions))
                {
                    Method.ValveLeft.PositionAfterRun = Method.FullDefault.ValveLeft.PositionAfterRun;
                }
                foreach (TimeTableEntryBaseType entry in Method.Timetable.TimetableEntry)
                {
                    if (entry is ChangePositionValveLeft)
                    {
                        ChangePositionValveLeft pos = entry as ChangePositionValveLeft;
                        // Entries whose PositionSpecified is false are left unchanged, matching
                        // the validation rule.
                        if (pos != null && pos.PositionSpecified && !IsValidValvePosition(pos.Position, Method.Configuration.ValveHeadLeft.NumPositions))
                        {
                            pos.Position = Method.FullDefault.ValveLeft.Position;
                        }
                    }
                }
            }
            if (Method.ValveRightSpecified)
            {
                for (int i = 0; i < Method.ValveRight.PositionDescription.Count; i++)
                {
                    StringInfo si = new StringInfo(Method.ValveRight.PositionDescription[i].Description);
                    if (si.LengthInTextElements > 20)
                    {
                        // Same truncation to 20 characters as the left valve descriptions.
                        Method.ValveRight.PositionDescription[i].Description = Method.ValveRight.PositionDescription[i].Description.Substring(0, 20);
                    }
                }
                if (Method.ValveRight.PositionSpecified &&
                    !IsValidValvePosition(Method.ValveRight.Position, Method.Configuration.ValveHeadRight.NumPositions))
                {
                    Method.ValveRight.Position = Method.FullDefault.ValveRight.Position;
                }
                if (Method.ValveRight.PositionAfterRunSpecified &&
                    !IsValidValvePosition(Method.ValveRight.PositionAfterRun, Method.Configuration.ValveHeadRight.NumPositions))
                {
                    Method.ValveRight.PositionAfterRun = Method.FullDefault.ValveRight.PositionAfterRun;
                }
                foreach (TimeTableEntryBaseType entry in Method.Timetable.TimetableEntry)
                {
                    if (entry is ChangePositionValveRight)
                    {
                        ChangePositionValveRight pos = entry as ChangePositionValveRight;
                        if (pos != null && pos.PositionSpecified && !IsValidValvePosition(pos.Position, Method.Configuration.ValveHeadRight.NumPositions))
                        {
                            // Timetable entries for the right valve fall back to the default
                            // method's right valve Position, not to its PositionAfterRun.
                            pos.Position = Method.FullDefault.ValveRight.Position;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// check that position <= number Positions
        /// </summary>
        /// <param name="position"></param>
        /// <param name="maxNumPositions"></param>
        /// <returns></returns>
        static private bool IsValidValvePosition(int position, int maxNumPositions)
        {
            // Only the upper bound is tested: with NumPositions 6, position 6 passes and 7 fails,
            // and zero or negative positions return true.
            if (position > maxNumPositions)
            {
                return false;
            }
            return true;
        }
        #endregion Validation
    }
}
