using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompConfigCluster idriver.
	/// </summary>
	public interface IColumnTagContent : IColumnTagsPart
	{
        #region Public Methods

        /// <summary>
        /// Property accessor for the user entered description string.
        /// </summary>
        /// <value>The text specified by the user.</value>
        string Description { get; set; }
        /// <summary>
        /// Property accessor for the column specific length value.
        /// </summary>
        /// <value>The specified value of Length.</value>
        int Length { get; set; }
        /// <summary>
        /// Property accessor for the column specific diameter value.
        /// </summary>
        /// <value>The specified value of Diameter.</value>
        double Diameter { get; set; }
        /// <summary>
		/// Property accessor for the particle size recommended for this individual column.
		/// </summary>
		/// <value>The value of particle size</value>
		double ParticleSize{ get;set;}
		/// <summary>
		/// Property accessor for the manufacturers product number.
		/// </summary>
		/// <value>The product number specified by the manufacturer.</value>
		string ProductNumber{ get;set;}
		/// <summary>
		/// Property accessor for the column serial number assigned by the manufacturer.
		/// </summary>
		/// <value>The serial number specified by the manufacturer.</value>
		string SerialNumber{ get;set;}
		/// <summary>
		/// Property accessor for the column batch number assigned by the manufacturer.
		/// </summary>
		/// <value>The batch number specified by the manufacturer.</value>
		string BatchNumber{ get;set;}
		/// <summary>
		/// Property accessor for the column geometric volume corrected for the free space that is lost
		/// because of porous particles.
		/// </summary>
		/// <value>The value of void volume.</value>
		double VoidVolume{ get;set;}
		/// <summary>
		/// Property accessor for the maximum pressure recommended by the column manufacturer.
		/// </summary>
		/// <value>The value of maximum pressure.</value>
		int MaxPressure{ get;set;}
		/// <summary>
		/// Property accessor for the maximum temperature recommended by the column manufacturer.
		/// </summary>
		/// <value>The value of maximum temperature.</value>
		int MaxTemperature{ get;set;}
		/// <summary>
		/// Property accessor for the maximum pH value recommended by the column manufacturer.
		/// </summary>
		/// <value>The value of maximum pH.</value>
		double MaxPH{ get;set;}
		/// <summary>
		/// Property accessor for the estimated total number of injections recommended by the column manufacturer.
		/// </summary>
		/// <value>The value of injections.</value>
		int Injections{ get;set;}
		/// <summary>
		/// Property accessor for the user entered comment string.
		/// </summary>
		/// <value>The text specified by the user.</value>
		string Comment{ get;set;}
		/// <value>An unit string that is e.g. "mm".</value>
		string Length_Unit{ get;}
		/// <value>An unit string that is e.g. "mm".</value>
		string Diameter_Unit{ get;}
		/// <value>An unit string that is e.g. "dmilli;m".</value>
		string ParticleSize_Unit{ get;}
		/// <value>An unit string that is e.g. "mm".</value>
		string VoidVolume_Unit{ get;}
		/// <value>An unit string that is e.g. "psi".</value>
		string MaxPressure_Unit{ get;}
		/// <value>An unit string that is e.g. "°C".</value>
		string MaxTemperature_Unit{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string Length_FormatString{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string Diameter_FormatString{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string ParticleSize_FormatString{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string VoidVolume_FormatString{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string MaxPressure_FormatString{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string MaxTemperature_FormatString{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string Length_InputMask{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string Diameter_InputMask{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string ParticleSize_InputMask{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string VoidVolume_InputMask{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string MaxPressure_InputMask{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string MaxTemperature_InputMask{ get;}

		#endregion
	}
}
