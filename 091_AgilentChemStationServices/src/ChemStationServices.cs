namespace Agilent.ChemStation.Services
{
	using System;
	using Agilent.ChemStation.Ecm;

	/// <summary>
	/// The services of the application; they are the services the ECM host creates.
	/// </summary>
	public static class ChemStationServices
	{
		public static IServiceProvider Instance
		{
			get { return EcmServices.Instance; }
		}
	}
}
