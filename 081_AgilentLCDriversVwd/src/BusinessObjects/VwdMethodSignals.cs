using System;
using Agilent.DriverBase.DriverBaseBO;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	/// <summary>
	/// Represents the signal data for the VWD
	/// </summary>
    public sealed class VwdMethodSignals : MethodPart, IVwdMethodSignals
    {
        /// <summary>
        /// Readonly and created in each constructor, so Signal is never null after construction and
        /// always refers to the same nested instance.
        /// </summary>
        private readonly SignalSpecShortType m_signal;

        /// <summary>
        /// Initializes a new instance of the <see cref="VwdMethodSignals"/> class.
        /// </summary>
        /// <param name="root">The root method.</param>
        /// <param name="type">Type of the data.</param>
        public VwdMethodSignals(VwdMethod root, DataType type)
            : base(root, type)
        {
			m_signal = new SignalSpecShortType(root, type);
			// Registering the nested part ties it to this parent; it is created with the same root
			// and data type as the parent.
			RegisterNestedObject(m_signal);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="VwdMethodSignals"/> class.
        /// </summary>
        /// <param name="root">The root method.</param>
        /// <param name="lower">The lower limit.</param>
        /// <param name="upper">The upper limit.</param>
        /// <param name="fullDefault">The full default version</param>
        /// <param name="defaultData">The default version</param>
		public VwdMethodSignals(VwdMethod root, VwdMethodSignals lower, VwdMethodSignals upper, VwdMethodSignals fullDefault, VwdMethodSignals defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
			// Requires all four limit and default arguments to be non-null, since their Signal
			// parts are read directly; a null argument throws NullReferenceException here.
			m_signal = new SignalSpecShortType(root, lower.Signal, upper.Signal, fullDefault.Signal, defaultData.Signal);
			RegisterNestedObject(m_signal);
		}

        /// <summary>
        /// Gets the signal.
        /// </summary>
        /// <value>The signal.</value>
		public SignalSpecShortType Signal
        {
			get
            {
				return m_signal;
			}
		}

        /// <summary>
        /// Gets the signal.
        /// </summary>
        /// <value>The signal.</value>
        ISignalSpecShort IVwdMethodSignals.Signal
        {
            // Explicit interface implementation so that interface callers get the narrower
            // ISignalSpecShort while class callers get the concrete type.
            get
            {
                return Signal;
            }
        }

        /// <summary>
        /// Creates a serializer object for the Method part.
        /// </summary>
        /// <returns>Serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.VwdMethodSignals();
        }

        /// <summary>
        /// Copy all data from source to this object. 
        /// </summary>
        /// <param name="src">Object that should be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            VwdMethodSignals srcData = (VwdMethodSignals)src;
           
            // Copies into the existing nested instance instead of replacing it, which keeps the
            // readonly reference and its registration intact.
            Signal.CopyFrom(srcData.Signal);
        }

        /// <summary>
        /// Copy all data for serialization from serializer object to this object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.VwdMethodSignals src = (Serializer.VwdMethodSignals)serObj;

            // Fills the existing Signal from the serialized part; the nested object itself is
            // never swapped.
            FromSerObject(Signal, src.Signal);
        }

        /// <summary>Copy all data needed for serialization from this object to the serializer object.</summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.VwdMethodSignals dst = (Serializer.VwdMethodSignals)serObj;

            // A fresh serializer object is built for the nested signal on every save.
            dst.Signal = ToSerObject<Serializer.SignalSpecShortType>(Signal);
        }
    }
}
