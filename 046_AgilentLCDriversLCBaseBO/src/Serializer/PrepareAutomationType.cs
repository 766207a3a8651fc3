namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
	using System;
	using System.Xml.Serialization;

	/// <remarks/>
    #pragma warning disable 1591
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PrepareAutomationType
	{
		
		private bool doPrepRunBalanceField;

		private bool doStartRunBalanceField;

		private bool doPostRunBalanceField;

		/// <remarks/>
		public bool DoPrepRunBalance
		{
			get
			{
				return this.doPrepRunBalanceField;
			}
			set
			{
				this.doPrepRunBalanceField = value;
			}
		}
		
		/// <remarks/>
		public bool DoStartRunBalance
		{
			get
			{
				return this.doStartRunBalanceField;
			}
			set
			{
				this.doStartRunBalanceField = value;
			}
		}
		
		/// <remarks/>
		public bool DoPostRunBalance
		{
			get
			{
				return this.doPostRunBalanceField;
			}
			set
			{
				this.doPostRunBalanceField = value;
			}
		}
	}
    #pragma warning restore 1591
}
