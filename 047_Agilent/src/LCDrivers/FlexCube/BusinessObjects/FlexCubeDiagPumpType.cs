/*
 * Diagnostic business object for a pump. It holds a flow value and a nested lock-state object, and
 * copies both to and from another instance or a serializer object. The constructors build the
 * nested lock state, seeded from the defaults object's lock state when one is passed. They also
 * build a display helper bound to the Flow property, whose display value, format, input mask and
 * unit are exposed through the Flow_ properties. Each copy method runs the base copy first, then
 * handles Flow and LockState.
 */
using System.Diagnostics;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	public sealed partial class FlexCubeDiagPumpType : DiagPart, IFlexCubeDiagPumpType
	{
		FlexCubeDiagLockStateType m_lockStateField;
		/// <summary>
		/// Created once per instance in the constructor and handed OnPropertyChanged through Init,
		/// so the helper can raise change notifications through this object.
		/// </summary>
		readonly FlowDisplayValueHelper m_flowHelper;

		public FlexCubeDiagPumpType(FlexCubeDiag root)
			: base(root)
		{
			m_lockStateField = new FlexCubeDiagLockStateType(root);
            m_flowHelper = new FlowDisplayValueHelper(Root.Configuration, this, "Flow");
            m_flowHelper.Init(OnPropertyChanged);
			RegisterNestedObject(m_lockStateField);
		}

		public FlexCubeDiagPumpType(FlexCubeDiag root, FlexCubeDiagPumpType defaultData)
			: base(root, defaultData)
		{
			// A null defaults object gives the nested lock state null defaults too, instead of
			// dereferencing defaultData.LockState and throwing.
			m_lockStateField = new FlexCubeDiagLockStateType(root, defaultData != null ? defaultData.LockState : null);
            m_flowHelper = new FlowDisplayValueHelper(Root.Configuration, this, "Flow");
            m_flowHelper.Init(OnPropertyChanged);
			RegisterNestedObject(m_lockStateField);
		}

		/// <remarks/>
		public FlexCubeDiagLockStateType LockState
		{
			get { return m_lockStateField; }
			set { if (m_lockStateField != value) { m_lockStateField = value; OnPropertyChanged("LockState"); } }
		}

		/// <remarks/>
		IFlexCubeDiagLockStateType IFlexCubeDiagPumpType.LockState
		{
			get { return LockState; }
		}

		double m_flowField;

		public double Flow
		{
			get { return m_flowField; }
			// Exact double comparison: the event is raised only when the stored value changes, so
			// writing 1.0 twice raises "Flow" once.
			set { if (m_flowField != value) { m_flowField = value; OnPropertyChanged("Flow"); } }
		}

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public double Flow_DisplayValue
        {
            get { return m_flowHelper.DisplayValue; }
            set { m_flowHelper.DisplayValue = value; }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowHelper.FormatString; }
            // The setter discards its value, so format, mask and unit always come from the helper;
            // the same holds for Flow_InputMask and Flow_Unit.
            set { }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowHelper.InputMask; }
            set { }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flowHelper.Unit; }
            set { }
        }

		protected override object CreateSerializerObject()
		{
			return new Serializer.FlexCubeDiagPumpType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The explicit cast throws for a source of another type, so the assert only catches a
			// null source.
			FlexCubeDiagPumpType srcT = (FlexCubeDiagPumpType)src; Debug.Assert(srcT != null);

			Flow = srcT.Flow;
			// Copies into the existing nested object rather than replacing the reference, so the
			// instance registered in the constructor stays in place.
			LockState.CopyFrom(srcT.LockState);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.FlexCubeDiagPumpType srcT = (Serializer.FlexCubeDiagPumpType)serObj; Debug.Assert(srcT != null);

			Flow = FromSerDouble(srcT.Flow);
			FromSerObject(LockState, srcT.LockState);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.FlexCubeDiagPumpType dstT = (Serializer.FlexCubeDiagPumpType)serObj; Debug.Assert(dstT != null);

			dstT.Flow = FromSerDouble(Flow);
			dstT.LockState = ToSerObject<Serializer.FlexCubeDiagLockStateType>(LockState);
		}

        /// <remarks/>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new FlexCubeDiagPumpType Default
        {
            get { return (FlexCubeDiagPumpType)base.Default; }
        }
	}
}
