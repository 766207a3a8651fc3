/*
 * Holds the list of calibration definitions and answers whether a calibration stored in a method
 * matches one of them. A single readonly BindingListWithReadOnlyInterface field backs both views.
 * The class exposes the mutable inner BindingList, and the
 * IFlowSensorSolventCalibrationDefinitions interface exposes the read-only wrapper. ListHelper
 * does the copying from another instance, from a FlowSensorSolventCalibrationTypeDefinitions
 * serializer object and back into one, with a factory method supplying fresh entries.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.DriverObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using System.ComponentModel;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public interface IFlowSensorSolventCalibrationDefinitions : IBusinessObject
	{
        IReadOnlyBindingList<IFlowSensorSolventCalibrationDefinition> FlowSensorSolventCalibrationArray { get; }
	}

    public sealed class FlowSensorSolventCalibrationDefinitions : BusinessObject, IFlowSensorSolventCalibrationDefinitions
	{
		#region Data / member
        /// <summary>
        /// Never reassigned, and the constructor registers it with the base class as a nested list,
        /// so changes go through the list's contents rather than the field.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<FlowSensorSolventCalibrationDefinitionType, IFlowSensorSolventCalibrationDefinition> m_flowSensorSolventCalibrationArray = new BindingListWithReadOnlyInterface<FlowSensorSolventCalibrationDefinitionType, IFlowSensorSolventCalibrationDefinition>();
		#endregion

		public FlowSensorSolventCalibrationDefinitions()
		{
            RegisterNestedObjectList(m_flowSensorSolventCalibrationArray);
		}

        #region Properties
        /// <summary>
        /// This mutable view is the one the copy overrides and the helper's duplicate-name scan
        /// use.
        /// </summary>
        public BindingList<FlowSensorSolventCalibrationDefinitionType> FlowSensorSolventCalibrationArray
        {
            get { return m_flowSensorSolventCalibrationArray.InnerList; }
        }
        #endregion Properties

        #region Explicit IFlowSensorSolventCalibrationDefinitions implementation
        IReadOnlyBindingList<IFlowSensorSolventCalibrationDefinition> IFlowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray
        {
            get { return m_flowSensorSolventCalibrationArray; }
        }
        #endregion

		#region Logical Sit Name calls
        /// <summary>
        /// A linear scan that stops at the first entry AreCalibrationsEqual accepts, so an empty
        /// list gives false. calibration must not be null when the list holds non-null entries,
        /// because its ID is read directly.
        /// </summary>
        public bool IsFlowSensorSolventCalibrationAvailable(MethodFlowSensorSolventCalibrationDefinitionType calibration)
        {
            bool isAvailable = false;

            foreach (var temp in this.FlowSensorSolventCalibrationArray)
            {
                if (this.AreCalibrationsEqual(temp, calibration))
                {
                    isAvailable = true;
                    break;
                }
            }

            return isAvailable;
        }

        /// <summary>
        /// A null definition gives false, and the IDs must match. Both names must be non-empty and
        /// equal case-sensitively, so two empty names do not match. Descriptions are compared only
        /// when both are non-empty, and all eleven correction values must be exactly equal.
        /// </summary>
        private bool AreCalibrationsEqual(FlowSensorSolventCalibrationDefinitionType definition, MethodFlowSensorSolventCalibrationDefinitionType methodDefinition)
        {
            if (definition != null)
            {
                if (definition.FlowSensorSolventCalibrationID != methodDefinition.FlowSensorSolventCalibrationID)
                {
                    return false;
                }
                else if (string.IsNullOrEmpty(definition.FlowSensorSolventCalibrationName) == false && string.IsNullOrEmpty(methodDefinition.FlowSensorSolventCalibrationName) == false)
                {
                    if (string.Equals(definition.FlowSensorSolventCalibrationName, methodDefinition.FlowSensorSolventCalibrationName ) == false)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                // Example: a stored description 'pure' against an empty method description passes
                // this step, because an empty side skips the comparison.
                if (string.IsNullOrEmpty(definition.FlowSensorSolventCalibrationDescription) == false && string.IsNullOrEmpty(methodDefinition.FlowSensorSolventCalibrationDescription) == false)
                {
                    if (string.Equals(definition.FlowSensorSolventCalibrationDescription, methodDefinition.FlowSensorSolventCalibrationDescription) == false)
                    {
                        return false;
                    }
                }

                // Exact double equality: 0.1 and 0.1000001 count as different calibrations.
                if (definition.CorrectionValue_0_Percent != methodDefinition.CorrectionValue_0_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_10_Percent != methodDefinition.CorrectionValue_10_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_20_Percent != methodDefinition.CorrectionValue_20_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_30_Percent != methodDefinition.CorrectionValue_30_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_40_Percent != methodDefinition.CorrectionValue_40_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_50_Percent != methodDefinition.CorrectionValue_50_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_60_Percent != methodDefinition.CorrectionValue_60_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_70_Percent != methodDefinition.CorrectionValue_70_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_80_Percent != methodDefinition.CorrectionValue_80_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_90_Percent != methodDefinition.CorrectionValue_90_Percent)
                {
                    return false;
                }
                if (definition.CorrectionValue_100_Percent != methodDefinition.CorrectionValue_100_Percent)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

		#endregion Logical Sit Name calls

		#region Overriden methods
		protected override object CreateSerializerObject()
		{
			return new FlowSensorSolventCalibrationTypeDefinitions();
		}

		/// <summary>
		/// The factory passed to ListHelper ignores its type and index arguments and always creates
		/// a plain FlowSensorSolventCalibrationDefinitionType.
		/// </summary>
		private FlowSensorSolventCalibrationDefinitionType CreateFlowSensorSolventCalibrationDefinitionType ( Type type,  int  index)
		{
			return new FlowSensorSolventCalibrationDefinitionType();
		}

		/// <summary>
		/// The source must be a FlowSensorSolventCalibrationDefinitions, or the cast throws; the
		/// factory above creates entries for the target list.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Call the base class implemenatation first

			base.OnCopyFrom(src);

			// Now do our local copy				
			ListHelper.CopyFrom(FlowSensorSolventCalibrationArray, ((FlowSensorSolventCalibrationDefinitions) src).FlowSensorSolventCalibrationArray, CreateFlowSensorSolventCalibrationDefinitionType);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			// Call the base class implemenatation first

			base.OnCopyFromSerializer(serObj);

			// Now do our local copy				
			var serializerObject = (FlowSensorSolventCalibrationTypeDefinitions) serObj;

			ListHelper.CopyFromSerializer(FlowSensorSolventCalibrationArray, serializerObject.FlowSensorSolventCalibrationTypeArray, CreateFlowSensorSolventCalibrationDefinitionType);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			// Call the base class implemenatation first
            
			base.OnCopyToSerializer(serObj);

			// Now do our local copy
			var serializerObject = (FlowSensorSolventCalibrationTypeDefinitions) serObj;
			// The result replaces the serializer's whole array instead of adding to it.
			serializerObject.FlowSensorSolventCalibrationTypeArray = ListHelper.CopyToSerializer<FlowSensorSolventCalibrationDefinitionType, FlowSensorSolventCalibrationTypeDefinitionType>(FlowSensorSolventCalibrationArray, true);
		}

		#endregion
	}
}
