namespace Agilent.LCSystem.Conglomerate.VectorArithmetics
{
	/// <summary>
	/// Element-wise array arithmetic of VDouble written as extension methods.
	/// </summary>
	public static class VDoubleExtensions
	{
		/// <summary>
		/// Element-wise difference inArray1 - inArray2 over the length of inArray1.
		/// </summary>
		public static double[] Sub(this double[] inArray1, double[] inArray2)
		{
			return VDouble.Sub(inArray1, inArray2);
		}
	}
}
