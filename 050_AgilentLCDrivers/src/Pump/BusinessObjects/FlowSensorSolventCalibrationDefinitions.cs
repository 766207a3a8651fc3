/*
 * Holds the list of solvent calibration definitions and exposes it two ways: as a mutable
 * BindingList of the concrete type and, through the interface, as a read-only list of
 * IFlowSensorSolventCalibrationDefinition. IsFlowSensorSolventCalibrationAvailable checks whether
 * a method's calibration matches any stored entry field by field. The copy and serializer
 * overrides hand the whole list to ListHelper, with a factory that builds empty entries for
 * ListHelper to fill.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Pump.Serializer;

    
    /// <summary>
    /// Auto generated class.
    /// </summary>
    public sealed class FlowSensorSolventCalibrationDefinitions : BusinessObject, IFlowSensorSolventCalibrationDefinitions
    {
        /// <summary>
        /// One wrapper object serves both views, so changes made through the mutable InnerList are
        /// seen by readers of the read-only interface.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<FlowSensorSolventCalibrationDefinitionType, IFlowSensorSolventCalibrationDefinition> m_flowSensorSolventCalibrationArray =
            new BindingListWithReadOnlyInterface<FlowSensorSolventCalibrationDefinitionType, IFlowSensorSolventCalibrationDefinition>();

        /// <summary>
        /// Public constructor.
        /// </summary>
        public FlowSensorSolventCalibrationDefinitions()
        {
            // Registers the list with the base class once; the field is readonly, so the
            // registered list never changes.
            RegisterNestedObjectList(m_flowSensorSolventCalibrationArray);
        }

        /// <summary>
        /// Returns the inner list itself, not a copy, so adding or removing items here changes the
        /// stored definitions directly.
        /// </summary>
        public BindingList<FlowSensorSolventCalibrationDefinitionType> FlowSensorSolventCalibrationArray
        {
            get { return m_flowSensorSolventCalibrationArray.InnerList; }
        }

        /// <summary>
        /// Interface callers get the read-only wrapper over the same items.
        /// </summary>
        IReadOnlyBindingList<IFlowSensorSolventCalibrationDefinition> IFlowSensorSolventCalibrationDefinitions.
            FlowSensorSolventCalibrationArray
        {
            get { return m_flowSensorSolventCalibrationArray; }
        }

		/// <summary>
		/// Linear scan in list order that stops at the first entry AreCalibrationsEqual accepts; an
		/// empty list gives false.
		/// </summary>
		public bool IsFlowSensorSolventCalibrationAvailable(MethodFlowSensorSolventCalibrationDefinitionType calibration)
		{
			bool isAvailable = false;

			foreach (FlowSensorSolventCalibrationDefinitionType calibration_instance in FlowSensorSolventCalibrationArray)
			{
				if (AreCalibrationsEqual(calibration_instance, calibration))
				{ 
					isAvailable = true;
					break;
				}
			}

			return isAvailable;
		}

		/// <summary>
		/// A null definition never matches. Otherwise the ID must match, both names must be
		/// non-empty and equal, and all eleven correction values must be exactly equal.
		/// Descriptions are compared only when both are non-empty: "A" against "" passes, while "A"
		/// against "B" fails.
		/// </summary>
		private bool AreCalibrationsEqual(FlowSensorSolventCalibrationDefinitionType definition, MethodFlowSensorSolventCalibrationDefinitionType methodDefinition)
		{
			if (definition != null)
			{
				if (definition.FlowSensorSolventCalibrationID != methodDefinition.FlowSensorSolventCalibrationID)
					return false;
				// If either name is null or empty the entries never match, even when every other
				// field agrees.
				if (!String.IsNullOrEmpty(definition.FlowSensorSolventCalibrationName) && !String.IsNullOrEmpty(methodDefinition.FlowSensorSolventCalibrationName))
				{
					// String.Equals with no options is ordinal and case-sensitive, so "Water" does
					// not match "water".
					if (!String.Equals(definition.FlowSensorSolventCalibrationName, methodDefinition.FlowSensorSolventCalibrationName))
						return false;
				}
				else
					return false;
				if (!String.IsNullOrEmpty(definition.FlowSensorSolventCalibrationDescription) && !String.IsNullOrEmpty(methodDefinition.FlowSensorSolventCalibrationDescription))
				{
					if (!String.Equals(definition.FlowSensorSolventCalibrationDescription, methodDefinition.FlowSensorSolventCalibrationDescription))
						return false;
				}
				// Exact double comparisons, with no tolerance: a correction of 0.5 against
				// 0.50000001 makes the entries differ.
				if (definition.CorrectionValue_0_Percent != methodDefinition.CorrectionValue_0_Percent)
					return false;
				if (definition.CorrectionValue_10_Percent != methodDefinition.CorrectionValue_10_Percent)
					return false;
				if (definition.CorrectionValue_20_Percent != methodDefinition.CorrectionValue_20_Percent)
					return false;
				if (definition.CorrectionValue_30_Percent != methodDefinition.CorrectionValue_30_Percent)
					return false;
				if (definition.CorrectionValue_40_Percent != methodDefinition.CorrectionValue_40_Percent)
					return false;
				if (definition.CorrectionValue_50_Percent != methodDefinition.CorrectionValue_50_Percent)
					return false;
				if (definition.CorrectionValue_60_Percent != methodDefinition.CorrectionValue_60_Percent)
					return false;
				if (definition.CorrectionValue_70_Percent != methodDefinition.CorrectionValue_70_Percent)
					return false;
				if (definition.CorrectionValue_80_Percent != methodDefinition.CorrectionValue_80_Percent)
					return false;
				if (definition.CorrectionValue_90_Percent != methodDefinition.CorrectionValue_90_Percent)
					return false;
				if (definition.CorrectionValue_100_Percent != methodDefinition.CorrectionValue_100_Percent)
					return false;
			}
			else
				return false;

			return true;
		}

        /// <summary/>
        protected override object CreateSerializerObject()
        {
            return new FlowSensorSolventCalibrationTypeDefinitions();
        }

        /// <summary>
        /// Factory for ListHelper that ignores its type and index arguments and always returns a
        /// new, empty definition.
        /// </summary>
        private
            FlowSensorSolventCalibrationDefinitionType
            CreateFlowSensorSolventCalibrationDefinitionType(Type type,int index)
        {
            return new FlowSensorSolventCalibrationDefinitionType();
        }

        /// <summary/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Rebuilds this list's contents from the source list, using the factory above to
            // create entries.
            ListHelper.CopyFrom(FlowSensorSolventCalibrationArray,
                                ((FlowSensorSolventCalibrationDefinitions)src).FlowSensorSolventCalibrationArray,
                                CreateFlowSensorSolventCalibrationDefinitionType);
        }

        /// <summary/>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Fills the list from the serializer's FlowSensorSolventCalibrationTypeArray, again
            // using the factory to create entries.
            ListHelper.CopyFromSerializer(FlowSensorSolventCalibrationArray,
                                          ((FlowSensorSolventCalibrationTypeDefinitions)
                                           serObj).FlowSensorSolventCalibrationTypeArray,
                                          CreateFlowSensorSolventCalibrationDefinitionType);
        }

        /// <summary/>
        protected override void OnCopyToSerializer(Object serObj)
        {
            // Replaces the serializer's array with one that ListHelper builds from the current
            // list.
            base.OnCopyToSerializer(serObj);

            ((FlowSensorSolventCalibrationTypeDefinitions)serObj).FlowSensorSolventCalibrationTypeArray =
                ListHelper.
                    CopyToSerializer
                    <FlowSensorSolventCalibrationDefinitionType,
                        FlowSensorSolventCalibrationTypeDefinitionType>(FlowSensorSolventCalibrationArray,
                                                                        true);
        }
    }
}

#pragma warning restore 1591
