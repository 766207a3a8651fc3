using Agilent.LCDrivers.Vwd;
using Agilent.LCDrivers.Vwd.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	/// <summary>
	/// Business object container class for Signals
	/// </summary>
	public sealed class VwdMethodSignals : MethodPart , IVwdMethodSignals
	{
		/// <summary>
		/// Only field of this part; both constructors assign it, so it is never null once an
		/// instance exists.
		/// </summary>
		private readonly SignalSpecShortType m_signal;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="root"> The root business object</param>
		/// <param name="type">Indicates if this is part of Method, Lower,
		/// Upper, FullDefault or Defaults</param>
		public VwdMethodSignals(VwdMethod root, DataType type)
		 : base(root, type)
		{
			m_signal = new SignalSpecShortType(root, type);
			// Registering the nested signal with the base is what links it into the parent's
			// nested-object handling; skipping it would leave the signal outside that handling.
			RegisterNestedObject(m_signal);
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="root"> The root business object</param>
		/// <param name="lower">Lower business object</param>
		/// <param name="upper">Upper business object</param>
		/// <param name="fullDefault">Full Default business object</param>
		/// <param name="defaultData">Default business object</param>
		public VwdMethodSignals(   VwdMethod root
										, VwdMethodSignals lower
										, VwdMethodSignals upper
										, VwdMethodSignals fullDefault
										, VwdMethodSignals defaultData)
				 : base(root, lower, upper, fullDefault, defaultData)
		{
			// Each limit or default object's own Signal is passed in, so lower, upper, fullDefault
			// and defaultData must all be non-null and already built.
			m_signal = new SignalSpecShortType(
									root, lower.Signal, upper.Signal,
									fullDefault.Signal, defaultData.Signal);
			RegisterNestedObject(m_signal);
		}


		/// <summary>
		/// Gets the m_signal.
		/// </summary>
		public SignalSpecShortType Signal { get { return m_signal; } }
		/// <summary>
		/// Explicit interface member returning the same instance as the public Signal property.
		/// </summary>
		ISignalSpecShort   IVwdMethodSignals.Signal { get { return Signal; } }

		/// <summary>
		/// Provides the serialization object
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Vwd.Serializer.VwdMethodSignals();
		}

		/// <summary>
		/// OnCopyFrom()
		/// </summary>
		/// <param name="src"></param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException when src is not a VwdMethodSignals.
			Signal.CopyFrom(((VwdMethodSignals)src).Signal);
		}

		/// <summary>
		/// OnCopyFromSerializer()
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The cast requires serObj to be the serializer type that CreateSerializerObject
			// returns.
			BusinessObject.FromSerObject(Signal, ((Agilent.LCDrivers.Vwd.Serializer.VwdMethodSignals)serObj).Signal);
		}

		/// <summary>
		/// OnCopyToSerializer()
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Agilent.LCDrivers.Vwd.Serializer.VwdMethodSignals)serObj).Signal = BusinessObject.ToSerObject<Agilent.LCDrivers.Vwd.Serializer.SignalSpecShortType>(Signal);
		}
	}
}
