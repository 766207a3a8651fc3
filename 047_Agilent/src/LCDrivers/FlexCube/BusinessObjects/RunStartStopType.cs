/*
 * Groups four diagnostic parts (a pump, the solvent selection valves, and left and right valves)
 * under one node that copies and serializes them as a unit. Each part is created in the
 * constructor, seeded from the matching part of a defaults object when one is given, and
 * registered as a nested object. Whether a part is installed is read from the FlexCube
 * configuration on every access. Those flags and the default parts then decide how each part is
 * read from and written to a serializer object.
 */
using System.Diagnostics;

using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <remarks/>
    [DebuggerDisplay("{NodeDebuggerName}")]
	public sealed partial class RunStartStopType : DiagPart, IRunStartStopType
	{
		/// <remarks/>
		FlexCubeDiagPumpType m_pumpField;

		FlexCubeDiagSSValvesType m_sSVField;

		FlexCubeDiagValveType m_valveLeftField;

		FlexCubeDiagValveType m_valveRightField;

		public RunStartStopType(FlexCubeDiag root)
			: base(root)
		{
			// Parts are created before any registration; construction and registration order is
			// pump, right valve, left valve, SSV, which differs from the property declaration
			// order.
			m_pumpField = new FlexCubeDiagPumpType(root);
			m_valveRightField = new FlexCubeDiagValveType(root);
			m_valveLeftField = new FlexCubeDiagValveType(root);
			m_sSVField = new FlexCubeDiagSSValvesType(root);

			RegisterNestedObject(m_pumpField);
			RegisterNestedObject(m_valveRightField);
			RegisterNestedObject(m_valveLeftField);
			RegisterNestedObject(m_sSVField);
		}

		public RunStartStopType(FlexCubeDiag root, RunStartStopType defaultData)
			: base(root, defaultData)
		{
			// Each part takes its defaults from the matching part of defaultData, or none when
			// defaultData is null.
			m_pumpField = new FlexCubeDiagPumpType(root, defaultData != null ? defaultData.Pump : null);
			m_valveRightField = new FlexCubeDiagValveType(root, defaultData != null ? defaultData.ValveRight : null);
			m_valveLeftField = new FlexCubeDiagValveType(root, defaultData != null ? defaultData.ValveLeft : null);
			m_sSVField = new FlexCubeDiagSSValvesType(root, defaultData != null ? defaultData.SSV : null);

			RegisterNestedObject(m_pumpField);
			RegisterNestedObject(m_valveRightField);
			RegisterNestedObject(m_valveLeftField);
			RegisterNestedObject(m_sSVField);
		}

		/// <remarks/>
		public bool PumpSpecified { get { return Configuration.IsPumpInstalled; } }

		/// <remarks/>
		public FlexCubeDiagPumpType Pump
		{
			get { return m_pumpField; }
			set { if (m_pumpField != value) { m_pumpField = value; OnPropertyChanged("Pump"); } }
		}

		/// <remarks/>
		IFlexCubeDiagPumpType IRunStartStopType.Pump
		{
			get { return Pump; }
		}

		/// <summary>
		/// Like the other Specified flags this has no backing field; it re-reads the configuration
		/// on every call, so a configuration change shows up on the next copy or serialization.
		/// </summary>
		public bool SSVSpecified { get { return Configuration.IsSolventSelectionValveInstalled; } }

		/// <remarks/>
		public FlexCubeDiagSSValvesType SSV
		{
			get { return m_sSVField; }
			set { if (m_sSVField != value) { m_sSVField = value; OnPropertyChanged("SSV"); } }
		}

		/// <remarks/>
		IFlexCubeDiagSSValvesType IRunStartStopType.SSV
		{
			get { return SSV; }
		}

		public bool ValveLeftSpecified { get { return Configuration.ValveHeadLeftSpecified; } }

		/// <remarks/>
		public FlexCubeDiagValveType ValveLeft
		{
			get { return m_valveLeftField; }
			set { if (m_valveLeftField != value) { m_valveLeftField = value; OnPropertyChanged("ValveLeft"); } }
		}

		/// <remarks/>
		IFlexCubeDiagValveType IRunStartStopType.ValveLeft
		{
			get { return ValveLeft; }
		}

		public bool ValveRightSpecified { get { return Configuration.ValveHeadRightSpecified; } }

		/// <remarks/>
		public FlexCubeDiagValveType ValveRight
		{
			get { return m_valveRightField; }
			set { if (m_valveRightField != value) { m_valveRightField = value; OnPropertyChanged("ValveRight"); } }
		}

		/// <remarks/>
		IFlexCubeDiagValveType IRunStartStopType.ValveRight
		{
			get { return ValveRight; }
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.RunStartStopType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws for a source of another type; the assert only catches a null source.
			RunStartStopType srcT = (RunStartStopType)src; Debug.Assert(srcT != null);

			// Each part copies into its existing instance, so the registered nested objects stay
			// the same; the installed flags play no part here, unlike in the serializer paths.
			Pump.CopyFrom(srcT.Pump);
			SSV.CopyFrom(srcT.SSV);
			ValveLeft.CopyFrom(srcT.ValveLeft);
			ValveRight.CopyFrom(srcT.ValveRight);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.RunStartStopType srcT = (Serializer.RunStartStopType)serObj; Debug.Assert(srcT != null);

            // Each part receives its serialized counterpart, its default part and its installed
            // flag. The defaults come through Default, so a null Default makes Default.Pump throw.
            Pump.FromSerObject(srcT.Pump, Default.Pump, PumpSpecified);
            SSV.FromSerObject(srcT.SSV, Default.SSV, SSVSpecified);
            ValveLeft.FromSerObject(srcT.ValveLeft, Default.ValveLeft, ValveLeftSpecified);
            ValveRight.FromSerObject(srcT.ValveRight, Default.ValveRight, ValveRightSpecified);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.RunStartStopType dstT = (Serializer.RunStartStopType)serObj; Debug.Assert(dstT != null);

			// Each part is written with its installed flag. For example, with no pump configured
			// PumpSpecified is false, and false is what the pump's ToSerObject receives.
			dstT.Pump = Pump.ToSerObject<Serializer.FlexCubeDiagPumpType>(PumpSpecified);
			dstT.SSV = SSV.ToSerObject<Serializer.FlexCubeDiagSSValvesType>(SSVSpecified);
			dstT.ValveLeft = ValveLeft.ToSerObject<Serializer.FlexCubeDiagValveType>(ValveLeftSpecified);
			dstT.ValveRight = ValveRight.ToSerObject<Serializer.FlexCubeDiagValveType>(ValveRightSpecified);
		}

        /// <remarks/>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
		public new FlexCubeDiag Root { get { return (FlexCubeDiag)base.Root; } }

        /// <remarks/>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public FlexCubeConfig Configuration { get { return (FlexCubeConfig)Root.Configuration; } }

        /// <remarks/>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new RunStartStopType Default
        {
            // Casts the base defaults to this type so the per-part defaults Pump, SSV, ValveLeft
            // and ValveRight can be reached in OnCopyFromSerializer.
            get { return (RunStartStopType)base.Default; }
        }
	}
}
