/*
 * Adapts driver automation items, kept in a DriverItems list, to the RapidControl resource
 * interfaces. DescriptorFactory wraps driver descriptors as IRCKeyIdentification objects.
 * RCDriverItemValue and DriverItemValue wrap values in each direction, and RCDriverItemResult
 * turns a ProcessResult into an IRCResourceResult. Reads run between OnBeforeReadProperties and
 * OnAfterReadProperties; writes and actions run between OnBeforeWriteProperties and
 * OnAfterWriteProperties, and go to the write cache, then the subclass business validation, then
 * the list's validation check. Change events go through one static helper that all instances
 * share, created when the shared count leaves zero and disposed when it returns there; its
 * callback invokes handler chains that are updated with compare-exchange loops.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;


namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
   // only for CLR resource description and resource
    public abstract class RCResources : IDisposable, IRCResourcesChangedEvent, IRCResourceDescriptions, IRCResources,
                                        IRCResourceDescriptionsChangedEvent
    {
        /// <summary>
        /// Pairs the instance that raised an event with the event kind. The shared static helper
        /// has a single callback for all instances, so AsyncResourceEvent needs this pair to route
        /// the event back to the object whose handlers must run.
        /// </summary>
        private class AsyncResourceEventArgs
        {
            #region Instance Attributes

            private readonly RCResources m_resource;
            private readonly ResourceEventType m_eventType;

            #endregion

            #region Init / Dispose

            public AsyncResourceEventArgs(RCResources resource, ResourceEventType eventType)
            {
                m_resource = resource;
                m_eventType = eventType;
            }

            #endregion

            public RCResources Resource
            {
                get { return m_resource; }
            }

            public ResourceEventType EventType
            {
                get { return m_eventType; }
            }
        }

        /// <summary>
        /// Chooses which handler chain OnAsyncResourceEvent invokes: DescriptionsChanged runs hl
        /// and ValuesChanged runs hk. It is protected so that subclasses can pass it to
        /// EnqueueResourceEvent.
        /// </summary>
        protected enum ResourceEventType
        {
            DescriptionsChanged,
            ValuesChanged
        }

        /// <summary>
        /// Wraps one driver ProcessResult. The code is translated each time ResourceResult is read,
        /// not at construction, so an unmapped code throws only when a caller reads that property.
        /// </summary>
        private class RCDriverItemResult : IRCResourceResult
        {
            private readonly ProcessResult m_result;

            public RCDriverItemResult(ProcessResult result)
            {
                m_result = result;
            }

            #region IRCResourceResult Members

            EResourceResult IRCResourceResult.ResourceResult
            {
                get
                {
                    // Most codes map to the value of the same name. DuplicateArgument and
                    // MissingArgument both become InvalidArgument, so callers cannot tell those
                    // two apart. Any code not listed leaves the switch and reaches the exception
                    // below.
                    switch (m_result.Enum)
                    {
                        case ProcessResultEnum.AccessDenied:
                            return EResourceResult.AccessDenied;
                        case ProcessResultEnum.DuplicateArgument:
                            return EResourceResult.InvalidArgument;
                        case ProcessResultEnum.MissingArgument:
                            return EResourceResult.InvalidArgument;
                        case ProcessResultEnum.InvalidValue:
                            return EResourceResult.InvalidValue;
                        case ProcessResultEnum.Ok:
                            return EResourceResult.Ok;
                        case ProcessResultEnum.Unavailable:
                            return EResourceResult.Unavailable;
                        case ProcessResultEnum.UnknownID:
                            return EResourceResult.UnknownID;
                        case ProcessResultEnum.WrongType:
                            return EResourceResult.WrongType;
                    }
                    throw new Exception("Unsupported driver item result");
                }
            }

            string IRCResourceResult.ResultString
            {
                // Passes the driver text through unchanged, including the "@@Validation failed"
                // text that the write paths substitute when validation rejects a value.
                get { return m_result.Text; }
            }

            #endregion
        }

        /// <summary>
        /// Chooses a wrapper class from the descriptor's runtime type and, for doubles, ints and
        /// strings, from whether limits and possible values are present. Consumers can then test
        /// for interfaces such as IRCKeyIdentificationLimitDouble to find out which metadata an
        /// item carries, because a wrapper only implements the interfaces whose data exist.
        /// </summary>
        static class DescriptorFactory
        {
            static AutomationItemDescriptorDouble_Unit_Formatting CreateDouble(AutomationItemDescriptorDouble desc)
            {
                // implementation independent on Limit and PossibleValues info as they are quasi automatic items

                // the usage of IRCKeyIdentificationLimit or IRCKeyIdentificationPossibleValues should be linked to
                // item which have a none empty definition of these Limits or none empty set of possible values.
                if (desc.HasLimits)
                {
                    // A null list and an empty list are treated alike. Example: HasLimits true
                    // with three possible values gives the Limit and PossVal variant, while
                    // HasLimits true with a null or empty list gives the Limit-only variant.
                    if (desc.PossibleValues == null || desc.PossibleValues.Count == 0)
                    {
                        return new AutomationItemDescriptorDouble_Unit_Limit_Formatting(desc);
                    }
                    return new AutomationItemDescriptorDouble_Unit_Limit_Formatting_PossVal(desc);
                }
                // Without limits the limit interface is never exposed. A non-empty list still
                // gives the PossVal variant, which reports possible values but no minimum or
                // maximum.
                if (desc.PossibleValues == null || desc.PossibleValues.Count == 0)
                {
                    return new AutomationItemDescriptorDouble_Unit_Formatting(desc);
                }
                return new AutomationItemDescriptorDouble_Unit_Formatting_PossVal(desc);
            }

            /// <summary>
            /// Makes the same four-way choice as CreateDouble, using the int wrapper classes.
            /// </summary>
            static AutomationItemDescriptorInt_Unit_Formatting CreateInt(AutomationItemDescriptorInt desc)
            {
                // implementation independent on Limit and PossibleValues info as they are quasi automatic items

                // the usage of IRCKeyIdentificationLimit or IRCKeyIdentificationPossibleValues should be linked to
                // item which have a none empty definition of these Limits or none empty set of possible values.
                if (desc.HasLimits)
                {
                    if (desc.PossibleValues == null || desc.PossibleValues.Count == 0)
                    {
                        return new AutomationItemDescriptorInt_Unit_Limit_Formatting(desc);
                    }
                    return new AutomationItemDescriptorInt_Unit_Limit_Formatting_PossVal(desc);
                }
                if (desc.PossibleValues == null || desc.PossibleValues.Count == 0)
                {
                    return new AutomationItemDescriptorInt_Unit_Formatting(desc);
                }
                return new AutomationItemDescriptorInt_Unit_Formatting_PossVal(desc);
            }

            /// <summary>
            /// Strings have no limits branch, so only the possible-values list matters. A non-empty
            /// list selects the PossVal variant, whose constructor also pairs the values with their
            /// display names.
            /// </summary>
            static AutomationItemDescriptorString CreateString(Agilent.DriverBase.DriverItems.AutomationItemDescriptorString desc)
            {
                if (desc.PossibleValues == null || desc.PossibleValues.Count == 0)
                {
                    return new AutomationItemDescriptorString(desc);
                }
                return new AutomationItemDescriptorString_PossVal(desc);
            }

            /// <summary>
            /// Booleans, collections and executables each have exactly one wrapper, so these
            /// helpers do no selection.
            /// </summary>
            static AutomationItemDescriptorBool CreateBool(Agilent.DriverBase.DriverItems.AutomationItemDescriptorBool desc)
            {
                return new AutomationItemDescriptorBool(desc);
            }

            static AutomationItemDescriptorCollection CreateCollection(IAutomationItemDescriptorCollection desc)
            {
                return new AutomationItemDescriptorCollection(desc);
            }

            static AutomationItemDescriptorExecutable CreateExecutable(Agilent.DriverBase.DriverItems.AutomationItemDescriptorExecutable desc)
            {
                return new AutomationItemDescriptorExecutable(desc);
            }

            /// <summary>
            /// A null descriptor yields null, so optional parts such as an executable's parameter
            /// lists map to null instead of throwing. The checks run in order and the first match
            /// wins; any other descriptor type throws. Bool, String and Executable use fully
            /// qualified names because nested classes of the same name here would otherwise shadow
            /// the imported types.
            /// </summary>
            public static AutomationItemDescriptor Create(IAutomationItemDescriptor desc)
            {
                if (desc == null)
                {
                    return null;
                }
                if (desc is AutomationItemDescriptorDouble)
                {
                    return CreateDouble(desc as AutomationItemDescriptorDouble);
                }
                if (desc is AutomationItemDescriptorInt)
                {
                    return CreateInt(desc as AutomationItemDescriptorInt);
                }
                if (desc is Agilent.DriverBase.DriverItems.AutomationItemDescriptorBool)
                {
                    return CreateBool(desc as Agilent.DriverBase.DriverItems.AutomationItemDescriptorBool);
                }
                if (desc is Agilent.DriverBase.DriverItems.AutomationItemDescriptorString)
                {
                    return CreateString(desc as Agilent.DriverBase.DriverItems.AutomationItemDescriptorString);
                }
                // The collection test is on the interface, so any implementing type is accepted,
                // but only after the four concrete type tests have failed.
                if (desc is IAutomationItemDescriptorCollection)
                {
                    return CreateCollection(desc as IAutomationItemDescriptorCollection);
                }
                if (desc is Agilent.DriverBase.DriverItems.AutomationItemDescriptorExecutable)
                {
                    return CreateExecutable(desc as Agilent.DriverBase.DriverItems.AutomationItemDescriptorExecutable);
                }
                throw new Exception("unsupported automation item descriptor");
            }
        }

        #region Nested type: AutomationItemDescriptor

        /// <summary>
        /// Common base for every descriptor wrapper. It holds the driver descriptor and supplies
        /// the members that all kinds share: ID, Name, access mode and default value. All members
        /// are explicit interface implementations, so they are reachable only through the
        /// RapidControl interfaces.
        /// </summary>
        private abstract class AutomationItemDescriptor : IRCKeyIdentification, IRCKeyIdentificationDefault, IRCKeyIdentificationAccessMode
        {
            private readonly IAutomationItemDescriptor m_desc;

            protected AutomationItemDescriptor(IAutomationItemDescriptor desc)
            {
                m_desc = desc;
            }

            #region IRCKeyIdentification Members

            string IRCKeyIdentification.ID
            {
                get { return m_desc.ID; }
            }

            string IRCKeyIdentification.Name
            {
                get { return m_desc.Name; }
            }

            eKeyIdentificationAccessModeTypes IRCKeyIdentificationAccessMode.AccessMode
            {
                get
                {
                    // Maps the four driver access modes one to one. Any other value throws when
                    // AccessMode is read, not when the wrapper is built.
                    switch (m_desc.AccessMode)
                    {
                        case AccessMode.Execute:
                            return eKeyIdentificationAccessModeTypes.Execute;
                        case AccessMode.ReadOnly:
                            return eKeyIdentificationAccessModeTypes.ReadOnly;
                        case AccessMode.ReadWrite:
                            return eKeyIdentificationAccessModeTypes.ReadWrite;
                        case AccessMode.WriteOnly:
                            return eKeyIdentificationAccessModeTypes.WriteOnly;
                        default:
                            throw new Exception("Unsupported access mode");
                    }
                }
            }

            #endregion

            #region IRCKeyIdentificationDefault Members

            IRCKeyValue IRCKeyIdentificationDefault.CreateDefaultValue()
            {
                // Asks the driver descriptor for a fresh default value and wraps it through
                // RCDriverItemValue.Create, so the caller gets the typed value wrapper. A null
                // default becomes null, and an unsupported value type throws.
                return RCDriverItemValue.Create(m_desc.CreateDefaultValue());
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorDouble_Limit_Formatting_PossVal

        /// <summary>
        /// Wrapper for a double item with possible values but no limits; DescriptorFactory picks it
        /// only when HasLimits is false and the list has entries.
        /// </summary>
        private class AutomationItemDescriptorDouble_Unit_Formatting_PossVal : AutomationItemDescriptorDouble_Unit_Formatting,
                                                                               IRCKeyIdentificationPossibleValuesDouble
        {
            public AutomationItemDescriptorDouble_Unit_Formatting_PossVal(AutomationItemDescriptorDouble desc)
                : base(desc)
            {
            }

            double[] IRCKeyIdentificationPossibleValuesDouble.PossibleValues
            {
                get
                {
                    // The factory only builds this class for a non-empty list, but if the
                    // descriptor's list is later null the property yields null instead of
                    // throwing.
                    if (Desc.PossibleValues != null)
                    {
                        return Desc.PossibleValues.ToArray();
                    }
                    return null;
                }
            }
        }

        #endregion

        #region Nested type: AutomationItemDescriptorDouble

        /// <summary>
        /// Base for all double wrappers. It keeps a typed reference to the descriptor next to the
        /// base's interface reference, so that derived classes can read double-only fields such as
        /// units, decimal places, increment, limits and possible values through Desc.
        /// </summary>
        private class AutomationItemDescriptorDouble_Unit_Formatting : AutomationItemDescriptor, IRCKeyIdentificationDouble,
                                                                       IRCKeyIdentificationUnit, IRCKeyIdentificationFormattingDouble
        {
            private readonly AutomationItemDescriptorDouble m_desc;

            public AutomationItemDescriptorDouble_Unit_Formatting(AutomationItemDescriptorDouble desc)
                : base(desc)
            {
                m_desc = desc;
            }

            protected AutomationItemDescriptorDouble Desc
            {
                get { return m_desc; }
            }

            #region IRCKeyIdentificationUnit Members

            string IRCKeyIdentificationUnit.Unit
            {
                get { return Desc.Units; }
            }

            #endregion

            #region IRCKeyIdentificationFormattingDouble Members

            /// <summary>
            /// DecimalPlaces and Increment are read from the descriptor on every access; nothing is
            /// cached in the wrapper.
            /// </summary>
            int IRCKeyIdentificationFormattingDouble.DecimalPlaces
            {
                get { return Desc.DecimalPlaces; }
            }

            double IRCKeyIdentificationFormattingDouble.Increment
            {
                get { return Desc.Increment; }
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorDouble_Limit_Formatting_PossVal

        /// <summary>
        /// Wrapper for a double item that has both limits and a non-empty list of possible values.
        /// </summary>
        private class AutomationItemDescriptorDouble_Unit_Limit_Formatting_PossVal : AutomationItemDescriptorDouble_Unit_Formatting,
                                                                                     IRCKeyIdentificationLimitDouble,
                                                                                     IRCKeyIdentificationPossibleValuesDouble
        {
            public AutomationItemDescriptorDouble_Unit_Limit_Formatting_PossVal(AutomationItemDescriptorDouble desc)
                : base(desc)
            {
            }

            #region IRCKeyIdentificationLimitDouble Members

            /// <summary>
            /// Minimum and maximum are passed through as stored; this wrapper does not check that
            /// MinValue is at most MaxValue.
            /// </summary>
            double IRCKeyIdentificationLimitDouble.MaxValue
            {
                get { return Desc.MaxValue; }
            }

            double IRCKeyIdentificationLimitDouble.MinValue
            {
                get { return Desc.MinValue; }
            }

            #endregion

            #region IRCKeyIdentificationPossibleValuesDouble Members

            double[] IRCKeyIdentificationPossibleValuesDouble.PossibleValues
            {
                get
                {
                    if (Desc.PossibleValues != null)
                    {
                        return Desc.PossibleValues.ToArray();
                    }
                    return null;
                }
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorDouble

        /// <summary>
        /// Wrapper for a double item with limits and an empty or null list of possible values.
        /// </summary>
        private class AutomationItemDescriptorDouble_Unit_Limit_Formatting : AutomationItemDescriptorDouble_Unit_Formatting,
                                                                             IRCKeyIdentificationLimitDouble
        {
            public AutomationItemDescriptorDouble_Unit_Limit_Formatting(AutomationItemDescriptorDouble desc)
                : base(desc)
            {
            }

            #region IRCKeyIdentificationLimitDouble Members

            double IRCKeyIdentificationLimitDouble.MaxValue
            {
                get { return Desc.MaxValue; }
            }

            double IRCKeyIdentificationLimitDouble.MinValue
            {
                get { return Desc.MinValue; }
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorInt_Limit_Formatting_PossVal

        /// <summary>
        /// Int counterpart of the double wrapper that has both limits and possible values.
        /// </summary>
        private class AutomationItemDescriptorInt_Unit_Limit_Formatting_PossVal : AutomationItemDescriptorInt_Unit_Formatting,
                                                                                  IRCKeyIdentificationLimitInt, IRCKeyIdentificationPossibleValuesInt
        {
            public AutomationItemDescriptorInt_Unit_Limit_Formatting_PossVal(AutomationItemDescriptorInt desc)
                : base(desc)
            {
            }

            #region IRCKeyIdentificationLimitInt Members

            int IRCKeyIdentificationLimitInt.MaxValue
            {
                get { return Desc.MaxValue; }
            }

            int IRCKeyIdentificationLimitInt.MinValue
            {
                get { return Desc.MinValue; }
            }

            #endregion

            #region IRCKeyIdentificationPossibleValuesInt Members

            int[] IRCKeyIdentificationPossibleValuesInt.PossibleValues
            {
                get
                {
                    if (Desc.PossibleValues != null)
                    {
                        return Desc.PossibleValues.ToArray();
                    }
                    return null;
                }
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorInt_Limit_Formatting_PossVal

        /// <summary>
        /// Int counterpart of the double wrapper that has possible values but no limits.
        /// </summary>
        private class AutomationItemDescriptorInt_Unit_Formatting_PossVal : AutomationItemDescriptorInt_Unit_Formatting, IRCKeyIdentificationPossibleValuesInt
        {
            public AutomationItemDescriptorInt_Unit_Formatting_PossVal(AutomationItemDescriptorInt desc)
                : base(desc)
            {
            }

            #region IRCKeyIdentificationPossibleValuesInt Members

            int[] IRCKeyIdentificationPossibleValuesInt.PossibleValues
            {
                get
                {
                    if (Desc.PossibleValues != null)
                    {
                        return Desc.PossibleValues.ToArray();
                    }
                    return null;
                }
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorDouble

        /// <summary>
        /// Base for all int wrappers. Unlike the double base, its formatting interface exposes only
        /// Increment and no decimal places.
        /// </summary>
        private class AutomationItemDescriptorInt_Unit_Formatting : AutomationItemDescriptor, IRCKeyIdentificationInt,
                                                                    IRCKeyIdentificationUnit, IRCKeyIdentificationFormattingInt
        {
            private readonly AutomationItemDescriptorInt m_desc;

            public AutomationItemDescriptorInt_Unit_Formatting(AutomationItemDescriptorInt desc)
                : base(desc)
            {
                m_desc = desc;
            }

            protected AutomationItemDescriptorInt Desc
            {
                get { return m_desc; }
            }

            #region IRCKeyIdentificationUnit Members

            string IRCKeyIdentificationUnit.Unit
            {
                get { return Desc.Units; }
            }

            #endregion

            #region IRCKeyIdentificationFormattingInt Members

            int IRCKeyIdentificationFormattingInt.Increment
            {
                get { return Desc.Increment; }
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorDouble

        /// <summary>
        /// Int counterpart of the double wrapper that has limits only.
        /// </summary>
        private class AutomationItemDescriptorInt_Unit_Limit_Formatting : AutomationItemDescriptorInt_Unit_Formatting,
                                                                          IRCKeyIdentificationLimitInt
        {
            public AutomationItemDescriptorInt_Unit_Limit_Formatting(AutomationItemDescriptorInt desc)
                : base(desc)
            {
            }

            #region IRCKeyIdentificationLimitInt Members

            int IRCKeyIdentificationLimitInt.MaxValue
            {
                get { return Desc.MaxValue; }
            }

            int IRCKeyIdentificationLimitInt.MinValue
            {
                get { return Desc.MinValue; }
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorBool

        /// <summary>
        /// Adds only the bool marker interface; ID, name, access mode and default value all come
        /// from the base.
        /// </summary>
        private class AutomationItemDescriptorBool : AutomationItemDescriptor, IRCKeyIdentificationBool
        {
            public AutomationItemDescriptorBool(Agilent.DriverBase.DriverItems.AutomationItemDescriptorBool desc)
                : base(desc)
            {
            }
        }

        #endregion

        #region Nested type: AutomationItemDescriptorString_PossVal

        /// <summary>
        /// Builds the value and display-name pairs once, in the constructor, so the array returned
        /// later reflects the descriptor's lists as they were when this wrapper was created.
        /// </summary>
        private class AutomationItemDescriptorString_PossVal : AutomationItemDescriptorString, IRCKeyIdentificationPossibleValuesString
        {
            private readonly List<IRCKeyIdentificationPossibleValuesNamedString> m_possibleValues = new List
                <IRCKeyIdentificationPossibleValuesNamedString>();

            public AutomationItemDescriptorString_PossVal(Agilent.DriverBase.DriverItems.AutomationItemDescriptorString desc)
                : base(desc)
            {
                // CreateString never chooses this class for a null list, so this check applies
                // only to direct construction. An empty list passes and yields no pairs.
                if (Desc.PossibleValues == null)
                {
                    throw new ArgumentException();
                }
                if (Desc.ValueDisplayNames != null)
                {
                    // Display names are optional, but when present they must match the values one
                    // to one. Example: values A and B with display names Alpha and Beta give the
                    // pairs (Alpha, A) and (Beta, B); two values with three names throw
                    // ArgumentException.
                    if (Desc.PossibleValues.Count != Desc.ValueDisplayNames.Count)
                    {
                        throw new ArgumentException();
                    }
                    for (int i = 0; i < Desc.PossibleValues.Count; i++)
                    {
                        m_possibleValues.Add(new PossVal(Desc.ValueDisplayNames[i], Desc.PossibleValues[i]));
                    }
                }
                else
                {
                    // Without display names each value is also its own display text, so A becomes
                    // the pair (A, A).
                    for (int i = 0; i < Desc.PossibleValues.Count; i++)
                    {
                        m_possibleValues.Add(new PossVal(Desc.PossibleValues[i], Desc.PossibleValues[i]));
                    }
                }
            }

            #region IRCKeyIdentificationPossibleValuesString Members

            IRCKeyIdentificationPossibleValuesNamedString[] IRCKeyIdentificationPossibleValuesString.PossibleValues
            {
                // Each read returns a new array from List.ToArray, but the PossVal objects inside
                // are shared between reads; they are immutable, so sharing them has no effect on
                // callers.
                get { return m_possibleValues.ToArray(); }
            }

            #endregion

            /// <summary>
            /// Immutable pair of a value and its display text.
            /// </summary>
            private class PossVal : IRCKeyIdentificationPossibleValuesNamedString
            {
                private readonly string m_value;
                private readonly string m_display;

                /// <summary>
                /// The display text comes first and the value second, so callers must pass
                /// arguments in that order; swapping them would show raw values as labels.
                /// </summary>
                public PossVal(string display, string value)
                {
                    m_value = value;
                    m_display = display;
                }

                #region IRCKeyIdentificationPossibleValuesNamedString Members

                string IRCKeyIdentificationPossibleValuesNamedString.DisplayValue
                {
                    get { return m_display; }
                }

                string IRCKeyIdentificationPossibleValuesNamedString.Value
                {
                    get { return m_value; }
                }

                #endregion
            }
        }

        #endregion

        #region Nested type: AutomationItemDescriptorString

        /// <summary>
        /// Adds only the string marker interface; Desc gives the PossVal subclass typed access to
        /// PossibleValues and ValueDisplayNames.
        /// </summary>
        private class AutomationItemDescriptorString : AutomationItemDescriptor, IRCKeyIdentificationString
        {
            private readonly Agilent.DriverBase.DriverItems.AutomationItemDescriptorString m_desc;

            public AutomationItemDescriptorString(Agilent.DriverBase.DriverItems.AutomationItemDescriptorString desc)
                : base(desc)
            {
                m_desc = desc;
            }

            protected Agilent.DriverBase.DriverItems.AutomationItemDescriptorString Desc
            {
                get { return m_desc; }
            }
        }

        #endregion

        #region Nested type: AutomationItemDescriptorCollection

        /// <summary>
        /// Wrapper for a collection descriptor; its entries describe the element kinds that the
        /// collection may contain.
        /// </summary>
        private class AutomationItemDescriptorCollection : AutomationItemDescriptor, IRCKeyIdentificationCollection
        {
            private readonly IAutomationItemDescriptorCollection m_desc;

            public AutomationItemDescriptorCollection(IAutomationItemDescriptorCollection desc)
                : base(desc)
            {
                m_desc = desc;
            }

            #region IRCKeyIdentificationCollection Members

            IRCKeyIdentification[] IRCKeyIdentificationCollection.Entries
            {
                get
                {
                    // Builds a new array on every read by sending each element descriptor through
                    // DescriptorFactory, so nested collections and executables are wrapped
                    // recursively. A null element gives a null entry, and an unsupported element
                    // type throws.
                    IRCKeyIdentification[] elements =
                        new IRCKeyIdentification[m_desc.PossibleElements.Count];
                    for (int i = 0; i < m_desc.PossibleElements.Count; i++)
                    {
                        elements[i] = DescriptorFactory.Create(m_desc.PossibleElements[i]);
                    }
                    return elements;
                }
            }

            #endregion
        }

        #endregion

        #region Nested type: AutomationItemDescriptorExecutable

        /// <summary>
        /// Wrapper for an executable item whose input and output parameter sets are themselves
        /// collection descriptors.
        /// </summary>
        private class AutomationItemDescriptorExecutable : AutomationItemDescriptor, IRCKeyIdentificationExecutable
        {
            private readonly Agilent.DriverBase.DriverItems.AutomationItemDescriptorExecutable m_desc;

            public AutomationItemDescriptorExecutable(Agilent.DriverBase.DriverItems.AutomationItemDescriptorExecutable desc)
                : base(desc)
            {
                m_desc = desc;
            }

            #region IRCKeyIdentificationExecutable Members

            IRCKeyIdentificationCollection IRCKeyIdentificationExecutable.InParameters
            {
                // The cast succeeds only when the parameter descriptor is a collection, and null
                // parameters give null. Any other descriptor kind makes the cast throw
                // InvalidCastException.
                get { return (IRCKeyIdentificationCollection) DescriptorFactory.Create(m_desc.InputParameters); }
            }

            IRCKeyIdentificationCollection IRCKeyIdentificationExecutable.OutParameters
            {
                get { return (IRCKeyIdentificationCollection) DescriptorFactory.Create(m_desc.OutputParameters); }
            }

            #endregion
        }

        #endregion

        #region Nested type: RCDriverItemValue

        /// <summary>
        /// Wraps a driver value for RapidControl callers. The typed subclasses read and write the
        /// wrapped driver object directly, so a write through the wrapper changes the driver value
        /// itself. The ID cannot be changed through this interface.
        /// </summary>
        private abstract class RCDriverItemValue : IRCKeyValue
        {
            private readonly IAutomationItemValue m_value;

            protected RCDriverItemValue(IAutomationItemValue value)
            {
                m_value = value;
            }

            #region IRCKeyValue Members

            string IRCKeyValue.ID
            {
                get { return m_value.ID; }
                set { throw new NotSupportedException(); }
            }

            #endregion

            /// <summary>
            /// Entry point used by MapValue, default values and property reads. A null value yields
            /// null. Scalar types are matched by class and collections by interface; any other type
            /// throws.
            /// </summary>
            public static RCDriverItemValue Create(IAutomationItemValue value)
            {
                if (value == null)
                {
                    return null;
                }
                if (value is AutomationItemValueDouble)
                {
                    return new RCDriverItemValueDouble(value as AutomationItemValueDouble);
                }
                if (value is AutomationItemValueInt)
                {
                    return new RCDriverItemValueInt(value as AutomationItemValueInt);
                }
                if (value is AutomationItemValueBool)
                {
                    return new RCDriverItemValueBool(value as AutomationItemValueBool);
                }
                if (value is AutomationItemValueString)
                {
                    return new RCDriverItemValueString(value as AutomationItemValueString);
                }
                if (value is IAutomationItemValueCollection)
                {
                    return new RCDriverItemValueCollection(value as IAutomationItemValueCollection);
                }
                throw new Exception("Unsupported automation item value type");
            }
        }

        #endregion

        #region Nested type: RCDriverItemValueDouble

        /// <summary>
        /// Value reads and writes pass straight through to the driver object; nothing is copied, so
        /// a set is visible to every holder of that driver value.
        /// </summary>
        private class RCDriverItemValueDouble : RCDriverItemValue, IRCKeyValueDouble
        {
            private readonly AutomationItemValueDouble m_value;

            public RCDriverItemValueDouble(AutomationItemValueDouble value) : base(value)
            {
                m_value = value;
            }

            #region IRCKeyValueDouble Members

            double IRCKeyValueDouble.Value
            {
                get { return m_value.Value; }
                set { m_value.Value = value; }
            }

            #endregion
        }

        #endregion

        #region Nested type: RCDriverItemValueInt

        /// <summary>
        /// Int variant with the same pass-through reads and writes as the double wrapper.
        /// </summary>
        private class RCDriverItemValueInt : RCDriverItemValue, IRCKeyValueInt
        {
            private readonly AutomationItemValueInt m_value;

            public RCDriverItemValueInt(AutomationItemValueInt value)
                : base(value)
            {
                m_value = value;
            }

            #region IRCKeyValueInt Members

            int IRCKeyValueInt.Value
            {
                get { return m_value.Value; }
                set { m_value.Value = value; }
            }

            #endregion
        }

        #endregion

        #region Nested type: RCDriverItemValueBool

        /// <summary>
        /// Bool variant with the same pass-through reads and writes.
        /// </summary>
        private class RCDriverItemValueBool : RCDriverItemValue, IRCKeyValueBool
        {
            private readonly AutomationItemValueBool m_value;

            public RCDriverItemValueBool(AutomationItemValueBool value) : base(value)
            {
                m_value = value;
            }

            #region IRCKeyValueBool Members

            bool IRCKeyValueBool.Value
            {
                get { return m_value.Value; }
                set { m_value.Value = value; }
            }

            #endregion
        }

        #endregion

        #region Nested type: RCDriverItemValueString

        /// <summary>
        /// String variant with the same pass-through reads and writes.
        /// </summary>
        private class RCDriverItemValueString : RCDriverItemValue, IRCKeyValueString
        {
            private readonly AutomationItemValueString m_value;

            public RCDriverItemValueString(AutomationItemValueString value)
                : base(value)
            {
                m_value = value;
            }

            #region IRCKeyValueString Members

            string IRCKeyValueString.Value
            {
                get { return m_value.Value; }
                set { m_value.Value = value; }
            }

            #endregion
        }

        #endregion

        #region Nested type: RCDriverItemValueCollection

        /// <summary>
        /// Keeps two parallel lists: the driver collection m_value and the wrapper list m_elements.
        /// Every change is applied to both at the same index, so Entries[i] always wraps
        /// m_value.Entries[i]. Code that changes either list alone would break that pairing.
        /// </summary>
        private class RCDriverItemValueCollection : RCDriverItemValue, IRCKeyValueCollection
        {
            private readonly List<IRCKeyValue> m_elements = new List<IRCKeyValue>();
            private readonly IAutomationItemValueCollection m_value;

            public RCDriverItemValueCollection(IAutomationItemValueCollection value)
                : base(value)
            {
                m_value = value;
                // Wraps every entry that already exists through MapValue, so nested collections
                // get their own RCDriverItemValueCollection and keep the same pairing.
                foreach (IAutomationItemValue entry in m_value.Entries)
                {
                    m_elements.Add(MapValue(entry));
                }
            }

            #region IRCKeyValueCollection Members

            IRCKeyValue[] IRCKeyValueCollection.Entries
            {
                // Returns the existing wrappers rather than new ones, so setting a value through a
                // returned entry writes into the matching driver entry.
                get { return m_elements.ToArray(); }
                // Replaces the whole contents: both lists are cleared first, then each new entry
                // is added through Add. If an Add throws partway, only the entries before it
                // remain.
                set
                {
                    ((IRCKeyValueCollection) this).Clear();
                    for (int i = 0; i < value.Length; i++)
                    {
                        ((IRCKeyValueCollection) this).Add(value[i]);
                    }
                }
            }

            void IRCKeyValueCollection.Add(IRCKeyValue entry)
            {
                // DriverItemValue.Create builds a new driver value from the RapidControl value.
                // For scalars it holds the ID and the value at this moment, so later changes to
                // the caller's object are not seen here.
                IAutomationItemValue tmp = DriverItemValue.Create(entry);
                m_value.AddEntry(tmp);
                // Reads back the last entry and checks its ID to confirm that the driver appended
                // at the end. The wrapper is built from the entry held in the collection, not from
                // tmp, so it stays bound to the object that m_value actually holds.
                IAutomationItemValue newItemValue = m_value.Entries[m_value.Entries.Length - 1];
                if (newItemValue.ID != tmp.ID)
                {
                    // should never happen
                    throw new Exception("Something went wrong.");
                }
                m_elements.Add(MapValue(newItemValue));
            }

            /// <summary>
            /// Lets the driver create an entry from an ID, then returns the wrapper so the caller
            /// can fill in its value; writes through that wrapper land in the driver collection.
            /// </summary>
            IRCKeyValue IRCKeyValueCollection.AddNewEntry(string id)
            {
                m_value.AddNewEntry(id);
                IAutomationItemValue newItemValue = m_value.Entries[m_value.Entries.Length - 1];
                if (newItemValue.ID != id)
                {
                    // should never happen
                    throw new Exception("Something went wrong.");
                }
                IRCKeyValue ret = MapValue(newItemValue);
                m_elements.Add(ret);
                return ret;
            }

            /// <summary>
            /// Clears both lists together so that the index pairing holds for the next insertion.
            /// </summary>
            void IRCKeyValueCollection.Clear()
            {
                m_value.ClearEntries();
                m_elements.Clear();
            }

            void IRCKeyValueCollection.InsertAt(int entryIndex, IRCKeyValue entry)
            {
                // Works like Add but at a position. An index that the driver rejects throws from
                // InsertEntry before m_elements changes, so the two lists stay aligned.
                IAutomationItemValue tmp = DriverItemValue.Create(entry);
                m_value.InsertEntry(entryIndex, tmp);
                IAutomationItemValue newItemValue = m_value.Entries[entryIndex];
                if (newItemValue.ID != tmp.ID)
                {
                    // should never happen
                    throw new Exception("Something went wrong.");
                }
                m_elements.Insert(entryIndex, MapValue(newItemValue));
            }

            IRCKeyValue IRCKeyValueCollection.InsertNewEntry(int entryIndex, string id)
            {
                m_value.InsertNewEntry(entryIndex, id);
                // Reads the entry back at the same index to confirm the driver placed it there
                // before the wrapper is inserted at the matching position.
                IAutomationItemValue newItemValue = m_value.Entries[entryIndex];
                if (newItemValue.ID != id)
                {
                    // should never happen
                    throw new Exception("Something went wrong.");
                }
                IRCKeyValue ret = MapValue(newItemValue);
                m_elements.Insert(entryIndex, ret);
                return ret;
            }

            void IRCKeyValueCollection.RemoveAt(int entryIndex)
            {
                // The driver entry is removed first; if the driver throws for an invalid index,
                // m_elements is left unchanged.
                m_value.RemoveEntry(entryIndex);
                m_elements.RemoveAt(entryIndex);
            }

            /// <summary>
            /// Removes every entry with a matching ID, not just the first. Indices are collected in
            /// a forward pass and removed in reverse so that earlier removals do not shift later
            /// ones. Example: IDs a, b, a, c with id a collect 0 and 2; removing 2 and then 0
            /// leaves b, c, whereas removing 0 first would make index 2 point at c.
            /// </summary>
            void IRCKeyValueCollection.RemoveID(string id)
            {
                List<int> idsToRemove = new List<int>();
                int cnt = 0;
                foreach (IRCKeyValue entry in m_elements)
                {
                    if (entry.ID == id)
                    {
                        idsToRemove.Add(cnt);
                    }
                    cnt++;
                }
                for (int i = idsToRemove.Count - 1; i >= 0; i--)
                {
                    int entryIndex = idsToRemove[i];
                    m_value.RemoveEntry(entryIndex);
                    m_elements.RemoveAt(entryIndex);
                }
            }

            #endregion
        }

        #endregion

        #region Data

        /// <summary>
        /// Wraps a RapidControl value for the driver side, the opposite direction to
        /// RCDriverItemValue. An instance of this class itself only forwards the ID; Create is what
        /// produces typed driver values.
        /// </summary>
        public class DriverItemValue : IAutomationItemValue
        {
            private readonly IRCKeyValue m_value;

            public DriverItemValue(IRCKeyValue value)
            {
                m_value = value;
            }

            /// <summary>
            /// Scalars become new driver values holding the ID and the value at call time, while
            /// collections are wrapped as live read-only views. A null argument matches no test and
            /// reaches the exception, as does any other type.
            /// </summary>
            public static IAutomationItemValue Create(IRCKeyValue value)
            {
                if (value is IRCKeyValueDouble)
                {
                    return new AutomationItemValueDouble(value.ID, ((IRCKeyValueDouble) value).Value);
                }
                if (value is IRCKeyValueInt)
                {
                    return new AutomationItemValueInt(value.ID, ((IRCKeyValueInt) value).Value);
                }
                if (value is IRCKeyValueBool)
                {
                    return new AutomationItemValueBool(value.ID, ((IRCKeyValueBool) value).Value);
                }
                if (value is IRCKeyValueString)
                {
                    return new AutomationItemValueString(value.ID, ((IRCKeyValueString) value).Value);
                }
                if (value is IRCKeyValueCollection)
                {
                    return new DriverItemValueCollection((IRCKeyValueCollection) value);
                }
                throw new Exception("Unsupported driver item value type");
            }

            #region IAutomationItemValue Members

            string IAutomationItemValue.ID
            {
                get { return m_value.ID; }
            }

            #endregion
        }

        /// <summary>
        /// Read-only view of a RapidControl collection for the driver. Every mutator and the
        /// Entries setter throw MethodAccessException, so the driver can read input parameters but
        /// not change them.
        /// </summary>
        public class DriverItemValueCollection : DriverItemValue, IAutomationItemValueCollection
        {
            private readonly IRCKeyValueCollection m_value;

            public DriverItemValueCollection(IRCKeyValueCollection value)
                : base(value)
            {
                m_value = value;
            }

            #region IAutomationItemValueCollection Members

            /// <summary>
            /// Each mutator throws the same exception; changes must be made on the RapidControl
            /// collection itself.
            /// </summary>
            void IAutomationItemValueCollection.AddEntry(IAutomationItemValue entry)
            {
                throw new MethodAccessException();
            }

            IAutomationItemValue IAutomationItemValueCollection.AddNewEntry(string entryID)
            {
                throw new MethodAccessException();
            }

            void IAutomationItemValueCollection.ClearEntries()
            {
                throw new MethodAccessException();
            }

            void IAutomationItemValueCollection.InsertEntry(int index, IAutomationItemValue entry)
            {
                throw new MethodAccessException();
            }

            IAutomationItemValue IAutomationItemValueCollection.InsertNewEntry(int index, string entryID)
            {
                throw new MethodAccessException();
            }

            void IAutomationItemValueCollection.RemoveEntry(int index)
            {
                throw new MethodAccessException();
            }

            void IAutomationItemValueCollection.RemoveEntry(string entryID)
            {
                throw new MethodAccessException();
            }

            IAutomationItemValue[] IAutomationItemValueCollection.Entries
            {
                get
                {
                    // Converts the entries on every read, so scalars are fresh snapshots and
                    // nested collections are wrapped again as read-only views.
                    IAutomationItemValue[] entries = new IAutomationItemValue[m_value.Entries.Length];
                    for (int i = 0; i < m_value.Entries.Length; i++)
                    {
                        entries[i] = DriverItemValue.Create(m_value.Entries[i]);
                    }
                    return entries;
                }
                set { throw new MethodAccessException(); }
            }

            #endregion
        }

        /// <summary>
        /// Shared by every instance. It is created by the constructor that moves the count from
        /// zero and is set back to null by the Dispose that returns it to zero.
        /// </summary>
        private static AsyncExecutionHelperWithGuaranteedOrder<AsyncResourceEventArgs> m_resourceEventsHelper = null;

        /// <summary>
        /// Shared total of constructed instances plus external references added through
        /// IncrementResourceRefCounter, across all instances. m_lock guards this count and the
        /// helper field.
        /// </summary>
        private static int m_numResourceInstances = 0;
        private static object m_lock = new object();
        /// <summary>
        /// Number of external references this instance added that have not yet been released by
        /// Dispose or PrepareResourceRefCounterForDispose.
        /// </summary>
        private int m_nExternalResourceInstances;

        // I have to keep a copy of the event handler because the event handler usage is not thread save in CLR
        // and the object's event handler object may change or a handler was removed immediately after the event is fired
        private ObjectChangedEventHandler hk = null;
        /// <summary>
        /// Handler chain for description changes, the counterpart of hk for value changes. Both are
        /// replaced only through the compare-exchange loops in the private event accessors.
        /// </summary>
        private ObjectChangedEventHandler hl = null;

        /// <summary>
        /// Every descriptor lookup, read, write, check and action goes through this list, which is
        /// filled by Add.
        /// </summary>
        private readonly DriverItems m_engineList = new DriverItems();

        #endregion

        #region Init / Dispose

        protected RCResources()
        {
            // Creating the helper and incrementing the count happen under one lock, so a Dispose
            // on another thread cannot dispose the helper between the two steps.
            lock (m_lock)
            {
                if (m_numResourceInstances == 0)
                {
                    // The helper gets the static AsyncResourceEvent as its only callback; each
                    // event it receives carries the instance that queued it.
                    m_resourceEventsHelper = new AsyncExecutionHelperWithGuaranteedOrder<AsyncResourceEventArgs>(AsyncResourceEvent,"RCDriverBaseItemMapper");
                }
                ++m_numResourceInstances;
            }
        }

        /// <summary>
        /// Each call releases at most one external reference and always one unit of the shared
        /// total. Example: one instance after two IncrementResourceRefCounter calls has total 3 and
        /// external 2. Three Dispose calls take external from 2 to 1 to 0 to 0 and total from 3 to
        /// 2 to 1 to 0, and the helper is disposed on the third.
        /// </summary>
        public void Dispose()
        {
            lock (m_lock)
            {
                if (m_nExternalResourceInstances > 0)
                {
                    m_nExternalResourceInstances--;
                }
                --m_numResourceInstances;
                if (m_numResourceInstances == 0)
                {
                    if (m_resourceEventsHelper != null)
                    {
                        m_resourceEventsHelper.Dispose();
                    }
                    // Clearing the field lets the next constructor create a new helper instead of
                    // reusing a disposed one.
                    m_resourceEventsHelper = null;
                }
            }
        }
        #endregion

        #region Exceptions

        /// <summary>
        /// Must be called while the shared count is above zero, because the helper exists only
        /// then. The lock keeps the enqueue from overlapping with disposal of the helper. Handlers
        /// are not called here; the helper later passes the pair to AsyncResourceEvent.
        /// </summary>
        protected void EnqueueResourceEvent(ResourceEventType eventType)
        {
            lock (m_lock)
            {
                m_resourceEventsHelper.Enqueue(new AsyncResourceEventArgs(this, eventType));
            }
        }
        /// <summary>
        /// Static callback for the shared helper; it routes each event back to the instance stored
        /// in the pair.
        /// </summary>
        private static void AsyncResourceEvent(AsyncResourceEventArgs args)
        {
            args.Resource.OnAsyncResourceEvent(args.EventType);
        }

        private void OnAsyncResourceEvent(ResourceEventType eventType)
        {
            switch (eventType)
            {
                case ResourceEventType.DescriptionsChanged:
                    {
                        // The field is copied to a local before the null check and the call, so a
                        // handler removed on another thread between the two cannot lead to calling
                        // null. Event kinds other than the two listed do nothing.
                        ObjectChangedEventHandler eh = hl;
                        if (eh != null)
                        {
                            eh();
                        }
                        break;
                    }
                case ResourceEventType.ValuesChanged:
                    {
                        ObjectChangedEventHandler eh = hk;
                        if (eh != null)
                        {
                            eh();
                        }
                        break;
                    }
            }
        }

        #endregion

        /// <summary>
        /// Registers a driver item. Subclasses should add items before descriptions or values are
        /// requested, because every lookup reads this list.
        /// </summary>
        protected void Add(DriverItem  engine)
        {
            m_engineList.Add(engine);
        }

        public bool ReInit()
        {
            bool success;
            // Delegates to the item list and returns the success flag that the list reports.
            m_engineList.ReInit(out success);
            return success;
        }

        #region IRCResourceDescriptions Members

        // only for CLR
        protected abstract bool PerformBusinessValidationOnWriteCache();
        /// <summary>
        /// OnBeforeReadProperties runs before each property read, and OnAfterReadProperties runs in
        /// a finally block, so the two always come in pairs even when the read throws.
        /// </summary>
        protected abstract void OnBeforeReadProperties();

        /// <summary>
        /// PerformBusinessValidationOnWriteCache is called only after the write cache accepted the
        /// values or the action succeeded. A false result makes the whole write fail even when
        /// every item result is Ok.
        /// </summary>
        protected abstract void OnAfterReadProperties();

        /// <summary>
        /// OnBeforeWriteProperties runs before every write and before ExecuteResourceAction, and
        /// OnAfterWriteProperties always follows it from a finally block.
        /// </summary>
        protected abstract void OnBeforeWriteProperties();

        /// <summary>
        /// The flag is true only when the cache write, the business validation and the list
        /// validation all passed. For ExecuteResourceAction it is true when the final result is Ok,
        /// and it is false when an exception cut the call short.
        /// </summary>
        protected abstract void OnAfterWriteProperties(bool success);

        /// <summary>
        /// The category argument is not consulted; every registered descriptor is returned.
        /// </summary>
        IRCKeyIdentification[] IRCResourceDescriptions.GetResourceDescriptions(string category)
        {
            List<IAutomationItemDescriptor> descriptions = m_engineList.GetItemDescriptors();
            IRCKeyIdentification[] descriptors = MapDescriptions(descriptions);
            return descriptors;
        }

        IRCKeyIdentification[] IRCResourceDescriptions.GetResourceDescriptions(string[] itemIDs)
        {
            // Results follow the order of itemIDs. A null descriptor from the lookup becomes a
            // null entry at that position.
            List<IAutomationItemDescriptor> descriptions = new List<IAutomationItemDescriptor>();
            foreach (String id in itemIDs)
            {
                descriptions.Add(m_engineList.GetItemDescriptor(id));
            }
            IRCKeyIdentification[] descriptors = MapDescriptions(descriptions);
            return descriptors;
        }

        IRCKeyIdentification IRCResourceDescriptions.GetResourceDescription(string itemID)
        {
            return MapDescription(m_engineList.GetItemDescriptor(itemID));
        }

        #endregion

        #region IRCResources

        IRCResourceResult IRCResources.GetResourceProperty(string itemID, out IRCKeyValue value)
        {
            OnBeforeReadProperties();
            try
            {
                IAutomationItemValue[] itemValues;
                ProcessResult[] Results;
                // A one-element ID array is passed, so only element 0 of each output array is
                // used. The value may be null when the list returns no value for the ID.
                m_engineList.GetCurrentValues(new string[] {itemID}, out itemValues, out Results);
                value = RCDriverItemValue.Create(itemValues[0]);
                return new RCDriverItemResult(Results[0]);

            }
            finally
            {
                OnAfterReadProperties();
            }
        }

        /// <summary>
        /// Returns true only when every item result is Ok. Items that failed still have an entry in
        /// results, and values holds whatever the list returned for each position.
        /// </summary>
        bool IRCResources.GetResourceProperties(string[] itemIDs, out IRCKeyValue[] values,
                                                out IRCResourceResult[] results)
        {
            OnBeforeReadProperties();
            try
            {
                bool IsOk = true;
                IAutomationItemValue[] itemValues;
                ProcessResult[] processOutcomes;
                m_engineList.GetCurrentValues(itemIDs, out itemValues, out processOutcomes);
                values = new IRCKeyValue[itemValues.Length];
                results = new IRCResourceResult[processOutcomes.Length];

                for (int i = 0; i < itemValues.Length; i++)
                {
                    values[i] = RCDriverItemValue.Create(itemValues[i]);
                }

                for (int i = 0; i < processOutcomes.Length; i++)
                {
                    if (processOutcomes[i].Enum != ProcessResultEnum.Ok)
                    {
                        IsOk = false;
                    }
                    results[i] = new RCDriverItemResult(processOutcomes[i]);
                }
                return IsOk;
            }
            finally
            {
                OnAfterReadProperties();
            }
        }

        /// <summary>
        /// Writes one value into the write cache. Anything other than Ok there ends the call.
        /// Otherwise business validation and the list's validation check run. A failure that leaves
        /// the result still marked Ok is rewritten as InvalidValue so that the caller sees it.
        /// </summary>
        IRCResourceResult IRCResources.SetResourceProperty(IRCKeyValue value)
        {
            OnBeforeWriteProperties();
            bool success = false;
            try
            {
                IAutomationItemValue itemValue = DriverItemValue.Create(value);
                ProcessResult[] processResults;
                // The mode is fixed for single writes; only SetResourceProperties chooses a mode
                // from its caller's arguments.
                m_engineList.SetWriteCacheValues(new[] {itemValue}, out processResults,
                                                SetModeEnum.Unavailable);
                // With rollback set, Unavailable and UnknownID count as failures too, so only an
                // all-Ok result goes on to validation.
                success = CheckResults(processResults, true);
                if (success)
                {
                    // Reset before validation so that an exception in the validation step makes
                    // the finally block report failure.
                    success = false;
                    bool bValidationResult = PerformBusinessValidationOnWriteCache();
                    // The list re-checks the item after the subclass validation has run, and
                    // replaces processResults with its validation outcome.
                    processResults = m_engineList.CheckWriteCacheValidationResults(new[] {value.ID},
                                                                                 processResults);
                    success = CheckResults(processResults, true);
                    if (bValidationResult == false)
                    {
                        success = false;
                    }

                }
                // Example: the cache write and list validation both return Ok but business
                // validation returns false. success is false while processResults[0] is still Ok,
                // so it is replaced by InvalidValue with the text "@@Validation failed".
                if (success == false && processResults[0].IsOk)
                {
                    processResults[0] = new ProcessResult(ProcessResultEnum.InvalidValue,
                                                          "@@Validation failed");
                }
                return new RCDriverItemResult(processResults[0]);
            }
            finally
            {
                OnAfterWriteProperties(success);
            }
        }

        /// <summary>
        /// Ok entries are skipped. Unavailable and UnknownID fail only when rollbackOnError is set,
        /// and every other code fails always; the break leaves only the switch, so the loop moves
        /// on. An empty sequence gives true. Example: Ok, Unavailable, Ok gives true without
        /// rollback and false with it; Ok, InvalidValue gives false in both cases.
        /// </summary>
        private static bool CheckResults(IEnumerable<ProcessResult> results, bool rollbackOnError)
        {
            foreach (ProcessResult result in results)
            {
                switch (result.Enum)
                {
                    case ProcessResultEnum.Ok:
                        continue;
                    case ProcessResultEnum.Unavailable:
                    case ProcessResultEnum.UnknownID:
                        {
                            if (rollbackOnError)
                            {
                                return false;
                            }
                            break;
                        }
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// rollbackOnError chooses both the cache mode (AllOrNothing or PartialOk) and how strictly
        /// CheckResults judges the results. Unlike the single-value write, no result is rewritten,
        /// so a business validation failure returns false while every item result can still be Ok.
        /// </summary>
        bool IRCResources.SetResourceProperties(IRCKeyValue[] values, bool rollbackOnError,
                                                out IRCResourceResult[] results)
        {
            OnBeforeWriteProperties();
            bool success = false;
            try
            {
                IAutomationItemValue[] itemValues = new IAutomationItemValue[values.Length];
                string[] ids = new string[values.Length];
                // IDs are collected alongside the converted values because the validation check
                // takes IDs, not values.
                for (int i = 0; i < itemValues.Length; i++)
                {
                    ids[i] = values[i].ID;
                    itemValues[i] = DriverItemValue.Create(values[i]);
                }
                ProcessResult[] processResults;
                m_engineList.SetWriteCacheValues(itemValues, out processResults,
                                                rollbackOnError ? SetModeEnum.AllOrNothing : SetModeEnum.PartialOk);
                success = CheckResults(processResults, rollbackOnError);
                if (success)
                {
                    bool bValidationResult = PerformBusinessValidationOnWriteCache();
                    processResults = m_engineList.CheckWriteCacheValidationResults(ids, processResults);
                    success = CheckResults(processResults, rollbackOnError);
                    if (bValidationResult == false)
                    {
                        success = false;
                    }

                }
                // Results are built from the final processResults, which are the validation
                // outcomes when validation ran and the cache-write outcomes otherwise.
                results = new IRCResourceResult[processResults.Length];
                for (int i = 0; i < processResults.Length; i++)
                {
                    results[i] = new RCDriverItemResult(processResults[i]);
                }
            }
            finally
            {
                OnAfterWriteProperties(success);
            }
            return success;
        }

        IRCResourceResult IRCResources.ExecuteResourceAction(string itemID, IRCKeyValueCollection inParameters,
                                                             out IRCKeyValueCollection outParameters)
        {
            OnBeforeWriteProperties();
            ProcessResult res = null;
            try
            {
                // The in parameters become a read-only driver view, so the driver can read them
                // but not change them. A null collection reaches the exception in
                // DriverItemValue.Create.
                IAutomationItemValueCollection inParametersItemValueCollection
                    = (IAutomationItemValueCollection) DriverItemValue.Create(inParameters);
                IAutomationItemValueCollection outParametersItemValueCollection;
                res = m_engineList.ExecuteOnWriteCache(itemID, inParametersItemValueCollection,
                                                      out outParametersItemValueCollection);
                // Out parameters are wrapped back for the caller; a null collection from the
                // driver gives a null outParameters.
                outParameters =
                    (IRCKeyValueCollection) RCDriverItemValue.Create(outParametersItemValueCollection);
                if (res.Enum == ProcessResultEnum.Ok)
                {
                    bool bValidationResult = PerformBusinessValidationOnWriteCache();

                    // Validation runs only after a successful execution and checks just the
                    // executed item. A result left Ok by the list is downgraded when business
                    // validation failed.
                    res = m_engineList.CheckWriteCacheValidationResults(new[] { itemID }, new ProcessResult[] { res })[0];
                    if (res.IsOk && bValidationResult == false)
                    {
                        res = new ProcessResult(ProcessResultEnum.InvalidValue, "@@Validation failed");
                    }
                }
                return new RCDriverItemResult(res);

            }
            finally
            {
                // res is still null if an exception came before the execution returned, so this
                // reports failure in that case.
                bool success = res != null && res.Enum == ProcessResultEnum.Ok;
                OnAfterWriteProperties(success);
            }
        }

        IRCResourceResult IRCResources.CheckResource(string itemID)
        {
            ProcessResult[] processResults;
            // Checks the current value of a single item through the list; unlike reads and writes,
            // no before or after hooks run.
            m_engineList.CheckCurrent(new[] {itemID}, out processResults);
            return new RCDriverItemResult(processResults[0]);
        }

        /// <summary>
        /// Like GetResourceProperties, returns true only when every item result is Ok and still
        /// returns a result for each item.
        /// </summary>
        bool IRCResources.CheckResources(string[] itemIDs, out IRCResourceResult[] results)
        {
            ProcessResult[] processResults;
            m_engineList.CheckCurrent(itemIDs, out processResults);
            results = new IRCResourceResult[processResults.Length];
            bool bIsOk = true;
            for (int i = 0; i < processResults.Length; i++)
            {
                if (processResults[i].Enum != ProcessResultEnum.Ok)
                {
                    bIsOk = false;
                }
                results[i] = new RCDriverItemResult(processResults[i]);
            }
            return bIsOk;
        }

        #endregion

        /// <summary>
        /// Keeps the order of the input and turns null descriptors into null entries.
        /// </summary>
        private static IRCKeyIdentification[] MapDescriptions(List<IAutomationItemDescriptor> descriptions)
        {
            IRCKeyIdentification[] descriptors =
                new IRCKeyIdentification[descriptions.Count];
            for (int i = 0; i < descriptions.Count; i++)
            {
                descriptors[i] = MapDescription(descriptions[i]);
            }
            return descriptors;
        }

        private static IRCKeyIdentification MapDescription(IAutomationItemDescriptor description)
        {
            if (description == null)
            {
                return null;
            }
            IRCKeyIdentification descriptor = DescriptorFactory.Create(description);
            return descriptor;
        }

        /// <summary>
        /// Public entry to the driver-to-RapidControl value mapping, used by the collection wrapper
        /// for its entries.
        /// </summary>
        public static IRCKeyValue MapValue(IAutomationItemValue value)
        {
            return RCDriverItemValue.Create(value);
        }

        #region IRCResourcesChangedEvent Members

        /// <summary>
        /// Both interfaces declare an event named Changed, so explicit implementations keep them
        /// apart: value subscribers go to hk and description subscribers go to hl.
        /// </summary>
        event ObjectChangedEventHandler IRCResourcesChangedEvent.Changed
        {
            add { m_valuesChangedHandler += value; }
            remove { m_valuesChangedHandler -= value; }
        }

        #endregion 

        #region IRCResourceDescriptionsChangedEvent Members

        event ObjectChangedEventHandler IRCResourceDescriptionsChangedEvent.Changed
        {
            add { m_descriptionsChangedHandler += value; }
            remove { m_descriptionsChangedHandler -= value; }
        }

        #endregion

        #region Nested type: ObjectChangedEventHandler

        /// <summary>
        /// Adds a handler with a lock-free loop. The loop reads hk, builds the combined delegate,
        /// and stores it only if hk has not changed meanwhile; otherwise it retries with the new
        /// value. Two concurrent subscribers therefore cannot lose each other, and since delegates
        /// are immutable, an invocation already holding the old chain is unaffected.
        /// </summary>
        private event ObjectChangedEventHandler m_valuesChangedHandler
        {
            add
            {
                ObjectChangedEventHandler origHandler;
                ObjectChangedEventHandler newHandler;
                do
                {
                    origHandler = hk;
                    newHandler = (ObjectChangedEventHandler)
                               Delegate.Combine(origHandler, value);
                }
                while (origHandler != System.Threading.Interlocked.CompareExchange(ref hk, newHandler, origHandler));
            }
            // Removal uses the same loop with Delegate.Remove. Removing a handler that is not
            // registered leaves the chain as it was, and removing the last handler leaves hk null,
            // which OnAsyncResourceEvent skips.
            remove
            {
                ObjectChangedEventHandler origHandler;
                ObjectChangedEventHandler newHandler;
                do
                {
                    origHandler = hk;
                    newHandler = (ObjectChangedEventHandler)
                               Delegate.Remove(origHandler, value);
                }
                while (origHandler != System.Threading.Interlocked.CompareExchange(ref hk, newHandler, origHandler));
            }
        }

        /// <summary>
        /// The same compare-exchange loops as the values event, applied to hl for description
        /// subscribers.
        /// </summary>
        private event ObjectChangedEventHandler m_descriptionsChangedHandler
        {
            add
            {
                ObjectChangedEventHandler origHandler;
                ObjectChangedEventHandler newHandler;
                do
                {
                    origHandler = hl;
                    newHandler = (ObjectChangedEventHandler)
                               Delegate.Combine(origHandler, value);
                }
                while (origHandler != System.Threading.Interlocked.CompareExchange(ref hl, newHandler, origHandler));
            }
            remove
            {
                ObjectChangedEventHandler origHandler;
                ObjectChangedEventHandler newHandler;
                do
                {
                    origHandler = hl;
                    newHandler = (ObjectChangedEventHandler)
                               Delegate.Remove(origHandler, value);
                }
                while (origHandler != System.Threading.Interlocked.CompareExchange(ref hl, newHandler, origHandler));
            }
        }

        #endregion

        /// <summary>
        /// Adds an external reference to this instance and to the shared total, so the helper stays
        /// alive until a matching Dispose or PrepareResourceRefCounterForDispose.
        /// </summary>
        internal void IncrementResourceRefCounter()
        {
            lock (m_lock)
            {
                ++m_numResourceInstances;
                ++m_nExternalResourceInstances;
            }
        }

        /// <summary>
        /// Takes all of this instance's outstanding external references off the shared total at
        /// once, leaving one following Dispose to release only the instance's own count. Example:
        /// total 3 and external 2 become total 1 and external 0, and the next Dispose brings the
        /// total to 0 and disposes the helper. This method never disposes the helper itself.
        /// </summary>
        internal void PrepareResourceRefCounterForDispose()
        {
            lock (m_lock)
            {
                m_numResourceInstances -= m_nExternalResourceInstances;
                m_nExternalResourceInstances = 0;
            }

        }
    }
}
