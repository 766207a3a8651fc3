using System.Xml.Serialization ;
using Agilent.LCDrivers.PrepPumpCluster.Serializer ;

using Agilent.DriverBase.DriverBaseBO ;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
	/// <summary>
	/// this business object class for booleans that indicates the bottle in bottle solvent limit.is not reasy
	/// and the bottle in bottle solvent limitis in error.
	/// </summary>
	public sealed class BottleSolventLimitStateType : StatusPart, IBottleSolventLimitStateType
	{
		#region private members
		/// <summary>
		/// Both flags start false and stay so until a setter or a copy changes them.
		/// </summary>
		bool isNotReadyField;
		bool isErrorField;
		#endregion private members

		#region Constructors and destructor
		/// <summary>
		/// Constructor of the business object.
		/// Creates a BottleSolventLimitState type business object, prepares the business 
		///	object to be used.
		/// </summary>
		/// <param name="root">The root of the instrument status that holds this BO
		/// </param>
		public BottleSolventLimitStateType(PrepPumpClusterStatus root)
			:base(root)
		{
		}

		/// <summary>
		/// Constructor of the business object.
		/// Creates a Bottle Solvent Limit type business object, fills it with the default data 
		/// and prepares the business object to be used.
		/// </summary>
		/// <param name="root">The root of the instrument measure that holds this BO
		/// </param>
		/// <param name="defaultData">The default data that is put in all the initial properties</param>
		public BottleSolventLimitStateType(PrepPumpClusterStatus root, BottleSolventLimitStateType defaultData)
			:base(root, defaultData)
		{

		}

		#endregion Constructors and destructor

		#region IBottleSolventLimitStateType members
		#region IsNotReady
		/// <summary>
		/// this member use to indicates the bottle in bottle solvent limit is not ready 
		/// if IsNotReady is true else is not reasy is false 
		/// </summary>
		public bool IsNotReady
		{
			get
			{
				return this.isNotReadyField;
			}

			set
			{
				// An unchanged value raises no event, so repeated status copies with the same data
				// stay silent.
				if (this.isNotReadyField != value)
				{
					this.isNotReadyField = value;
					this.OnPropertyChanged("IsNotReady");
				}
			}
		}
		#endregion IsNotReady

		#region IsError

		/// <summary>
		/// this member use to indicates the bottle in bottle solvent limit is in error 
		/// if IsError is true else is not error is false 
		/// </summary>
		public bool IsError
		{
			get
			{
				return this.isErrorField;
			}

			set
			{
				if (this.isErrorField != value)
				{
					this.isErrorField = value;
					this.OnPropertyChanged("IsError");
				}
			}
		}
		#endregion IsError	
		#endregion IBottleSolventLimitStateType members

		#region Copy Methods

		/// <summary>
		/// creates BottleSolventLimitState plain object and returns it
		/// </summary>
		/// <returns>BottleSolventLimitState plain object</returns>
		protected override object CreateSerializerObject()
		{
			// The name is fully qualified because the serializer class has the same name as this
			// class. Without the namespace, the name would bind to this business object instead.
			return new Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType();
		}

		/// <summary>
		/// copy the values from the specified BottleSolventLimitStateType business object
		/// </summary>
		/// <param name="src">the source BottleSolventLimitStateType business 
		/// object of this copy. must be of the same type</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			//Make sure the base copy succeeds (rethrows any exception thrown there).
			base.OnCopyFrom(src);

			// cast to specific type for BottleSolventLimitStateType object.
			BottleSolventLimitStateType limitState = (BottleSolventLimitStateType) src;

			//Copy the Bottle Solvent Limit State
			this.IsNotReady = limitState.IsNotReady;
			// Both flags go through their setters, so a copy raises up to two change events,
			// IsNotReady before IsError, and only for values that differ.
			this.IsError = limitState.IsError;
		}

		/// <summary>
		/// copy the values from the specified serializer object to be used to represent the derived object
		/// </summary>
		/// <param name="serObj">the serilizer object to be initialized with this object's values</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			//Make sure the base copy succeeds (rethrows any exception thrown there).
			base.OnCopyFromSerializer(serObj);

			// declare a result BottleSolventLimitStateType serializer object
			// and cast the serilizer object to it.
			Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType serLimitState =
				(Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType) serObj;

			//Copy the Bottle Solvent Limit State
			this.IsNotReady = FromSerBool(serLimitState.IsNotReady);
			// This runs after the base copy. A serObj of another type throws InvalidCastException
			// at the cast above, before either flag changes.
			this.IsError = FromSerBool(serLimitState.IsError);
		}

		/// <summary>
		/// copy the this's values to the given serializer in order to be initialized.
		/// </summary>
		/// <param name="serObj">serilizer object which this's data will initialize.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			//Make sure the base copy succeeds (rethrows any exception thrown there).
			base.OnCopyToSerializer(serObj);

			// declare a result BottleSolventLimitStateType serializer object
			// and cast the serilizer object to it.
			Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType serLimitState =
				(Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType) serObj;
            
			//Copy the Bottle Solvent Limit State
			serLimitState.IsNotReady = this.IsNotReady;
			serLimitState.IsError = this.IsError;
		}
		#endregion Copy Methods
	}
}
