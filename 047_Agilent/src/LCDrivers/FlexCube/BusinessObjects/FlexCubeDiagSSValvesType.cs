/*
 * Diagnostic business object for the solvent selection valves. It holds two integer positions, A
 * and B, and a nested lock state, and copies them field by field between instances and to and from
 * serializer objects. The nested lock state is built in the constructor, from the defaults
 * object's lock state when one is given. During copies it is filled in place and its reference is
 * never replaced.
 */
using System.Diagnostics;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	public sealed partial class FlexCubeDiagSSValvesType : DiagPart, IFlexCubeDiagSSValvesType
	{
		int m_sSVAPositionField;
		int m_sSVBPositionField;
		FlexCubeDiagLockStateType m_lockStateField;

		public FlexCubeDiagSSValvesType(FlexCubeDiag root)
			: base(root)
		{
			m_lockStateField = new FlexCubeDiagLockStateType(root);
			RegisterNestedObject(m_lockStateField);
		}

		public FlexCubeDiagSSValvesType(FlexCubeDiag root, FlexCubeDiagSSValvesType defaultData)
			: base(root, defaultData)
		{
			m_lockStateField = new FlexCubeDiagLockStateType(root, defaultData != null ? defaultData.LockState : null);
			RegisterNestedObject(m_lockStateField);
		}
		/// <remarks/>
		public int SSVAPosition
		{
			get { return m_sSVAPositionField; }
			// Raises "SSVAPosition" only when the value differs, so repeated writes of the same
			// position raise nothing; SSVBPosition behaves the same.
			set { if (m_sSVAPositionField != value) { m_sSVAPositionField = value; OnPropertyChanged("SSVAPosition"); } }
		}

		/// <remarks/>
		public int SSVBPosition
		{
			get { return m_sSVBPositionField; }
			set { if (m_sSVBPositionField != value) { m_sSVBPositionField = value; OnPropertyChanged("SSVBPosition"); } }
		}

		/// <remarks/>
		public FlexCubeDiagLockStateType LockState
		{
			get { return m_lockStateField; }
			set { if (m_lockStateField != value) { m_lockStateField = value; OnPropertyChanged("LockState"); } }
		}

		/// <remarks/>
		IFlexCubeDiagLockStateType IFlexCubeDiagSSValvesType.LockState
		{
			get { return LockState; }
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.FlexCubeDiagSSValvesType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws for a source of another type; the assert only catches a null source.
			FlexCubeDiagSSValvesType srcT = (FlexCubeDiagSSValvesType)src; Debug.Assert(srcT != null);

			SSVAPosition = srcT.SSVAPosition;
			SSVBPosition = srcT.SSVBPosition;
			// Copying into the existing lock state keeps the nested instance registered by the
			// constructor.
			LockState.CopyFrom(srcT.LockState);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.FlexCubeDiagSSValvesType srcT = (Serializer.FlexCubeDiagSSValvesType)serObj; Debug.Assert(srcT != null);

			// Incoming positions pass through FromSerInt, while the lock state is filled by
			// FromSerObject on the existing nested instance.
			SSVAPosition = FromSerInt(srcT.SSVAPosition);
			SSVBPosition = FromSerInt(srcT.SSVBPosition);
			LockState.FromSerObject(srcT.LockState);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.FlexCubeDiagSSValvesType dstT = (Serializer.FlexCubeDiagSSValvesType)serObj; Debug.Assert(dstT != null);

			// Positions are written straight through, without the conversion helper used on the
			// read path.
			dstT.SSVAPosition = SSVAPosition;
			dstT.SSVBPosition = SSVBPosition;
			dstT.LockState = LockState.ToSerObject<Serializer.FlexCubeDiagLockStateType>();
		}
	}
}
