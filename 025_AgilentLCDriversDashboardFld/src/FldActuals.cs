/*
 * Builds the fluorescence detector's actual-value display. FldActualsCollection.Init reads the
 * status business object and creates a PMT gain actual plus one FldSignal per status signal. It
 * adds each of them to the base collection and assigns the first four signals to the
 * SignalA–SignalD dependency properties of one FldSingleActuals for the UI to bind to. Each
 * FldSignal wraps one signal status object and re-raises that object's changes under its own
 * display property names. Update runs with each new status: when online it refreshes PMT gain and
 * header visibility, and when not online it marks the actuals offline through the base collection.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.ComponentModel;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;



namespace Agilent.LCDrivers.Dashboard.Fld
{
	// Control of a single signal's actual display.
	internal class FldSingleActuals : DependencyObject
	{
		// Dependency property for controlling header visibility.
		public static readonly DependencyProperty HeaderVisibilityProperty = DependencyProperty.Register("HeaderVisibility", typeof(Visibility), typeof(FldSingleActuals), new UIPropertyMetadata(Visibility.Visible));
		
		// Dependency property for signal A.
		public static readonly DependencyProperty SignalAProperty = DependencyProperty.Register("SignalA", typeof(ISignalActual), typeof(FldSingleActuals), new UIPropertyMetadata(new FldSignal()));

		// Dependency property for signal B.
		public static readonly DependencyProperty SignalBProperty = DependencyProperty.Register("SignalB", typeof(ISignalActual), typeof(FldSingleActuals), new UIPropertyMetadata(new FldSignal()));
		
		// Dependency property for signal C.
		public static readonly DependencyProperty SignalCProperty = DependencyProperty.Register("SignalC", typeof(ISignalActual), typeof(FldSingleActuals),new UIPropertyMetadata(new FldSignal()));
		
		// Dependency property for signal D.
		public static readonly DependencyProperty SignalDProperty = DependencyProperty.Register("SignalD", typeof(ISignalActual), typeof(FldSingleActuals), new UIPropertyMetadata(new FldSignal()));
		
		// Dependency property for PMT gain.
		public static readonly DependencyProperty PMTGainProperty = DependencyProperty.Register("PMTGain", typeof(ISimpleActual), typeof(FldSingleActuals), new UIPropertyMetadata(new Actual<double>()));
		
		// Header visibility value.
		public Visibility HeaderVisibility 
		{
			// Backed by the dependency property system, so bindings see changes made through this
			// setter. It starts as Visible and is changed only by Update.
			get { return (Visibility)GetValue(HeaderVisibilityProperty); }
			set { SetValue(HeaderVisibilityProperty, value); }
		}
		
		// Signal A.
		public ISignalActual SignalA 
		{
			// Until Init assigns a real signal, this returns the metadata default FldSignal. That
			// one instance is shared by every FldSingleActuals, starts Collapsed and has no
			// business object.
			get { return (ISignalActual)GetValue(SignalAProperty); }
			set { SetValue(SignalAProperty, value); }
		}

		// Signal B.
		public ISignalActual SignalB 
		{
			get { return (ISignalActual)GetValue(SignalBProperty); }
			set { SetValue(SignalBProperty, value); }
		}

		// Signal C.
		public ISignalActual SignalC 
		{
			get { return (ISignalActual)GetValue(SignalCProperty); }
			set { SetValue(SignalCProperty, value); }
		}

		// Signal D.
		public ISignalActual SignalD 
		{
			get { return (ISignalActual)GetValue(SignalDProperty); }
			set { SetValue(SignalDProperty, value); }
		}
		
		// PMT Gain.
		public ISimpleActual PMTGain 
		{
			get { return (ISimpleActual)GetValue(PMTGainProperty); }
			set {SetValue(PMTGainProperty, value); }
		}
	}

	// Collection of all Actuals.
	internal class FldActualsCollection : ActualsCollection
	{
		#region Data members

		/// <summary>
		/// Created together with the collection and exposed unchanged through the property below.
		/// Init fills its slots and Update adjusts its header visibility.
		/// </summary>
		private FldSingleActuals mSingleActuals = new FldSingleActuals();
	
		#endregion

		#region Certain properties

		public FldSingleActuals FldSingleActuals
		{
			get { return mSingleActuals; }
		}
	
		#endregion

		public override void Init(IGenericStatusBO genericStatusBo)
		{
			// An explicit cast, so a status object of any other type throws InvalidCastException
			// here.
			var status = (FldStatusBO) genericStatusBo;

			// Create the PMT Gain entry.
			mSingleActuals.PMTGain = new Actual<int>(Properties.Resources.resPMTGain, status.Status.PMTGain_Unit, status.Status.PMTGain, status.Status.PMTGain_FormatString, false);
			Add(mSingleActuals.PMTGain);
			
			// Create the Signal entries.
			string signalBase = string.Empty;
			// Signals are mapped by index. With six signals, indices 4 and 5 get an empty base
			// name: they are added to the collection but bound to no SignalA–D slot. With only two
			// signals, SignalC and SignalD keep the collapsed default FldSignal.
			for (int i = 0; i < status.Status.Signals.Count; i++)
			{
				signalBase = FldSignal.GetSignalBase(i);
				var fldSignal = new FldSignal(status.Status.Signals[i], signalBase);

				switch (i)
				{
				case 0:
					mSingleActuals.SignalA = fldSignal;
					break;
				case 1:
					mSingleActuals.SignalB = fldSignal;
					break;
				case 2:
					mSingleActuals.SignalC = fldSignal;
					break;
				case 3:
					mSingleActuals.SignalD = fldSignal;
					break;
				}
				
				Add(fldSignal);
			
				if(i==0) //only need on one of them.
					fldSignal.PropertyChanged += signal_PropertyChanged;
			}
		}

		// Handle property changed events from signal A.
		void signal_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Re-raises signal A's change with the same args, so listeners on the collection hear
			// about signal updates through this single subscription.
			OnPropertyChanged(e);
		}

		public override void Update(IGenericStatusBO genericStatusBo)
		{
			var FldStatusBo = genericStatusBo as FldStatusBO;
			// The assertion is active only in debug builds. In release builds, a status object of
			// another type leaves FldStatusBo null, and the next line throws
			// NullReferenceException.
			Debug.Assert(FldStatusBo != null);

			// If the controlled UI is online pass/send/assign serving data 
			// to/from the controls current data parameters.			
			if (FldStatusBo.Status.ConnectionState == DeviceConnectionStates.Online)
			{
				// Afterwards the header is collapsed only when none of the four slots is Visible.
				// For example, if only signal C is used, the header stays Visible. Unassigned
				// default slots count as not Visible.
				SetActualsOnline();
				
				((Actual<int>)mSingleActuals.PMTGain).TypedValue = FldStatusBo.Status.PMTGain;
				
				// Make sure visibilities are correct.
				if (mSingleActuals.SignalA.IsSignalUsed != Visibility.Visible && mSingleActuals.SignalB.IsSignalUsed != Visibility.Visible && mSingleActuals.SignalC.IsSignalUsed != Visibility.Visible && mSingleActuals.SignalD.IsSignalUsed != Visibility.Visible)
					mSingleActuals.HeaderVisibility = Visibility.Collapsed;
				else
					mSingleActuals.HeaderVisibility = Visibility.Visible;
			}
			else
			{
				// Indicate offline if not already
				SetActualsOffline();
			}
		}
	}

	// Signal Actual class.
	internal class FldSignal : NotifyPropertyChangedImpl, ISignalActual
	{
		/// <summary>
		/// Null in the parameterless placeholder instance; set by the other constructor and never
		/// reassigned.
		/// </summary>
		private FldSignalStatusType mSignalBo;
		private string mSignalName;
		/// <summary>
		/// Backing value for IsSignalUsed. It holds the WPF Visibility of the signal, not a bool.
		/// </summary>
		private Visibility mVisibility;
		private bool mIsOnline;
		
		/// <summary>
		/// Maps indices 0–3 to the A–D letter resources. Any other index, including a negative one,
		/// yields an empty name.
		/// </summary>
		internal static string GetSignalBase(int signalIndex)
		{
			switch (signalIndex)
			{
			case 0:
				return Fld.Properties.Resources.resSignalA;
			case 1:
				return Fld.Properties.Resources.resSignalB;
			case 2:
				return Fld.Properties.Resources.resSignalC;
			case 3:
				return Fld.Properties.Resources.resSignalD;
			default:
				return string.Empty;
			}
		}
		
		/// <summary>
		/// For an unused signal, only the base name is returned. For a used one, the result is the
		/// base name, the excitation label, then either the zero-order text or the excitation
		/// wavelength formatted with its own format string plus a trailing space, and the same
		/// pattern for emission. For example, an excitation of 230 with format F0 contributes "230
		/// ".
		/// </summary>
		internal static string GetSignalName(FldSignalStatusType signal, string signalBaseName)
		{
			string fullName = string.Empty;

			if (signal.IsSignalUsed)
			{
				var formatter = new System.Text.StringBuilder(100);
				formatter.Append(signalBaseName);
				formatter.Append(Fld.Properties.Resources.resEx);
				if (signal.IsExcitationZeroOrder)
					formatter.Append(Fld.Properties.Resources.resZero);
				else
					formatter.Append(String.Format("{0:" + signal.ExcitationWavelength_FormatString + "} ", signal.ExcitationWavelength));
				formatter.Append(Fld.Properties.Resources.resEm);
				if (signal.IsEmissionZeroOrder)
					formatter.Append(Fld.Properties.Resources.resZero);
				else
					formatter.Append(String.Format("{0:" + signal.EmissionWavelength_FormatString + "} ", signal.EmissionWavelength));
				
				fullName = formatter.ToString();
			}
			else
				fullName = signalBaseName;
			
			return fullName;
		}

		/// <summary>
		/// Placeholder used as the dependency property default. It starts Collapsed, and since
		/// mSignalBo stays null, only IsSignalUsed and IsOnline can be read safely.
		/// </summary>
		public FldSignal()
		{
			mVisibility = Visibility.Collapsed;
		}
		
		/// <summary>
		/// The business object is stored first because both the handler and SetInitialValues read
		/// it.
		/// </summary>
		public FldSignal(FldSignalStatusType signalBo, string name)
		{
			mSignalBo = signalBo;
			mSignalName = name;

			// Subscribe to business object property changed.
			mSignalBo.PropertyChanged += mSignalBo_PropertyChanged;
			
			SetInitialValues();
		}

		private void SetInitialValues()
		{
			// The IsSignalUsed setter raises a change only when the value differs, so the names
			// below are raised unconditionally to make bindings re-read every getter.
			IsSignalUsed = mSignalBo.IsSignalUsed ? Visibility.Visible : Visibility.Collapsed;

			OnPropertyChanged("SignalName");
			OnPropertyChanged("EmWavelength");
			OnPropertyChanged("EmWavelengthUnit");
			OnPropertyChanged("ExWavelength");
			OnPropertyChanged("ExWavelengthUnit");
			OnPropertyChanged("Visibility");
			OnPropertyChanged("Value");
			OnPropertyChanged("ValueUnit");
		}

		// Business object change handler.
		void mSignalBo_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Translates business object property names into this class's display names. The
			// zero-order flags re-raise the wavelength properties because those getters swap in
			// the zero-order text. Names not listed here are ignored.
			switch (e.PropertyName)
			{
			case "EmissionWavelength":
				OnPropertyChanged("EmWavelength");
				break;
			case "EmissionWavelength_Unit":
				OnPropertyChanged("EmWavelengthUnit");
				break;
			case "ExcitationWavelength":
				OnPropertyChanged("ExWavelength");
				break;
			case "ExcitationWavelength_Unit":
				OnPropertyChanged("ExWavelengthUnit");
				break;
			case "IsEmissionZeroOrder":
				OnPropertyChanged("EmWavelength");
				break;
			case "IsExcitationZeroOrder":
				OnPropertyChanged("ExWavelength");
				break;
			case "IsSignalUsed":
				// Routed through the setter, so a change is raised only when the mapped Visibility
				// actually changes.
				IsSignalUsed = mSignalBo.IsSignalUsed ? Visibility.Visible : Visibility.Collapsed;
				break;
			case "LU":
				OnPropertyChanged("Value");
				break;
			case "LU_Unit":
				OnPropertyChanged("ValueUnit");
				break;
			}
		}

		// Property Signal Name.
		public string SignalName
		{
			get
			{
				return mSignalName;
			}
		}

		// Property Signal Short Name: the signal's letter, the base name it was created with.
		public string SignalShortName
		{
			get
			{
				return mSignalName;
			}
		}

		// Property Excitation Wavelength.
		public string ExWavelength
		{
			get 
			{
				// In zero order, the zero-order resource text is shown instead of a number,
				// regardless of the stored wavelength.
				if (mSignalBo.IsExcitationZeroOrder)
					return Fld.Properties.Resources.resZero;
				else
					return ModulesUtilInterface.FormatValue.Format(mSignalBo.ExcitationWavelength_FormatString, mSignalBo.ExcitationWavelength);
			}
		}

		// Property Excitation Wavelength Unit.
		public string ExWavelengthUnit
		{
			get 
			{ 
				return mSignalBo.ExcitationWavelength_Unit;
			}
		}

		// Property Emission Wavelength.
		public string EmWavelength
		{
			get 
			{ 
				if (mSignalBo.IsEmissionZeroOrder)
					return Fld.Properties.Resources.resZero;
				else
					return ModulesUtilInterface.FormatValue.Format(mSignalBo.EmissionWavelength_FormatString, mSignalBo.EmissionWavelength);
			}
		}

		// Property Emission Wavelength Unit.
		public string EmWavelengthUnit
		{
			get 
			{ 
				return mSignalBo.EmissionWavelength_Unit;
			}
		}

		// Signal Visibility.
		public Visibility IsSignalUsed
		{
			set
			{ 
				// Guarded so that repeated assignments of the same value, for example from
				// SetOnline, raise no extra change events.
				if (mVisibility != value)
				{
					mVisibility = value; 
					OnPropertyChanged("IsSignalUsed");
				}
			}
			get 
			{ 
				return mVisibility; 
			}
		}

		// Property Value.
		public string Value
		{
			get 
			{ 
				// LU is formatted with its own format string on every read, so a change raised for
				// Value makes the UI fetch a freshly formatted string.
				return ModulesUtilInterface.FormatValue.Format(mSignalBo.LU_FormatString, mSignalBo.LU);
			}
		}

		// Property ValueUnit.
		public string ValueUnit
		{
			get { return mSignalBo.LU_Unit; }
		}

		// Property IsOnline.
		public bool IsOnline
		{
			get { return mIsOnline; }
			set
			{
				// Raises IsOnline only on an actual transition, so repeated SetOnline or
				// SetOffline calls stay quiet.
				if (value != mIsOnline)
				{
					mIsOnline = value;
					OnPropertyChanged("IsOnline");
				}
			}
		}
		
		public void SetOffline()
		{
			// Hides the signal whatever the business object says. SetOnline restores it from
			// IsSignalUsed.
			IsSignalUsed = Visibility.Collapsed;
			IsOnline = false;
		}

		public void SetOnline()
		{
			IsOnline = true;
			// For a used signal, SetInitialValues re-raises every display name so values refresh
			// after reconnecting. It already sets IsSignalUsed to Visible, so the assignment that
			// follows changes nothing and raises no event.
			if (mSignalBo.IsSignalUsed)
			{
				SetInitialValues();
				IsSignalUsed = Visibility.Visible;
			}
			else
				IsSignalUsed = Visibility.Collapsed;
		}
	}
}
