using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Agilent.Diagnostics;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Displays the status and enables the view the log file.
	/// </summary>
	internal class StatusInfoProvider : BarItemInfoProvider
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public StatusInfoProvider()
		{
			//This call is required by the Windows Form Designer.
			this.InitializeComponent();

			//Add any constructor code after InitializeComponent call
			this.StatusInfo.PropertyChanged += ( o, e ) => 
			  { 
				  // Runs on every StatusInfo property change; the facade is rebuilt around
				  // whichever BarItem is assigned at that moment.
				  if ( this.BarItemFacade != null ) 
				  { 
					  // Newlines become spaces so a multi-line message stays on the single status
					  // line.
					  this.BarItemFacade.Caption = this.StatusInfo.Message.Replace( Environment.NewLine, " " ); 

					  switch ( this.StatusInfo.MessageType )
					  {
						  // Indices follow the key names set in InitializeComponent: 1 is
						  // Warning.png and 2 is Critical.png. Reordering the image list changes
						  // the icons shown.
						  case EventLogEntryType.Warning:
							  this.BarItemFacade.Glyph = this.imageList.Images[ 1 ];
							  break;

						  case EventLogEntryType.Error:
							  this.BarItemFacade.Glyph = this.imageList.Images[ 2 ];
							  break;

						  // Information and every other type show no icon; image 0 is not used
						  // here.
						  default:
							  this.BarItemFacade.Glyph = null;
							  break;
					  }
				  }
			  };
		}
		#endregion Constructor

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusInfoProvider));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "Information.png");
			this.imageList.Images.SetKeyName(1, "Warning.png");
			this.imageList.Images.SetKeyName(2, "Critical.png");
		}
		#endregion Component Designer generated code

		#region Fields (2) 

		/// <summary>
		/// Manages info status of the application.
		/// </summary>
		private StatusInfo statusInfo;

		private System.Windows.Forms.ImageList imageList;

		/// <summary>
		/// Defines the Container for the component.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion Fields 

		#region Properties (2) 

		/// <summary>
		/// Gets the info log.
		/// </summary>
		public StatusInfo StatusInfo
		{
			// Created on first access; the constructor reads it, so it exists from construction
			// on.
			get
			{
				if ( this.statusInfo == null )
				{
					this.statusInfo = new StatusInfo();
				}
				return this.statusInfo;
			}
		}

		/// <summary>
		/// Gets or sets the bar item used to display the status information and to launch the log file
		/// </summary>
		public override DevExpress.XtraBars.BarItem BarItem
		{
			get
			{
				return base.BarItem;
			}
			set
			{
				// Each non-null assignment adds one more double-click handler, even for the same
				// item, and none is removed from a previous item.
				base.BarItem = value;
				if ( value != null )
				{
					this.BarItem.ItemDoubleClick += ( sender, e ) => { SystemStateManager.Gather(); };
				}
			}
		}

		#endregion Properties 
	}
}
