namespace Agilent.LCDrivers.Dashboard.Fld {
	using System;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Controls;
	using Agilent.LCDrivers.Dashboard.DashboardControlLib;
	
	
	/// <summary>
	/// FldUI
	/// </summary>
	public partial class FldUI : UserControl, System.Windows.Markup.IComponentConnector {
			
			internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon _lampControl;
			
			internal System.Windows.Controls.StackPanel _buttonsStack;
			
			internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon _balanceControl;
			
			internal System.Windows.Controls.ContentControl _externalContactsIcon;
			
			internal System.Windows.Controls.Border _actualsTableBorder;
			
			internal System.Windows.Controls.TextBlock _signalNameHeader;
			
			internal System.Windows.Controls.TextBlock _signalExWLHeader;
			
			internal System.Windows.Controls.TextBlock _signalEmWLHeader;
			
			internal System.Windows.Controls.TextBlock _signalValueHeader;
			
			internal System.Windows.Controls.TextBlock _signalAName;
			
			internal System.Windows.Controls.TextBlock _signalAExWL;
			
			internal System.Windows.Controls.TextBlock _signalAEmWL;
			
			internal System.Windows.Controls.TextBlock _signalAValue;
			
			internal System.Windows.Controls.TextBlock _signalBName;
			
			internal System.Windows.Controls.TextBlock _signalBExWL;
			
			internal System.Windows.Controls.TextBlock _signalBEmWL;
			
			internal System.Windows.Controls.TextBlock _signalBValue;
			
			internal System.Windows.Controls.TextBlock _signalCName;
			
			internal System.Windows.Controls.TextBlock _signalCExWL;
			
			internal System.Windows.Controls.TextBlock _signalCEmWL;
			
			internal System.Windows.Controls.TextBlock _signalCValue;
			
			internal System.Windows.Controls.TextBlock _signalDName;
			
			internal System.Windows.Controls.TextBlock _signalDExWL;
			
			internal System.Windows.Controls.TextBlock _signalDEmWL;
			
			internal System.Windows.Controls.TextBlock _signalDValue;
			
			internal System.Windows.Controls.TextBlock _pmtGainName;
			
			internal System.Windows.Controls.TextBlock _pmtGainValue;
			
			internal System.Windows.Controls.TextBlock _pmtGainValueUnit;
			
			private bool _contentLoaded;
			
			/// <summary>
			/// FldUI Constructor
			/// </summary>
			public FldUI() {
					this.InitializeComponent();
			}
			
			/// <summary>
			/// InitializeComponent
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
			public void InitializeComponent() {
					if (_contentLoaded) {
							return;
					}
					_contentLoaded = true;
					System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.Fld;component/resources/fldcontrol.xaml", System.UriKind.Relative);
					
					#line 1 "..\..\..\Resources\FldControl.xaml"
					System.Windows.Application.LoadComponent(this, resourceLocater);
					
					#line default
					#line hidden
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
				switch (connectionId)
				{
				case 1:
					this._lampControl = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
					return;
				case 2:
					this._buttonsStack = ((System.Windows.Controls.StackPanel)(target));
					return;
				case 3:
					this._balanceControl = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
					return;
				case 4:
					this._externalContactsIcon = ((System.Windows.Controls.ContentControl)(target));
					return;
				case 5:
					this._actualsTableBorder = ((System.Windows.Controls.Border)(target));
					return;
				case 6:
					this._signalNameHeader = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 7:
					this._signalExWLHeader = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 8:
					this._signalEmWLHeader = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 9:
					this._signalValueHeader = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 10:
					this._signalAName = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 11:
					this._signalAExWL = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 12:
					this._signalAEmWL = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 13:
					this._signalAValue = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 14:
					this._signalBName = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 15:
					this._signalBExWL = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 16:
					this._signalBEmWL = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 17:
					this._signalBValue = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 18:
					this._signalCName = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 19:
					this._signalCExWL = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 20:
					this._signalCEmWL = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 21:
					this._signalCValue = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 22:
					this._signalDName = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 23:
					this._signalDExWL = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 24:
					this._signalDEmWL = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 25:
					this._signalDValue = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 26:
					this._pmtGainName = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 27:
					this._pmtGainValue = ((System.Windows.Controls.TextBlock)(target));
					return;
				case 28:
					this._pmtGainValueUnit = ((System.Windows.Controls.TextBlock)(target));
					return;
				}
				this._contentLoaded = true;
			}
	}
}
